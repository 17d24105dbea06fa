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
        public static void SetSmartInput(this RepositoryItemTextEdit res)
        {
            res.Enter += new PopupHandler { _ExpressionMethod = res }.DestroyBridge;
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

        private sealed class PopupHandler
        {
            internal void DestroyBridge(object sender, EventArgs e)
            {
                //进入编辑框时全选, 直接输入即替换
                if (!_ExpressionMethod.ReadOnly)
                    (sender as TextEdit)?.SelectAll();
            }
            public RepositoryItemTextEdit _ExpressionMethod;

            internal static void PopAlgo()
            {
            }

            private static PopupHandler VerifyAlgo;

            internal static void InitAlgo()
            {
            }

            internal static bool DisableAlgo()
            {
                return true;
            }

            internal static PopupHandler ResetAlgo()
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
