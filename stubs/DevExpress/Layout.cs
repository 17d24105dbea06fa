// Stand-in for DevExpress.XtraLayout (LayoutControl on a Panel: items keep their controls where the designer put them and show their captions)
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum InsertType { Left, Right, Top, Bottom }
    public enum LayoutMode { Regular, Flow, Table }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public partial class RowDefinition { }

    public partial class OptionsFocus
    {
        public bool AllowFocusTabbedGroups { get; set; } = true;
        public bool AllowFocusGroups { get; set; } = true;
        public bool AllowFocusControlOnActivatedTab { get; set; } = true;
    }

    public abstract partial class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility m_Visibility;
        private string m_Text;

        public string Name { get; set; }
        public string Text { get => m_Text; set { m_Text = value; Invalidate(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public Utils.Padding Padding { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        /// <summary>所在的组</summary>
        public BaseLayoutItem Owner { get; internal set; }

        public LayoutVisibility Visibility
        {
            get => m_Visibility;
            set { m_Visibility = value; OnVisibilityChanged(); Invalidate(); }
        }

        internal bool IsVisible => m_Visibility == LayoutVisibility.Always || m_Visibility == LayoutVisibility.OnlyInRuntime;

        internal virtual LayoutControl LayoutControl => Owner?.LayoutControl;

        protected virtual void OnVisibilityChanged() { }

        internal virtual void Attach() { }

        protected void Invalidate() => LayoutControl?.Invalidate();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract partial class LayoutItem : BaseLayoutItem
    {
        /// <summary>最外层的组</summary>
        public LayoutItem Root
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Owner != null) item = item.Owner;
                return item as LayoutItem;
            }
        }
    }

    public partial class LayoutControlItem : LayoutItem
    {
        private Control m_Control;
        private bool m_Enabled = true;

        public Control Control
        {
            get => m_Control;
            set { m_Control = value; Attach(); }
        }

        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool FillControlToClientArea { get; set; } = true;

        /// <summary>标题的位置: Top 时画在控件上方</summary>
        public DevExpress.Utils.Locations TextLocation { get; set; }

        public bool Enabled
        {
            get => m_Enabled;
            set { m_Enabled = value; if (m_Control != null) m_Control.Enabled = value; }
        }

        protected override void OnVisibilityChanged()
        {
            if (m_Control != null) m_Control.Visible = IsVisible;
        }

        internal override void Attach()
        {
            LayoutControl lc = LayoutControl;
            if (lc != null && m_Control != null && m_Control.Parent == null) lc.Controls.Add(m_Control);
        }
    }

    public partial class EmptySpaceItem : BaseLayoutItem { }

    public partial class SimpleSeparator : BaseLayoutItem { }

    public partial class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly LayoutControlGroup m_Group;
        private readonly List<BaseLayoutItem> m_List = new List<BaseLayoutItem>();
        internal LayoutGroupItemCollection(LayoutControlGroup group) { m_Group = group; }

        public int Count => m_List.Count;
        public BaseLayoutItem this[int index] => m_List[index];
        public int IndexOf(BaseLayoutItem item) => m_List.IndexOf(item);

        public void Add(BaseLayoutItem item) => Insert(m_List.Count, item);

        public void Insert(int index, BaseLayoutItem item)
        {
            (item.Owner as LayoutControlGroup)?.Items.Remove(item);
            item.Owner = m_Group;
            m_List.Insert(Math.Max(0, Math.Min(index, m_List.Count)), item);
            item.Attach();
        }

        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }

        public bool Remove(BaseLayoutItem item)
        {
            if (!m_List.Remove(item)) return false;
            item.Owner = null;
            return true;
        }

        public IEnumerator<BaseLayoutItem> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_List.GetEnumerator();
    }

    public partial class LayoutControlGroup : LayoutItem
    {
        internal LayoutControl Control;

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutGroupItemCollection Items { get; }

        internal override LayoutControl LayoutControl => Control ?? base.LayoutControl;

        /// <summary>从组中移除一项 (连同它的控件)</summary>
        public void Remove(BaseLayoutItem item)
        {
            Items.Remove(item);
            Invalidate();
        }

        internal override void Attach() { foreach (var i in Items) i.Attach(); }
    }

    public partial class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup m_Root;

        public LayoutControl()
        {
            Root = new LayoutControlGroup { Name = "Root", TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get => m_Root;
            set
            {
                if (m_Root != null) m_Root.Control = null;
                m_Root = value;
                if (value != null) { value.Control = this; value.Attach(); }
                Invalidate();
            }
        }

        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public bool AllowCustomizationMenu { get; set; } = true;

        private static IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup g)
        {
            foreach (var i in g.Items)
            {
                yield return i;
                if (i is LayoutControlGroup sub) foreach (var c in AllItems(sub)) yield return c;
            }
        }

        // 显示各项的标题: 画在控件左边
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Root == null) return;
            foreach (LayoutControlItem item in AllItems(m_Root).OfType<LayoutControlItem>())
            {
                Control c = item.Control;
                if (!item.TextVisible || !item.IsVisible || string.IsNullOrEmpty(item.Text) || c == null || c.Parent != this || !c.Visible) continue;
                Font font = item.AppearanceItemCaption.GetFont(Font);
                Size sz = TextRenderer.MeasureText(item.Text, font);
                int x = Math.Max(0, c.Left - item.TextToControlDistance - sz.Width);
                var r = item.TextLocation == DevExpress.Utils.Locations.Top ? new Rectangle(c.Left, c.Top - sz.Height - 2, c.Width, sz.Height)
                    : new Rectangle(x, c.Top, c.Left - x, Math.Max(c.Height, sz.Height));
                if (item.AppearanceItemCaption.Options.UseBackColor) using (var b = new SolidBrush(item.AppearanceItemCaption.BackColor)) e.Graphics.FillRectangle(b, r);
                TextRenderer.DrawText(e.Graphics, item.Text, font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        public void BeginInit() { }
        public void EndInit() => Invalidate();
    }
}
