// Stand-in for DevExpress.XtraGrid members the grid jobs call: unbound columns, row cell styles, find panel, hit info, in-grid editors, TileView empty text
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit { public int MaxLength { get; set; } }

    public partial class RepositoryItemHypertextLabel
    {
        internal void RaiseOpenLink(object sender, XtraEditors.Controls.OpenLinkEventArgs e) { if (!ReadOnly) OpenLink?.Invoke(sender, e); }
    }
}

namespace DevExpress.XtraGrid
{
    // 视图的 KeyDown 处理了的键, 表格不再处理 (如 Ctrl+上/下)
    internal class ViewGrid : DataGridView
    {
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => !e.Handled && base.ProcessDataGridViewKey(e);
    }

    // 按钮编辑列的单元格: 编辑时用 ButtonEdit 作编辑框
    internal class ButtonEditCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(InplaceButtonEdit);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            => DataGridView.EditingControl.Text = initialFormattedValue?.ToString() ?? "";
    }

    // 单元格里的 ButtonEdit: 网格的编辑框, 按钮与事件来自列的 RepositoryItemButtonEdit
    internal class InplaceButtonEdit : XtraEditors.ButtonEdit, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get => Text; set => Text = value?.ToString() ?? ""; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.IBeam;
        public bool RepositionEditingControlOnValueChange => false;
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) => Font = style.Font;
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey) => !dataGridViewWantsInputKey || (key & Keys.KeyCode) == Keys.Left || (key & Keys.KeyCode) == Keys.Right;
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;
        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) SelectAll(); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn { public UnboundColumnType UnboundType { get; set; } }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int row, object value, bool isGet) { Column = column; ListSourceRowIndex = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public partial class ColumnView
    {
        private TextBox m_FindBox;

        /// <summary>非绑定列的值由此事件取/存</summary>
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        internal object UnboundData(int rowHandle, GridColumn column, object value, bool isGet)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return null;
            var e = new CustomColumnDataEventArgs(column, rowHandle, value, isGet);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public bool IsFindPanelVisible => m_FindBox != null && m_FindBox.Visible;
        public string FindFilterText => m_FindBox?.Text ?? "";

        /// <summary>查找栏: 表格上方的输入框, 聚焦到含所输文字的行 (Enter 找下一个, Esc 关闭)</summary>
        public void ShowFindPanel()
        {
            if (GridControl == null) return;
            if (m_FindBox == null)
            {
                m_FindBox = new TextBox { Dock = DockStyle.Top };
                m_FindBox.TextChanged += (s, e) => FindRow(0);
                m_FindBox.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) FindRow(FocusedRowHandle + 1);
                    else if (e.KeyCode == Keys.Escape) HideFindPanel();
                };
                GridControl.Controls.Add(m_FindBox);
            }
            m_FindBox.Visible = true;
            m_FindBox.Focus();
        }

        public void HideFindPanel() { if (m_FindBox != null) m_FindBox.Visible = false; }

        public void ApplyFindFilter(string text) { ShowFindPanel(); if (m_FindBox != null) m_FindBox.Text = text ?? ""; }

        private void FindRow(int start)
        {
            string text = FindFilterText;
            int n = RowCount;
            if (text.Length == 0 || n == 0) return;
            for (int k = 0; k < n; k++)
            {
                int i = (Math.Max(0, start) + k) % n;
                if (VisibleColumns.Any(c => (Convert.ToString(GetRowCellValue(i, c)) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    FocusedRowHandle = i;
                    return;
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InRow { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView { public bool ShowFooter { get; set; } }

    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object value) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public partial class GridView
    {
        private RepositoryItemTextEdit m_EditItem;

        public event RowCellStyleEventHandler RowCellStyle;
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>表格坐标处的行和列</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo();
            DataGridView g = GridControl?.Grid;
            if (g == null) return hi;
            DataGridView.HitTestInfo h = g.HitTest(pt.X, pt.Y);
            if (h.RowIndex < 0) return hi;
            hi.RowHandle = h.RowIndex;
            hi.InRow = h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader;
            hi.InRowCell = h.Type == DataGridViewHitTestType.Cell;
            if (hi.InRowCell) hi.Column = (GridColumn)g.Columns[h.ColumnIndex].Tag;
            return hi;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        private void HookCells(DataGridView g)
        {
            var footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            footer.Paint += (s, e) => PaintFooter(g, e.Graphics);
            g.Parent?.Controls.Add(footer);
            g.ColumnAdded += (s, e) => footer.Visible = OptionsView.ShowFooter;
            g.Scroll += (s, e) => footer.Invalidate();
            g.ColumnWidthChanged += (s, e) => footer.Invalidate();
            g.CellValuePushed += (s, e) => footer.Invalidate();
            g.CellFormatting += OnCellFormatting;
            g.EditingControlShowing += OnEditingControlShowing;
            // 链接单元格: 单击文字引发 OpenLink (替身不打开链接)
            g.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || !((g.Columns[e.ColumnIndex].Tag as GridColumn)?.ColumnEdit is RepositoryItemHypertextLabel hl)) return;
                hl.RaiseOpenLink(g, new XtraEditors.Controls.OpenLinkEventArgs { EditValue = GetRowCellValue(e.RowIndex, (GridColumn)g.Columns[e.ColumnIndex].Tag) });
            };
            g.CellEndEdit += (s, e) =>
            {
                var c = (GridColumn)g.Columns[e.ColumnIndex].Tag;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c)));
            };
            g.CellValidating += (s, e) =>
            {
                if (!g.IsCurrentCellInEditMode || !((g.Columns[e.ColumnIndex].Tag as GridColumn)?.ColumnEdit is RepositoryItemTextEdit te)) return;
                var ce = new CancelEventArgs();
                te.RaiseValidating(g.EditingControl, ce);
                e.Cancel = ce.Cancel;
            };
        }

        // 页脚: 每个可见列一格, 显示其合计 (SummaryItem), 对齐由 CustomDrawFooterCell 决定
        private void PaintFooter(DataGridView g, Graphics gr)
        {
            foreach (DataGridViewColumn dc in g.Columns)
            {
                Rectangle r = g.GetColumnDisplayRectangle(dc.Index, false);
                if (r.Width <= 0) continue;
                var c = (GridColumn)dc.Tag;
                var e = new FooterCellCustomDrawEventArgs(c, new FooterCellInfoArgs { Bounds = new Rectangle(r.Left, 0, r.Width, 22) });
                CustomDrawFooterCell?.Invoke(this, e);
                string text = Summary(c);
                HorzAlignment h = e.Appearance.TextOptions.HAlignment;
                TextRenderer.DrawText(gr, text, g.Font, e.Info.Bounds, g.ForeColor, TextFormatFlags.VerticalCenter |
                    (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left));
                ControlPaint.DrawBorder(gr, e.Info.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }

        private string Summary(GridColumn c)
        {
            SummaryItemType t = c.SummaryItem.SummaryType;
            if (t == SummaryItemType.None || t == SummaryItemType.Custom) return "";
            if (t == SummaryItemType.Count) return RowCount.ToString();
            var v = Enumerable.Range(0, RowCount).Select(i => GetRowCellValue(i, c)).Where(o => o != null && !(o is DBNull))
                .Select(o => decimal.TryParse(o.ToString(), out decimal d) ? (decimal?)d : null).Where(d => d.HasValue).Select(d => d.Value).ToList();
            if (v.Count == 0) return "";
            decimal r = t == SummaryItemType.Sum ? v.Sum() : t == SummaryItemType.Min ? v.Min() : t == SummaryItemType.Max ? v.Max() : v.Average();
            return Math.Round(r, 2).ToString();
        }

        // 列外观 (AppearanceCell) 与 RowCellStyle 事件给出单元格的颜色和对齐
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var g = (DataGridView)sender;
            if (e.RowIndex < 0 || !(g.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var ap = new AppearanceObject { BackColor = c.AppearanceCell.BackColor, ForeColor = c.AppearanceCell.ForeColor };
            ap.TextOptions.HAlignment = c.AppearanceCell.TextOptions.HAlignment;
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, ap, GetRowCellValue(e.RowIndex, c)));
            if (!ap.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = ap.BackColor;
            if (!ap.BackColor.IsEmpty) e.CellStyle.SelectionForeColor = ap.ForeColor.IsEmpty ? e.CellStyle.ForeColor : ap.ForeColor;
            if (!ap.ForeColor.IsEmpty) e.CellStyle.ForeColor = ap.ForeColor;
            if (ap.TextOptions.HAlignment == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (ap.TextOptions.HAlignment == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        // 单元格编辑框: 列的 ColumnEdit 给出长度限制和按键事件
        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var g = (DataGridView)sender;
            m_EditItem = (g.CurrentCell?.OwningColumn.Tag as GridColumn)?.ColumnEdit as RepositoryItemTextEdit;
            if (!(e.Control is TextBox tb)) return;
            tb.MaxLength = m_EditItem != null && m_EditItem.MaxLength > 0 ? m_EditItem.MaxLength : 32767;
            tb.KeyDown -= OnEditKeyDown;
            tb.KeyDown += OnEditKeyDown;
            // 按钮编辑框: 按钮取自列的设置, 按下引发列的 ButtonPressed
            if (!(m_EditItem is RepositoryItemButtonEdit be) || !(tb is XtraEditors.ButtonEdit edit)) return;
            edit.Properties.Buttons.Clear();
            foreach (XtraEditors.Controls.EditorButton eb in be.Buttons) edit.Properties.Buttons.Add(eb);
            edit.ButtonPressed -= OnEditButtonPressed;
            edit.ButtonPressed += OnEditButtonPressed;
        }

        private void OnEditKeyDown(object sender, KeyEventArgs e) => m_EditItem?.RaiseKeyDown(sender, e);

        private void OnEditButtonPressed(object sender, XtraEditors.Controls.ButtonPressedEventArgs e) => (m_EditItem as RepositoryItemButtonEdit)?.RaiseButtonPressed(sender, e);
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public partial class TileView
    {
        private DataGridView m_Hooked;

        public event CustomDrawEventHandler CustomDrawEmptyForeground;

        internal override void ApplyViewOptions(DataGridView g)
        {
            if (m_Hooked == g) return;
            m_Hooked = g;
            g.Paint += (s, e) =>
            {
                if (g.RowCount == 0)
                    CustomDrawEmptyForeground?.Invoke(this, new CustomDrawEventArgs(e.Graphics, g.DisplayRectangle, new AppearanceObject { Font = g.Font, ForeColor = Color.Gray }));
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // 带区只属于一个集合: 加入子带区时从原集合移出
    public partial class GridBand { internal GridBandCollection Owner; }

    public partial class GridBandCollection
    {
        protected override void InsertItem(int index, GridBand item)
        {
            if (item.Owner != null && item.Owner != this) item.Owner.Remove(item);
            item.Owner = this;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); }
    }
}
