// Stand-in for DevExpress.XtraTab, XtraBars, XtraTreeList, XtraRichEdit, XtraNavBar, XtraSplashScreen, XtraWaitForm
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraTab
{
    public partial class XtraTabPage : TabPage { }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        private DefaultBoolean m_ShowTabHeader = DefaultBoolean.Default;
        private int m_TabPageWidth; // 页头再显示时仍用此宽度

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public List<object> CustomHeaderButtons { get; } = new List<object>();

        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }

        public int TabPageWidth
        {
            get => ItemSize.Width;
            set { if (value > 0) { m_TabPageWidth = value; SizeMode = TabSizeMode.Fixed; ItemSize = new Size(value, ItemSize.Height > 0 ? ItemSize.Height : Font.Height + 7); } }
        }

        /// <summary>隐藏页头时页仍在, 只是不显示标签</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => m_ShowTabHeader;
            set
            {
                m_ShowTabHeader = value;
                if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else if (Appearance == TabAppearance.FlatButtons) { Appearance = TabAppearance.Normal; SizeMode = m_TabPageWidth > 0 ? TabSizeMode.Fixed : TabSizeMode.Normal; ItemSize = new Size(m_TabPageWidth, Font.Height + 7); }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public partial class XtraTabPageCollection : IEnumerable<XtraTabPage>
        {
            private readonly TabControl.TabPageCollection m_Pages;
            internal XtraTabPageCollection(TabControl owner) { m_Pages = owner.TabPages; }
            public int Count => m_Pages.Count;
            public XtraTabPage this[int index] => (XtraTabPage)m_Pages[index];
            public int IndexOf(XtraTabPage page) => m_Pages.IndexOf(page);
            public void Add(XtraTabPage page) => m_Pages.Add(page);
            public void AddRange(XtraTabPage[] pages) => m_Pages.AddRange(pages);
            public void Remove(XtraTabPage page) => m_Pages.Remove(page);
            public void Clear() => m_Pages.Clear();
            public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in m_Pages) yield return (XtraTabPage)p; }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}

namespace DevExpress.XtraBars
{
    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public partial class BarButtonItem : BarItem { }

    public partial class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public partial class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public BarItemCollection Items { get; } = new BarItemCollection();
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class BarItemCollection : List<BarItem>
    {
        public new void AddRange(IEnumerable<BarItem> items) => base.AddRange(items);
    }

    /// <summary>右键菜单: 用 ContextMenuStrip 显示各项</summary>
    public partial class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarItemCollection ItemLinks { get; } = new BarItemCollection();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public event CancelEventHandler BeforePopup;

        public void ShowPopup(Point screenPoint)
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            var menu = new ContextMenuStrip();
            foreach (BarItem item in ItemLinks)
            {
                BarItem bi = item;
                if (bi.Visibility == BarItemVisibility.Never) continue;
                menu.Items.Add(bi.Caption, null, (s, e) => bi.PerformClick());
            }
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class PopupControlContainer : Panel { }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeList : UserControl { }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    internal static class ViewInfoPlaceholder { }
}

namespace DevExpress.XtraTreeList.ExportToXls
{
    internal static class ExportPlaceholder { }
}

namespace DevExpress.XtraRichEdit
{
    public partial class RichEditAppearance
    {
        public AppearanceObject Text { get; } = new AppearanceObject();
    }

    public partial class RichEditControl : RichTextBox
    {
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class NativePlaceholder { }
}

namespace DevExpress.XtraNavBar
{
    public partial class NavBarControl : Control { }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>等待面板: 标题 + 描述 + 滚动的进度条</summary>
    public partial class ProgressPanel : UserControl
    {
        private string m_Caption = "", m_Description = "";
        private readonly ProgressBar m_Bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Height = 6 };

        public ProgressPanel()
        {
            m_Bar.Dock = DockStyle.Bottom;
            Controls.Add(m_Bar);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string Caption { get => m_Caption; set { m_Caption = value ?? ""; Invalidate(); } }
        public string Description { get => m_Description; set { m_Description = value ?? ""; Invalidate(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public int BarAnimationElementThickness { get => m_Bar.Height; set => m_Bar.Height = Math.Max(2, value); }
        public int ImageHorzOffset { get; set; }
        public int ImageToTextDistance { get; set; }
        public int ImageVertOffset { get; set; }
        public ImageLayoutMode LayoutMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = DisplayRectangle;
            Font cf = AppearanceCaption.GetFont(Font), df = AppearanceDescription.GetFont(Font);
            int h = TextRenderer.MeasureText(m_Caption, cf).Height;
            TextRenderer.DrawText(e.Graphics, m_Caption, cf, new Rectangle(r.Left, r.Top, r.Width, h), ForeColor, TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, m_Description, df, new Rectangle(r.Left, r.Top + h + 4, r.Width, r.Height - h - 4), ForeColor, TextFormatFlags.Left | TextFormatFlags.WordBreak);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>在单独界面线程上显示的等待窗体的信息</summary>
    public partial class FormExtInfo
    {
        public FormExtInfo(Type formType) { FormType = formType; }
        public Type FormType { get; }
        public int ClosingDelay { get; set; }
        public Color CaptionTransparency { get; set; }
        public volatile bool SplashFormVisible;
        public Form SplashFormInstance { get; internal set; }
        public object SplashVisibilityInfo => this;
    }

    /// <summary>等待窗体管理: 创建给定类型的窗体, 设置标题/描述, 显示和关闭</summary>
    public partial class SplashScreenManager : Component
    {
        private readonly Form m_Parent;
        private readonly Type m_FormType;
        private Form m_Form;
        private string m_Caption, m_Description;

        public static SplashScreenManager Default { get; private set; }

        public SplashScreenManager() { }

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            m_Parent = parentForm;
            m_FormType = waitFormType;
        }

        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => m_Form != null && !m_Form.IsDisposed && m_Form.Visible;

        public void SetWaitFormCaption(string caption) { m_Caption = caption; Apply(m_Form, "SetCaption", caption, true); }
        public void SetWaitFormDescription(string description) { m_Description = description; Apply(m_Form, "SetDescription", description, false); }

        public void ShowWaitForm()
        {
            if (m_FormType == null || IsSplashFormVisible) return;
            m_Form = CreateForm(m_FormType);
            m_Form.TopMost = true;
            if (m_Parent != null && !m_Parent.IsDisposed)
            {
                m_Form.StartPosition = FormStartPosition.Manual;
                Rectangle pb = m_Parent.Bounds;
                m_Form.Location = new Point(pb.Left + (pb.Width - m_Form.Width) / 2, pb.Top + (pb.Height - m_Form.Height) / 2);
            }
            if (m_Caption != null) Apply(m_Form, "SetCaption", m_Caption, true);
            if (m_Description != null) Apply(m_Form, "SetDescription", m_Description, false);
            if (m_Parent != null && !m_Parent.IsDisposed) m_Form.Show(m_Parent); else m_Form.Show();
            Default = this;
        }

        public void CloseWaitForm()
        {
            Form f = m_Form;
            m_Form = null;
            if (f == null || f.IsDisposed) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(f.Close)); else f.Close();
            if (Default == this) Default = null;
        }

        /// <summary>在新的界面线程上显示 info 的窗体, 直到 CloseFormExOnThread</summary>
        public static void ShowFormEx(FormExtInfo info)
        {
            var thread = new Thread(() =>
            {
                Form f = CreateForm(info.FormType);
                f.TopMost = true;
                f.StartPosition = FormStartPosition.CenterScreen;
                info.SplashFormInstance = f;
                Default = new SplashScreenManager { m_Form = f };
                f.HandleCreated += (s, e) => info.SplashFormVisible = true;
                Application.Run(f);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void CloseFormExOnThread(object visibilityInfo, int closingDelay)
        {
            var info = visibilityInfo as FormExtInfo;
            Form f = info?.SplashFormInstance;
            if (f == null) return;
            if (closingDelay > 0) Thread.Sleep(closingDelay);
            try { if (!f.IsDisposed) f.BeginInvoke(new Action(f.Close)); }
            catch (InvalidOperationException) { }
        }

        private static Form CreateForm(Type t) => (Form)Activator.CreateInstance(t, true);

        // 窗体有 SetCaption/SetDescription (或 SetDesc) 时调用它, 否则标题写到窗体的 Text
        private static void Apply(Form f, string method, string value, bool isCaption)
        {
            if (f == null || f.IsDisposed) return;
            const BindingFlags bf = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            MethodInfo m = f.GetType().GetMethod(method, bf, null, new[] { typeof(string) }, null)
                ?? (isCaption ? null : f.GetType().GetMethod("SetDesc", bf, null, new[] { typeof(string) }, null));
            Action act = m != null ? () => m.Invoke(f, new object[] { value }) : isCaption ? () => f.Text = value : (Action)null;
            if (act == null) return;
            if (f.InvokeRequired) f.BeginInvoke(act); else act();
        }
    }
}
