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
        }

        private void StopVisitor(object sender, EventArgs e)
        {
        }

        private void ConnectVisitor()
        {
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
            return null;
        }

        public static col::List<string> GetInputList(string title, string tipText, string content = "")
        {
            return null;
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
