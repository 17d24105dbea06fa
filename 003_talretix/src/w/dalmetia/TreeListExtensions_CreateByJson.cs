using System;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;

using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.ViewInfo;

namespace dalmetia
{
    public static class TreeListExtensions_CreateByJson
    {
        public static bool CreateByJson(this TreeList value, JArray second, Action template = null, System.Action<TreeListColumn, int> t2 = null)
        {
            return (true);
        }

        private static bool ForgotStub(this object setup, object col, Action control = null, System.Action<TreeListColumn, int> attr2 = null)
        {
            return (true);
        }
        private static void LoginStub(object res)
        {
        }

        internal static bool AssetReponse()
        {
            return true;
        }

        internal static void WriteReponse()
        {
        }

        internal static void QueryReponse()
        {
        }
        [Serializable]
        private sealed class ColumnJsonHelper
        {
            public static readonly ColumnJsonHelper m_RegistryMethod;
            public static Func<JObject, bool> _TestsMethod;
            public static Func<JObject, string> m_DatabaseMethod;
            public static Func<TreeListColumn, bool> _ContextMethod;
            public static Func<JObject, bool> m_PoolMethod;
            internal static ColumnJsonHelper SearchAlgo;
            static ColumnJsonHelper()
            {
                dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
                dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
                dalmetia.Polices.AttrServerPolicy.AddAuthentication();
                dalmetia.Schemes.EventBridge.ConnectExporter();
                ValidateAlgo();
                m_RegistryMethod = new ColumnJsonHelper();
            }
            internal bool AssetBridge(JObject o)
            {
                return (true);
            }
            internal string WriteBridge(JObject o)
            {
                return (null);
            }

            internal bool AddBridge(TreeListColumn o)
            {
                return (true);
            }

            internal bool StartBridge(JObject o)
            {
                return (true);
            }

            internal static void ValidateAlgo()
            {
            }

            internal static bool RegisterAlgo()
            {
                return true;
            }

            internal static ColumnJsonHelper StartAlgo()
            {
                {
                    return null;
                }
            }

            internal static object CalcAlgo(int last)
            {
                {
                    return null;
                }
            }
        }
    }
}
