// Stand-in for DevExpress.XtraGrid (GridControl on a DataGridView, GridView/BandedGridView reading and writing the DataSource rows)
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int AutoFilterRowHandle = -2147483646;
        public const int InvalidRowHandle = -2147483648;

        private object m_DataSource;
        private BaseView m_MainView;
        internal readonly DataGridView Grid;

        public GridControl()
        {
            Grid = new ViewGrid
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
            };
            Grid.KeyDown += (s, e) => { OnKeyDown(e); (MainView as BaseView)?.RaiseKeyDown(e); };
            Grid.MouseDown += (s, e) => { OnMouseDown(e); m_MainView?.RaiseMouse(true, e); };
            Grid.MouseUp += (s, e) => { OnMouseUp(e); m_MainView?.RaiseMouse(false, e); };
            Controls.Add(Grid);
        }

        public BaseView MainView
        {
            get => m_MainView;
            set { m_MainView = value; if (value != null) { value.GridControl = this; } }
        }

        public object MenuManager { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public object DataSource
        {
            get => m_DataSource;
            set { m_DataSource = value; RefreshDataSource(); }
        }

        /// <summary>数据源的行 (IList 或 IListSource)</summary>
        internal IList List => m_DataSource == null ? null : ListBindingHelper.GetList(m_DataSource) as IList;

        public void RefreshDataSource() => (m_MainView as ColumnView)?.Rebind();

        public void BeginInit() { }
        public void EndInit() => RefreshDataSource();
    }

    public partial class ViewRepositoryCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraGrid.Controls
{
    internal static class ControlsPlaceholder { }
}

namespace DevExpress.XtraGrid.Repository
{
    internal static class RepositoryPlaceholder { }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public partial class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
    }

    public partial class GridColumn
    {
        private bool m_Visible;
        private int m_VisibleIndex = -1;
        private int m_Width = 75;
        public ColumnView View { get; internal set; }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        private RepositoryItem m_ColumnEdit;
        public RepositoryItem ColumnEdit { get => m_ColumnEdit; set { m_ColumnEdit = value; View?.Rebind(); } }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public bool Visible
        {
            get => m_Visible;
            set
            {
                if (m_Visible == value) return;
                m_Visible = value;
                if (value && m_VisibleIndex < 0) m_VisibleIndex = View?.VisibleColumns.Count ?? 0;
                if (!value) m_VisibleIndex = -1;
                View?.Rebind();
            }
        }

        public int VisibleIndex
        {
            get => m_VisibleIndex;
            set { m_VisibleIndex = value; m_Visible = value >= 0; View?.Rebind(); }
        }

        public int Width { get => m_Width; set { m_Width = value; View?.Rebind(); } }
        public int VisibleWidth => m_Visible ? m_Width : 0;

        public override string ToString() => Caption ?? FieldName;
    }

    public partial class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly ColumnView m_View;
        private readonly List<GridColumn> m_List = new List<GridColumn>();
        internal GridColumnCollection(ColumnView view) { m_View = view; }

        public int Count => m_List.Count;
        public GridColumn this[int index] => m_List[index];
        /// <summary>按字段名 (或列名) 取列; 没有时为 null</summary>
        public GridColumn this[string fieldName] => fieldName == null ? null : m_List.FirstOrDefault(c => c.FieldName == fieldName) ?? m_List.FirstOrDefault(c => c.Name == fieldName);

        public GridColumn Add() { var c = m_View.CreateColumn(); Add(c); return c; }
        public void Add(GridColumn column) { column.View = m_View; m_List.Add(column); m_View.Rebind(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.View = m_View; m_List.Add(c); } m_View.Rebind(); }
        public void Remove(GridColumn column) { m_List.Remove(column); m_View.Rebind(); }
        public void Clear() { m_List.Clear(); m_View.Rebind(); }
        public IEnumerator<GridColumn> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_List.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        private GridControl m_GridControl;
        private int m_UpdateCount;

        public GridControl GridControl
        {
            get => m_GridControl;
            set { m_GridControl = value; if (value != null && value.MainView == null) value.MainView = this; Rebind(); }
        }
        public string Name { get; set; }
        public object Tag { get; set; }

        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseMouse(bool down, MouseEventArgs e) => (down ? MouseDown : MouseUp)?.Invoke(this, e);

        public void RefreshData() => Rebind();
        public void BeginDataUpdate() => m_UpdateCount++;
        public void EndDataUpdate() { if (m_UpdateCount > 0) m_UpdateCount--; Rebind(); }
        protected bool IsUpdating => m_UpdateCount > 0;

        internal abstract void Rebind();

        public void BeginInit() => m_UpdateCount++;
        public void EndInit() { if (m_UpdateCount > 0) m_UpdateCount--; Rebind(); }
    }

    public partial class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public partial class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText) { ErrorText = errorText; }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public partial class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance) { Graphics = g; Bounds = bounds; Appearance = appearance; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>列视图: 行即数据源 (JArray, IList, DataTable) 的行, 行号即其下标</summary>
    public partial class ColumnView : BaseView
    {
        private bool m_Binding;

        private GridColumnCollection m_Columns;

        public GridColumnCollection Columns => m_Columns ?? (m_Columns = CreateColumnCollection());
        internal virtual GridColumnCollection CreateColumnCollection() => new GridColumnCollection(this);
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;

        internal virtual GridColumn CreateColumn() => new GridColumn();

        private IList Rows => GridControl?.List;
        private DataGridView Grid => GridControl?.Grid;

        public int RowCount => Rows?.Count ?? 0;

        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell?.RowIndex ?? (RowCount > 0 ? 0 : InvalidRowHandle);
            set
            {
                if (Grid == null || value < 0 || value >= Grid.RowCount || Grid.ColumnCount == 0) return;
                int col = Grid.CurrentCell?.ColumnIndex ?? 0;
                Grid.CurrentCell = Grid.Rows[value].Cells[Math.Max(0, col)];
            }
        }

        private const int InvalidRowHandle = GridControl.InvalidRowHandle;

        public int[] GetSelectedRows()
        {
            if (Grid == null || RowCount == 0) return new int[0];
            int[] sel = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return sel.Length > 0 ? sel : new[] { FocusedRowHandle };
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? Rows[rowHandle] : null;

        // 替身不排序, 不筛选: 行号即数据源下标
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? rowHandle : InvalidRowHandle;
        public int GetRowHandle(int listSourceRowIndex) => listSourceRowIndex >= 0 && listSourceRowIndex < RowCount ? listSourceRowIndex : InvalidRowHandle;

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : column.UnboundType != UnboundColumnType.Bound ? UnboundData(rowHandle, column, null, true) : GetRowCellValue(rowHandle, column.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || fieldName == null) return null;
            if (row is JObject jo)
            {
                JToken t = jo[fieldName];
                return t is JValue v ? v.Value : t;
            }
            return TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null && column.UnboundType != UnboundColumnType.Bound) { UnboundData(rowHandle, column, value, false); Grid?.InvalidateRow(rowHandle); }
            else if (column != null) SetRowCellValue(rowHandle, column.FieldName, value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || fieldName == null) return;
            if (row is JObject jo)
                jo[fieldName] = value as JToken ?? new JValue(value);
            else
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[fieldName];
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(row, value == null || pd.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType));
            }
            Grid?.InvalidateRow(rowHandle);
        }

        /// <summary>在数据源末尾加一行并聚焦它</summary>
        public void AddNewRow()
        {
            IList rows = Rows;
            if (rows == null) return;
            if (rows is JArray ja) ja.Add(new JObject());
            else if (rows is IBindingList bl && bl.AllowNew) bl.AddNew();
            else return;
            Rebind();
            FocusedRowHandle = RowCount - 1;
        }

        public void DeleteSelectedRows()
        {
            IList rows = Rows;
            if (rows == null) return;
            foreach (int i in GetSelectedRows().Where(i => i >= 0 && i < rows.Count).OrderByDescending(i => i))
                rows.RemoveAt(i);
            Rebind();
        }

        /// <summary>校验当前行 (ValidateRow); 不通过时引发 InvalidRowException, 返回 false</summary>
        public bool UpdateCurrentRow()
        {
            Grid?.EndEdit();
            int rh = FocusedRowHandle;
            if (rh < 0 || rh >= RowCount) return true;
            var e = new ValidateRowEventArgs(rh, GetRow(rh));
            ValidateRow?.Invoke(this, e);
            if (e.Valid) return true;
            var ie = new InvalidRowExceptionEventArgs(e.ErrorText);
            InvalidRowException?.Invoke(this, ie);
            if (ie.ExceptionMode == ExceptionMode.DisplayError && Grid != null)
                MessageBox.Show(Grid, ie.ErrorText, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>把可见列和数据源行交给表格控件</summary>
        internal override void Rebind()
        {
            DataGridView g = Grid;
            if (g == null || IsUpdating || m_Binding) return;
            m_Binding = true;
            int focused = g.CurrentCell?.RowIndex ?? -1;
            try
            {
                List<GridColumn> cols = VisibleColumns;
                IList rows = Rows;
                if (cols.Count == 0 && rows != null && rows.Count > 0)
                {
                    // 无列定义时按数据源的字段生成列
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(GridControl.DataSource))
                        cols.Add(new GridColumn { FieldName = pd.Name, Caption = pd.Name, Visible = true });
                }
                g.CellValueNeeded -= OnCellValueNeeded;
                g.CellValuePushed -= OnCellValuePushed;
                g.RowCount = 0;
                g.Columns.Clear();
                foreach (GridColumn c in cols)
                {
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ThreeState = false }
                        : c.ColumnEdit is RepositoryItemButtonEdit ? new DataGridViewTextBoxColumn { CellTemplate = new ButtonEditCell() } : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Caption ?? c.FieldName;
                    dc.Width = Math.Max(20, c.Width);
                    dc.Tag = c;
                    dc.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                    g.Columns.Add(dc);
                }
                ApplyViewOptions(g);
                g.CellValueNeeded += OnCellValueNeeded;
                g.CellValuePushed += OnCellValuePushed;
                g.RowCount = rows?.Count ?? 0;
                g.Invalidate();
            }
            finally { m_Binding = false; }
            FocusedRowHandle = focused; // 刷新后焦点仍在原行
        }

        internal virtual void ApplyViewOptions(DataGridView g) { }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            object v = GetRowCellValue(e.RowIndex, c);
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) e.Value = ce.GetCheckState(v) == CheckState.Checked;
            else e.Value = v;
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
            => SetRowCellValue(e.RowIndex, (GridColumn)Grid.Columns[e.ColumnIndex].Tag, e.Value);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
    public partial class GridOptionsSelection { public bool CellSelect { get; set; } }
    public partial class GridOptionsBehavior { public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; } }
    public partial class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public partial class GridViewAppearances { public AppearanceObject FocusedRow { get; } = new AppearanceObject(); public AppearanceObject Empty { get; } = new AppearanceObject(); }

    public partial class IndicatorObjectInfoArgs
    {
        public int RowHandle { get; set; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(IndicatorObjectInfoArgs info) { Info = info; }
        public IndicatorObjectInfoArgs Info { get; }
        public int RowHandle => Info.RowHandle;
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public partial class FooterCellInfoArgs { public Rectangle Bounds { get; set; } }

    public partial class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GridColumn column, FooterCellInfoArgs info) { Column = column; Info = info; }
        public GridColumn Column { get; }
        public FooterCellInfoArgs Info { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public partial class GridView : ColumnView
    {
        private int m_IndicatorWidth = -1;
        private DataGridView m_Hooked;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public int IndicatorWidth { get => m_IndicatorWidth; set { m_IndicatorWidth = value; if (GridControl != null && value > 0) GridControl.Grid.RowHeadersWidth = value; } }

        /// <summary>水平滚动位置</summary>
        public int LeftCoord
        {
            get => GridControl?.Grid.HorizontalScrollingOffset ?? 0;
            set { if (GridControl != null) GridControl.Grid.HorizontalScrollingOffset = Math.Max(0, value); }
        }

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;

        internal override void ApplyViewOptions(DataGridView g)
        {
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (m_IndicatorWidth > 0) g.RowHeadersWidth = m_IndicatorWidth;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.SelectionMode = OptionsSelection.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (m_Hooked == g) return;
            m_Hooked = g;
            g.RowPostPaint += OnRowPostPaint;
            g.Paint += OnGridPaint;
            HookCells(g);
        }

        // 行标头: 由 CustomDrawRowIndicator 给出文字
        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var g = (DataGridView)sender;
            if (!g.RowHeadersVisible) return;
            var info = new IndicatorObjectInfoArgs { RowHandle = e.RowIndex, DisplayText = "", Bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height) };
            CustomDrawRowIndicator?.Invoke(this, new RowIndicatorCustomDrawEventArgs(info));
            if (!string.IsNullOrEmpty(info.DisplayText))
                TextRenderer.DrawText(e.Graphics, info.DisplayText, g.Font, info.Bounds, g.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            var g = (DataGridView)sender;
            if (g.RowCount > 0 || CustomDrawEmptyForeground == null) return;
            var ap = new AppearanceObject { Font = g.Font, ForeColor = Color.Gray };
            CustomDrawEmptyForeground(this, new CustomDrawEventArgs(e.Graphics, g.DisplayRectangle, ap));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class ViewInfoPlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public partial class TileView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public partial class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] => base[fieldName] as BandedGridColumn;
        public new BandedGridColumn Add() => (BandedGridColumn)base.Add();
    }

    public partial class GridBandColumnCollection : IEnumerable<BandedGridColumn>
    {
        private readonly GridBand m_Band;
        private readonly List<BandedGridColumn> m_List = new List<BandedGridColumn>();
        internal GridBandColumnCollection(GridBand band) { m_Band = band; }
        public int Count => m_List.Count;
        public void Add(BandedGridColumn c) { c.OwnerBand?.Columns.Remove(c); c.OwnerBand = m_Band; m_List.Add(c); if (c.View != null && !c.View.Columns.Contains(c)) c.View.Columns.Add(c); }
        public void Remove(BandedGridColumn c) { if (m_List.Remove(c)) c.OwnerBand = null; }
        public void Clear() { foreach (var c in m_List) c.OwnerBand = null; m_List.Clear(); }
        public IEnumerator<BandedGridColumn> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_List.GetEnumerator();
    }

    public partial class GridBand
    {
        private bool m_Visible = true;
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool FixedWidth { get; set; }
        public bool Visible { get => m_Visible; set { if (m_Visible == value) return; m_Visible = value; VisibleChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler VisibleChanged;
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; } = new GridBandCollection();
    }

    public partial class GridBandCollection : System.Collections.ObjectModel.Collection<GridBand>
    {
        public GridBand Add() { var b = new GridBand(); Add(b); return b; }
        public new GridBand Add(GridBand band) { base.Add(band); return band; }
    }

    public partial class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        internal override GridColumnCollection CreateColumnCollection() => new BandedGridColumnCollection(this);
        internal override GridColumn CreateColumn() => new BandedGridColumn();
    }
}
