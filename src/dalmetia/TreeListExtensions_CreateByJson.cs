using System;
using System.Linq;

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
        /// <summary>
        /// 按 JSON 规格建立树表的列 (与 CreateBandedViewByJson 同样的键); "_checkselected_" 打开节点勾选框
        /// </summary>
        public static bool CreateByJson(this TreeList tree, JArray columnSpecs, Action onColumnCreated = null, System.Action<TreeListColumn, int> summaryCreator = null)
        {
            if (columnSpecs.Count > 0)
            {
                tree.BeginUpdate();

                tree.IndicatorWidth = 55;
                tree.OptionsView.ShowIndicator = true;
                tree.OptionsView.ShowCheckBoxes = columnSpecs.OfType<JObject>().Any(ColumnJsonHelper.m_Instance.IsCheckSelect);

                foreach (JObject o in columnSpecs.OfType<JObject>().Where(ColumnJsonHelper.m_Instance.IsColumnSpec))
                {
                    TreeListColumn column = tree.Columns.Add();
                    column.Name = column.FieldName = ColumnJsonHelper.m_Instance.GetName(o);
                    column.Caption = (string)o["caption"] ?? column.Name;
                    column.Width = (int?)o["width"] ?? column.Width;
                    string align = ((string)o["align"] ?? "").Trim().ToLower();
                    column.AppearanceCell.TextOptions.HAlignment = align == "center" ? HorzAlignment.Center : align == "right" || align == "far" ? HorzAlignment.Far : HorzAlignment.Near;
                    // 必填或标签列可编辑, "colbacklight: all" 的列不可编辑
                    column.OptionsColumn.ReadOnly = o.Property("required") == null && o.Property("createby") == null;
                    column.OptionsColumn.AllowEdit = ((string)o["colbacklight"] ?? "").IndexOf("all") < 0;
                    column.Visible = true;
                    if (o["index"] != null)
                    {
                        column.VisibleIndex = (int)o["index"] - 1;
                    }
                    if (o["summary"] != null)
                    {
                        summaryCreator?.Invoke(column, (int)o["summary"]);
                    }
                    if (onColumnCreated != null && ColumnJsonHelper.m_Instance.IsDataColumn(column))
                    {
                        onColumnCreated();
                    }
                }

                tree.EndUpdate();
            }
            return true;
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
            public static readonly ColumnJsonHelper m_Instance;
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
                m_Instance = new ColumnJsonHelper();
            }
            internal bool IsColumnSpec(JObject o)
            {
                return o.Property("name") != null && !IsCheckSelect(o);
            }
            internal string GetName(JObject o)
            {
                return o.Property("name").Value.ToString();
            }

            internal bool IsDataColumn(TreeListColumn o)
            {
                return o.Name != "s_id" && o.Name != "xh";
            }

            internal bool IsCheckSelect(JObject o)
            {
                return (string)o["name"] == "_checkselected_";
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
