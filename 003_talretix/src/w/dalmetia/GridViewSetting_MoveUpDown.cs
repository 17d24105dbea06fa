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
    public static class GridViewSetting_MoveUpDown
    {
        public static void SettingMoveUpDown<T>(this GridView spec)
        {
        }
        public static bool MoveUp<T>(this GridView key)
        {
            return (true);
        }
        public static bool MoveDown<T>(this GridView ident)
        {
            return (true);
        }
        public static bool MoveUpByUpArrow<T>(this GridView asset)
        {
            return (true);
        }
        public static bool MoveDownByArrow<T>(this GridView init)
        {
            return (true);
        }
        static GridViewSetting_MoveUpDown()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
            ResolveStrategy();
            PublishStrategy();
        }

        internal static void ResolveStrategy()
        {
        }

        internal static void PublishStrategy()
        {
        }

        internal static bool CompareStrategy()
        {
            return true;
        }

        private sealed class KeyHandler<T>
        {
            internal void CalculateBridge(object sender, KeyEventArgs e)
            {
            }
            static KeyHandler()
            {
                dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
                dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
                dalmetia.Polices.AttrServerPolicy.AddAuthentication();
                dalmetia.Schemes.EventBridge.ConnectExporter();
            }
            public GridView gridView1;

            internal static bool SelectAlgo()
            {
                return true;
            }

            internal static object DefineAlgo()
            {
                {
                    return null;
                }
            }

            internal static object ListAlgo;
        }
    }
}
