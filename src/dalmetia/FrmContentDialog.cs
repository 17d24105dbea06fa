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
            public string m_SerializerStub;

            internal static SaveContext SetupRule;

            public SaveContext()
            {
            }

            internal void LogoutMethod(string strValue)
            {
                m_SerializerStub = strValue;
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

        private SCrossPageData _IteratorWrapper;

        private IContainer m_ValWrapper;

        private LayoutControl broadcasterWrapper;

        private LayoutControlGroup proxyWrapper;

        private MemoEdit _ParserWrapper;

        private LayoutControlItem classWrapper;

        private SimpleButton resolverWrapper;

        private SimpleButton m_GlobalWrapper;

        private LayoutControlItem m_SchemaWrapper;

        private LayoutControlItem _IndexerWrapper;

        private EmptySpaceItem _MapperWrapper;

        internal static FrmContentDialog AwakeFilter;

        public SCrossPageData CrossPageData
        {
            get
            {
                return _IteratorWrapper;
            }
            set
            {
                _IteratorWrapper = value;
            }
        }

        public FrmContentDialog()
        {
            FindVisitor();
            CountVisitor();
        }

        private void StopVisitor(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void ConnectVisitor()
        {
            this.Text = CrossPageData.Title;
            classWrapper.Text = CrossPageData.TipText;
            classWrapper.TextVisible = !string.IsNullOrEmpty(CrossPageData.TipText);
            _ParserWrapper.Text = CrossPageData.Content;
        }

        private void CompareVisitor(object sender, EventArgs e)
        {
            new SaveContext
            {
                m_SerializerStub = CrossPageData.Title
            }.LogoutMethod(_ParserWrapper.Text);
        }

        private void CloneVisitor(object sender, EventArgs e)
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
                    RefreshPageAction = context.LogoutMethod
                };
                dialog.ConnectVisitor();
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                dialog.CrossPageData.RefreshPageAction(dialog._ParserWrapper.Text);
            }
            return context.m_SerializerStub;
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
                m_ValWrapper.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FindVisitor()
        {
            this.m_ValWrapper = new Container();
            this.broadcasterWrapper = new LayoutControl();
            this._ParserWrapper = new MemoEdit();
            this.resolverWrapper = new SimpleButton();
            this.m_GlobalWrapper = new SimpleButton();
            this.proxyWrapper = new LayoutControlGroup();
            this.classWrapper = new LayoutControlItem();
            this.m_SchemaWrapper = new LayoutControlItem();
            this._IndexerWrapper = new LayoutControlItem();
            this._MapperWrapper = new EmptySpaceItem();
            ((ISupportInitialize)(this.broadcasterWrapper)).BeginInit();
            this.broadcasterWrapper.SuspendLayout();
            this.SuspendLayout();
            // 
            // broadcasterWrapper
            // 
            this.broadcasterWrapper.Controls.Add(this._ParserWrapper);
            this.broadcasterWrapper.Controls.Add(this.m_GlobalWrapper);
            this.broadcasterWrapper.Controls.Add(this.resolverWrapper);
            this.broadcasterWrapper.Dock = DockStyle.Fill;
            this.broadcasterWrapper.Name = "broadcasterWrapper";
            this.broadcasterWrapper.Root = this.proxyWrapper;
            this.broadcasterWrapper.Size = new System.Drawing.Size(404, 281);
            // 
            // _ParserWrapper
            // 
            this._ParserWrapper.Location = new System.Drawing.Point(12, 32);
            this._ParserWrapper.Name = "_ParserWrapper";
            this._ParserWrapper.Size = new System.Drawing.Size(380, 205);
            this._ParserWrapper.StyleController = this.broadcasterWrapper;
            this._ParserWrapper.TabIndex = 0;
            // 
            // m_GlobalWrapper
            // 
            this.m_GlobalWrapper.Location = new System.Drawing.Point(236, 247);
            this.m_GlobalWrapper.Name = "m_GlobalWrapper";
            this.m_GlobalWrapper.Size = new System.Drawing.Size(75, 22);
            this.m_GlobalWrapper.StyleController = this.broadcasterWrapper;
            this.m_GlobalWrapper.TabIndex = 1;
            this.m_GlobalWrapper.Text = "确定";
            // 
            // resolverWrapper
            // 
            this.resolverWrapper.Location = new System.Drawing.Point(317, 247);
            this.resolverWrapper.Name = "resolverWrapper";
            this.resolverWrapper.Size = new System.Drawing.Size(75, 22);
            this.resolverWrapper.StyleController = this.broadcasterWrapper;
            this.resolverWrapper.TabIndex = 2;
            this.resolverWrapper.Text = "取消";
            // 
            // proxyWrapper
            // 
            this.proxyWrapper.GroupBordersVisible = false;
            this.proxyWrapper.Items.AddRange(new BaseLayoutItem[] {
            this.classWrapper,
            this._MapperWrapper,
            this.m_SchemaWrapper,
            this._IndexerWrapper});
            this.proxyWrapper.Name = "proxyWrapper";
            this.proxyWrapper.TextVisible = false;
            // 
            // classWrapper
            // 
            this.classWrapper.Control = this._ParserWrapper;
            this.classWrapper.Name = "classWrapper";
            this.classWrapper.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // _MapperWrapper
            // 
            this._MapperWrapper.Name = "_MapperWrapper";
            // 
            // m_SchemaWrapper
            // 
            this.m_SchemaWrapper.Control = this.m_GlobalWrapper;
            this.m_SchemaWrapper.Name = "m_SchemaWrapper";
            this.m_SchemaWrapper.TextVisible = false;
            // 
            // _IndexerWrapper
            // 
            this._IndexerWrapper.Control = this.resolverWrapper;
            this._IndexerWrapper.Name = "_IndexerWrapper";
            this._IndexerWrapper.TextVisible = false;
            // 
            // FrmContentDialog
            // 
            this.CancelButton = this.resolverWrapper;
            this.ClientSize = new System.Drawing.Size(404, 281);
            this.Controls.Add(this.broadcasterWrapper);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContentDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.broadcasterWrapper)).EndInit();
            this.broadcasterWrapper.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void CountVisitor()
        {
            EventBridge.ConnectExporter();
            EventBridge.CalcExporter(resolverWrapper, StopVisitor);
            EventBridge.ConnectExporter();
            EventBridge.CalcExporter(m_GlobalWrapper, CloneVisitor);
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
