// Stand-in for DevExpress members used by dalmetia's combo binding, property bags and layout helpers
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class ComboBoxEdit
    {
        /// <summary>选中项: 编辑值是下拉项之一时就是它</summary>
        public object SelectedItem
        {
            get => Properties.Items.Contains(EditValue) ? EditValue : null;
            set => EditValue = value;
        }

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public partial class BarItem
    {
        public object Tag { get; set; }
        public BarItemVisibility Visibility { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraLayout.Utils;

    public partial class ColumnDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Percent;
        public double Width { get; set; } = 100;
    }

    public partial class RowDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Absolute;
        public double Height { get; set; } = 24;
    }

    public partial class OptionsTableLayoutGroup
    {
        public List<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();
        public List<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
    }

    public partial class OptionsTableLayoutItem
    {
        private readonly BaseLayoutItem m_Item;
        private int m_ColumnIndex, m_RowIndex;
        internal OptionsTableLayoutItem(BaseLayoutItem item) { m_Item = item; }
        public int ColumnIndex { get => m_ColumnIndex; set { m_ColumnIndex = value; m_Item.LayoutControl?.PerformLayout(); } }
        public int RowIndex { get => m_RowIndex; set { m_RowIndex = value; m_Item.LayoutControl?.PerformLayout(); } }
    }

    public partial class LayoutControlItem
    {
        public OptionsTableLayoutItem OptionsTableLayoutItem => m_TableItem ?? (m_TableItem = new OptionsTableLayoutItem(this));
        private OptionsTableLayoutItem m_TableItem;

        /// <summary>控件放进项的区域: 标题在左, 控件占余下的宽度 (项宽受 MinSize/MaxSize 限制)</summary>
        internal void PlaceControl()
        {
            if (Control == null) return;
            int w = Size.Width;
            if (MaxSize.Width > 0) w = Math.Min(w, MaxSize.Width);
            if (MinSize.Width > 0) w = Math.Max(w, MinSize.Width);
            int caption = TextVisible && !string.IsNullOrEmpty(Text)
                ? TextRenderer.MeasureText(Text, AppearanceItemCaption.GetFont(Control.Font)).Width + TextToControlDistance : 0;
            Control.Bounds = new Rectangle(Location.X + caption, Location.Y, Math.Max(w - caption, 0), Size.Height);
        }
    }

    public partial class LayoutControlGroup
    {
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Name = "lci_" + control.Name, Text = text, Size = control.Size, Control = control };
            return (LayoutControlItem)AddItem(item, null, InsertType.Bottom);
        }

        /// <summary>把项放到 baseItem 的一侧 (无 baseItem 时放到组的最下面), 按此算出它的位置</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem newItem, BaseLayoutItem baseItem, InsertType insertType)
        {
            Items.Remove(newItem);
            Rectangle b = baseItem != null ? new Rectangle(baseItem.Location, baseItem.Size)
                : new Rectangle(0, Items.Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max(), 0, 0);
            Size s = newItem.Size;
            bool inRow = insertType == InsertType.Left || insertType == InsertType.Right;
            Point p = insertType == InsertType.Right ? new Point(b.Right, b.Y) : insertType == InsertType.Bottom ? new Point(b.X, b.Bottom) : b.Location;
            // 腾出位置: 同一行从此往右的项右移, 或从此往下的项下移
            foreach (BaseLayoutItem i in Items.Where(i => inRow ? i.Location.Y == p.Y && i.Location.X >= p.X : i.Location.Y >= p.Y))
            {
                i.Location = inRow ? new Point(i.Location.X + s.Width, i.Location.Y) : new Point(i.Location.X, i.Location.Y + s.Height);
                (i as LayoutControlItem)?.PlaceControl();
            }
            newItem.Location = p;
            int index = baseItem == null ? Items.Count : Items.IndexOf(baseItem) + (insertType == InsertType.Left || insertType == InsertType.Top ? 0 : 1);
            Items.Insert(index, newItem);
            (newItem as LayoutControlItem)?.PlaceControl();
            Invalidate();
            return newItem;
        }

        // 表格模式: 按行列定义给各项分单元格
        internal void ArrangeTable(Size area)
        {
            var cols = OptionsTableLayoutGroup.ColumnDefinitions;
            var rows = OptionsTableLayoutGroup.RowDefinitions;
            if (cols.Count == 0 || rows.Count == 0) return;
            int[] xs = Offsets(cols.Select(c => Tuple.Create(c.SizeType, c.Width)).ToList(), area.Width);
            int[] ys = Offsets(rows.Select(r => Tuple.Create(r.SizeType, r.Height)).ToList(), area.Height);
            foreach (LayoutControlItem item in Items.OfType<LayoutControlItem>())
            {
                int c = Math.Min(item.OptionsTableLayoutItem.ColumnIndex, cols.Count - 1);
                int r = Math.Min(item.OptionsTableLayoutItem.RowIndex, rows.Count - 1);
                item.Location = new Point(xs[c], ys[r]);
                item.Size = new Size(xs[c + 1] - xs[c], ys[r + 1] - ys[r]);
                item.PlaceControl();
            }
        }

        // 绝对尺寸先分, 余下的按百分比分
        private static int[] Offsets(List<Tuple<SizeType, double>> defs, int total)
        {
            double fixedSum = defs.Where(d => d.Item1 != SizeType.Percent).Sum(d => d.Item2);
            double percentSum = defs.Where(d => d.Item1 == SizeType.Percent).Sum(d => d.Item2);
            var offsets = new int[defs.Count + 1];
            double x = 0;
            for (int i = 0; i < defs.Count; i++)
            {
                x += defs[i].Item1 != SizeType.Percent ? defs[i].Item2 : Math.Max(0, total - fixedSum) * defs[i].Item2 / percentSum;
                offsets[i + 1] = (int)Math.Round(x);
            }
            return offsets;
        }
    }

    public partial class LayoutControl
    {
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root != null && Root.LayoutMode == LayoutMode.Table) Root.ArrangeTable(ClientSize);
        }
    }
}
