using bstcs.exporter;
using bstcs.Forms;
using dalmetia.Polices;
using dalmetia.Schemes;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cli = System.Collections;
using col = System.Collections.Generic;

namespace dalmetia
{
    public class DisplayDialog : XtraForm
    {
        private IContainer _BaseWrapper;

        private Timer _InvocationWrapper;

        private LabelControl queueWrapper;

        private LayoutControl m_RegWrapper;

        private LayoutControlGroup m_ThreadWrapper;

        private LayoutControlItem m_MappingWrapper;

        private static DisplayDialog SortFilter;

        public DisplayDialog()
        {
        }

        public bool Setting(string key, int mode = 2)
        {
            return true;
        }

        private void InitVisitor(object sender, EventArgs e)
        {
        }

        private void LogoutVisitor(object sender, EventArgs e)
        {
        }

        private void ForgotVisitor(object sender, EventArgs e)
        {
        }

        public void SetFontSize(float size)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _BaseWrapper.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LoginVisitor()
        {
            EventBridge.ConnectExporter();
            base.Location = new Point(300, 100);
            if (ConfigHelper.Mapping().IpLists == null)
            {
                ConfigHelper.Mapping().IpLists = new cli.ArrayList();
            }
            queueWrapper.Text = "开始获取数据";
            m_MappingWrapper.MaxSize = queueWrapper.Size;
        }

        static DisplayDialog()
        {
            AttrServerPolicy.CustomizeAuthentication();
            AttrServerPolicy.PrintAuthentication();
            ReadFilter();
            CloneFilter();
        }

        internal static void ReadFilter()
        {
        }

        internal static void ExcludeFilter()
        {
        }

        internal static bool LogoutFilter()
        {
            return true;
        }

        internal static DisplayDialog ViewFilter()
        {
            return null;
        }

        internal static object PostFilter(int index)
        {
            return null;
        }

        internal static object PrepareFilter(object value)
        {
            return null;
        }

        internal static object CollectFilter(object value)
        {
            return null;
        }

        internal static void CloneFilter()
        {
        }
    }
}
