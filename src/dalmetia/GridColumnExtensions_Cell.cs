using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 按 JSON 规格设置列的单元格 (对齐、背景高亮、必填标记、标签生成、勾选列)
    /// </summary>
    public static class GridColumnExtensions_Cell
    {
        public static readonly Color FixedBackColor = Color.FromArgb(235, 235, 235);
        public static readonly Color EditBackColor = Color.FromArgb(255, 255, 192);
        public static readonly Color RequireBackColor = Color.MistyRose;

        /// <summary>
        /// 单元格对齐: left/near, center, right/far
        /// </summary>
        public static void ColumnBackAligment(this GridColumn column, JProperty align)
        {
            switch (align.Value.ToString().Trim().ToLower())
            {
                case "left":
                case "near":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    break;
                case "center":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    break;
                case "right":
                case "far":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    break;
                default:
                    return;
            }
            column.AppearanceCell.Options.UseTextOptions = true;
        }

        /// <summary>
        /// 背景高亮: rowHandle 为 -1 时所有行 (固定列的底色), 否则焦点行; isFixed 为 false 时只高亮可编辑的列
        /// </summary>
        public static void CellFilterWithBackLight(this GridColumn column, bool isFixed = false, int rowHandle = 0)
        {
            GridView view = column.View as GridView;
            if (view == null)
            {
                return;
            }
            view.RowCellStyle += (sender, e) =>
            {
                if (e.Column != column)
                {
                    return;
                }
                if (!isFixed && (!column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly))
                {
                    return;
                }
                if (rowHandle < 0)
                {
                    e.Appearance.BackColor = FixedBackColor;
                }
                else if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = EditBackColor;
                }
            };
        }

        /// <summary>
        /// 必填列: 可编辑, 值为空的单元格标红
        /// </summary>
        public static void CellWithRequrieMarker(this GridColumn column)
        {
            column.OptionsColumn.ReadOnly = false;
            GridView view = column.View as GridView;
            if (view == null)
            {
                return;
            }
            view.RowCellStyle += (sender, e) =>
            {
                if (e.Column == column && string.IsNullOrWhiteSpace(Convert.ToString(e.CellValue)))
                {
                    e.Appearance.BackColor = RequireBackColor;
                }
            };
        }

        /// <summary>
        /// 标签列: 可编辑, 输入的文字按逗号、分号或空白分成标签, 去重后以逗号连接
        /// </summary>
        public static void CellWithTagCreater(this GridColumn column)
        {
            column.OptionsColumn.ReadOnly = false;
            GridView view = column.View as GridView;
            if (view == null)
            {
                return;
            }
            view.CellValueChanged += (sender, e) =>
            {
                if (e.Column != column || e.Value == null)
                {
                    return;
                }
                string text = e.Value.ToString();
                string tags = string.Join(",", text.Split(new[] { ',', '，', ';', '；', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Distinct());
                if (tags != text)
                {
                    view.SetRowCellValue(e.RowHandle, column, tags);
                }
            };
        }

        /// <summary>
        /// 勾选列: 非绑定的勾选框, 勾选状态按行记下
        /// </summary>
        public static void CellWithCheckSelect(this GridColumn column)
        {
            column.FieldName = column.Name;
            column.UnboundType = UnboundColumnType.Boolean;
            column.OptionsColumn.AllowEdit = true;
            column.OptionsColumn.ReadOnly = false;
            column.ColumnEdit = new RepositoryItemCheckEdit();
            if (column.Caption == null)
            {
                column.Caption = "";
            }
            if (column.View == null)
            {
                return;
            }
            HashSet<object> checkedRows = new HashSet<object>();
            column.View.CustomUnboundColumnData += (sender, e) =>
            {
                if (e.Column != column)
                {
                    return;
                }
                object row = column.View.GetRow(column.View.GetRowHandle(e.ListSourceRowIndex));
                if (e.IsGetData)
                {
                    e.Value = checkedRows.Contains(row);
                }
                else if (true.Equals(e.Value))
                {
                    checkedRows.Add(row);
                }
                else
                {
                    checkedRows.Remove(row);
                }
            };
        }
    }
}
