using System;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;

using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.ViewInfo;

namespace dalmetia
{
    public static class RepositoryItemTextEdit_Extensions
    {
        public static void SetSmartInput(this RepositoryItemTextEdit reposItem)
        {
            reposItem.Enter += new EnterHandler { _reposItem = reposItem }.OnEnter;
        }
        static RepositoryItemTextEdit_Extensions()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            RateStrategy();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            ManageStrategy();
        }
        internal static bool CountStrategy()
        {
            return true;
        }

        internal static void RateStrategy()
        {
        }

        internal static void ManageStrategy()
        {
        }

        private sealed class EnterHandler
        {
            internal void OnEnter(object sender, EventArgs e)
            {
                //进入编辑框时全选, 直接输入即替换
                if (!_reposItem.ReadOnly)
                    (sender as TextEdit)?.SelectAll();
            }
            public RepositoryItemTextEdit _reposItem;

            internal static void PopAlgo()
            {
            }

            private static EnterHandler VerifyAlgo;

            internal static void InitAlgo()
            {
            }

            internal static bool DisableAlgo()
            {
                return true;
            }

            internal static EnterHandler ResetAlgo()
            {
                {
                    return null;
                }
            }

            internal static void ConcatAlgo()
            {
            }
            internal static void InterruptAlgo()
            {
            }
        }
    }
}
