using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;

using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public class TableConf
    {
        /// <summary>
        /// 按 JSON 列规格 (ColumnConf 的键) 给数据表加列 (类型见 ColumnType), 给表格加列
        /// </summary>
        public static bool Create(JArray columnSpecs, DataTable table, GridView view)
        {
            if (columnSpecs == null)
            {
                return false;
            }
            foreach (JObject o in columnSpecs.OfType<JObject>())
            {
                string field = (string)o[ColumnConf.FieldName] ?? (string)o[ColumnConf.Name];
                if (string.IsNullOrEmpty(field))
                {
                    continue;
                }
                if (table != null && !table.Columns.Contains(field))
                {
                    string type = ((string)o[ColumnConf.DataTypeName] ?? ColumnType.TypeString).ToLower();
                    table.Columns.Add(field, type == ColumnType.TypeInt32 ? typeof(int) : type == ColumnType.TypeBool ? typeof(bool) : typeof(string));
                }
                if (view == null)
                {
                    continue;
                }
                GridColumn col = view.Columns[field] ?? view.Columns.Add();
                col.FieldName = field;
                col.Name = (string)o[ColumnConf.Name] ?? field;
                col.Caption = (string)o[ColumnConf.Caption] ?? field;
                int width = (int?)o[ColumnConf.Width] ?? col.Width;
                width = Math.Max(width, (int?)o[ColumnConf.MinWidth] ?? 0);
                col.Width = Math.Min(width, (int?)o[ColumnConf.MaxWidth] ?? int.MaxValue);
                col.Visible = (bool?)o[ColumnConf.Visible] ?? true;
            }
            return true;
        }

        private static TableConf DisableStrategy;

        internal static object InitStrategy(int last)
        {
            {
                return null;
            }
        }
        internal static bool ResetStrategy()
        {
            return (true);
        }
        internal static TableConf PopStrategy()
        {
            {
                return null;
            }
        }
        internal static void ConcatStrategy()
        {
        }
        internal static void InterruptStrategy()
        {
        }
        internal static void SearchStrategy()
        {
        }
    }
}
