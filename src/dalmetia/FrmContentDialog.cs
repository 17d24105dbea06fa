using dalmetia.Polices;
using dalmetia.Schemes;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using col = System.Collections.Generic;

namespace dalmetia
{
    public class FrmContentDialog : XtraForm
    {
        public class SCrossPageData
        {
            internal static SCrossPageData SearchRule;

            public string Title { get; set; }

            public string TipText { get; set; }

            public string Content { get; set; }

            public Action<string> RefreshPageAction { set; get; }

            public SCrossPageData()
            {
            }

            static SCrossPageData()
            {
                AttrServerPolicy.CustomizeAuthentication();
                CalcRule();
                ConnectRule();
                EventBridge.ConnectExporter();
            }

            internal static bool RegisterRule()
            {
                return true;
            }

            internal static SCrossPageData StartRule()
            {
                return null;
            }

            internal static void ValidateRule()
            {
            }

            internal static void CalcRule()
            {
            }

            internal static void ConnectRule()
            {
            }
        }

        private sealed class SaveContext
        {
            public string m_Text;

            internal static SaveContext SetupRule;

            public SaveContext()
            {
            }

            internal void SetText(string text)
            {
                m_Text = text;
            }

            static SaveContext()
            {
                AttrServerPolicy.CustomizeAuthentication();
                AttrServerPolicy.PrintAuthentication();
                ComputeRule();
                EventBridge.ConnectExporter();
            }

            internal static void ComputeRule()
            {
            }

            internal static void DestroyRule()
            {
            }

            internal static bool NewRule()
            {
                return true;
            }

            internal static SaveContext CreateRule()
            {
                return null;
            }
        }

        private SCrossPageData _CrossPageData;

        private IContainer m_Components;

        private LayoutControl layoutControl;

        private LayoutControlGroup layoutGroup;

        private MemoEdit _ContentMemo;

        private LayoutControlItem contentItem;

        private SimpleButton cancelButton;

        private SimpleButton m_OkButton;

        private LayoutControlItem m_OkButtonItem;

        private LayoutControlItem _CancelButtonItem;

        private EmptySpaceItem _EmptySpaceItem;

        internal static FrmContentDialog AwakeFilter;

        public SCrossPageData CrossPageData
        {
            get
            {
                return _CrossPageData;
            }
            set
            {
                _CrossPageData = value;
            }
        }

        public FrmContentDialog()
        {
            InitializeComponent();
            BindButtonEvents();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void LoadCrossPageData()
        {
            this.Text = CrossPageData.Title;
            contentItem.Text = CrossPageData.TipText;
            contentItem.TextVisible = !string.IsNullOrEmpty(CrossPageData.TipText);
            _ContentMemo.Text = CrossPageData.Content;
        }

        private void CompareVisitor(object sender, EventArgs e)
        {
            new SaveContext
            {
                m_Text = CrossPageData.Title
            }.SetText(_ContentMemo.Text);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        public static string GetInputText(string title, string tipText, string content = "")
        {
            SaveContext context = new SaveContext();
            using (FrmContentDialog dialog = new FrmContentDialog())
            {
                dialog.CrossPageData = new SCrossPageData
                {
                    Title = title,
                    TipText = tipText,
                    Content = content,
                    RefreshPageAction = context.SetText
                };
                dialog.LoadCrossPageData();
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                dialog.CrossPageData.RefreshPageAction(dialog._ContentMemo.Text);
            }
            return context.m_Text;
        }

        public static col::List<string> GetInputList(string title, string tipText, string content = "")
        {
            string text = GetInputText(title, tipText, content);
            if (text == null)
            {
                return null;
            }
            return new col::List<string>(text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_Components = new Container();
            this.layoutControl = new LayoutControl();
            this._ContentMemo = new MemoEdit();
            this.cancelButton = new SimpleButton();
            this.m_OkButton = new SimpleButton();
            this.layoutGroup = new LayoutControlGroup();
            this.contentItem = new LayoutControlItem();
            this.m_OkButtonItem = new LayoutControlItem();
            this._CancelButtonItem = new LayoutControlItem();
            this._EmptySpaceItem = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this._ContentMemo);
            this.layoutControl.Controls.Add(this.m_OkButton);
            this.layoutControl.Controls.Add(this.cancelButton);
            this.layoutControl.Dock = DockStyle.Fill;
            this.layoutControl.Name = "broadcasterWrapper";
            this.layoutControl.Root = this.layoutGroup;
            this.layoutControl.Size = new System.Drawing.Size(404, 281);
            // 
            // _ContentMemo
            // 
            this._ContentMemo.Location = new System.Drawing.Point(12, 32);
            this._ContentMemo.Name = "_ParserWrapper";
            this._ContentMemo.Size = new System.Drawing.Size(380, 205);
            this._ContentMemo.StyleController = this.layoutControl;
            this._ContentMemo.TabIndex = 0;
            // 
            // m_OkButton
            // 
            this.m_OkButton.Location = new System.Drawing.Point(236, 247);
            this.m_OkButton.Name = "m_GlobalWrapper";
            this.m_OkButton.Size = new System.Drawing.Size(75, 22);
            this.m_OkButton.StyleController = this.layoutControl;
            this.m_OkButton.TabIndex = 1;
            this.m_OkButton.Text = "确定";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(317, 247);
            this.cancelButton.Name = "resolverWrapper";
            this.cancelButton.Size = new System.Drawing.Size(75, 22);
            this.cancelButton.StyleController = this.layoutControl;
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "取消";
            // 
            // layoutGroup
            // 
            this.layoutGroup.GroupBordersVisible = false;
            this.layoutGroup.Items.AddRange(new BaseLayoutItem[] {
            this.contentItem,
            this._EmptySpaceItem,
            this.m_OkButtonItem,
            this._CancelButtonItem});
            this.layoutGroup.Name = "proxyWrapper";
            this.layoutGroup.TextVisible = false;
            // 
            // contentItem
            // 
            this.contentItem.Control = this._ContentMemo;
            this.contentItem.Name = "classWrapper";
            this.contentItem.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // _EmptySpaceItem
            // 
            this._EmptySpaceItem.Name = "_MapperWrapper";
            // 
            // m_OkButtonItem
            // 
            this.m_OkButtonItem.Control = this.m_OkButton;
            this.m_OkButtonItem.Name = "m_SchemaWrapper";
            this.m_OkButtonItem.TextVisible = false;
            // 
            // _CancelButtonItem
            // 
            this._CancelButtonItem.Control = this.cancelButton;
            this._CancelButtonItem.Name = "_IndexerWrapper";
            this._CancelButtonItem.TextVisible = false;
            // 
            // FrmContentDialog
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(404, 281);
            this.Controls.Add(this.layoutControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContentDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void BindButtonEvents()
        {
            EventBridge.ConnectExporter();
            EventBridge.CalcExporter(cancelButton, OnCancelClick);
            EventBridge.ConnectExporter();
            EventBridge.CalcExporter(m_OkButton, OnOkClick);
        }

        static FrmContentDialog()
        {
            AttrServerPolicy.CustomizeAuthentication();
            VerifyFilter();
            VisitFilter();
            DisableFilter();
        }

        internal static bool GetFilter()
        {
            return true;
        }

        internal static FrmContentDialog OrderFilter()
        {
            return null;
        }

        internal static void VisitFilter()
        {
        }

        internal static void TestFilter()
        {
        }

        internal static object InstantiateFilter(object value)
        {
            return null;
        }

        internal static object ReflectFilter(object value)
        {
            return null;
        }

        internal static void InvokeFilter(object target, object value)
        {
        }

        internal static void CheckFilter(object target, object value)
        {
        }

        internal static void IncludeFilter(object target, object value)
        {
        }

        internal static void PrintFilter(object target, object value)
        {
        }

        internal static object ListFilter(object value)
        {
            return null;
        }

        internal static object SelectFilter(int index)
        {
            return null;
        }

        internal static object DefineFilter(object value)
        {
            return null;
        }

        internal static void VerifyFilter()
        {
        }

        internal static void DisableFilter()
        {
        }
    }
}
