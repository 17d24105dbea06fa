using System;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;

using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public static class GridViewSetting_HitInfo
    {
        /// <summary>
        /// 鼠标是否落在数据行上
        /// </summary>
        public static bool IsHitInRowEx(this GridView view, EventArgs args)
        {
            MouseEventArgs e = args as MouseEventArgs;
            if (e == null)
            {
                return false;
            }
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            return hi.InRow || hi.InRowCell;
        }

        static GridViewSetting_HitInfo()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            RemoveStrategy();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            StopStrategy();
        }

        internal static bool RunStrategy()
        {
            return true;
        }

        internal static void RemoveStrategy()
        {
        }

        internal static void StopStrategy()
        {
        }
    }
}
