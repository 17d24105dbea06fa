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
            _BaseWrapper = new Container();
            _InvocationWrapper = new Timer(_BaseWrapper);
            queueWrapper = new LabelControl();
            m_RegWrapper = new LayoutControl();
            m_ThreadWrapper = new LayoutControlGroup();
            m_MappingWrapper = new LayoutControlItem();
            ((ISupportInitialize)m_RegWrapper).BeginInit();
            m_RegWrapper.SuspendLayout();
            SuspendLayout();
            _InvocationWrapper.Interval = 1000;
            _InvocationWrapper.Tick += ForgotVisitor;
            queueWrapper.AutoSize = false;
            queueWrapper.Location = new Point(12, 12);
            queueWrapper.Name = "queueWrapper";
            queueWrapper.Size = new Size(360, 66);
            queueWrapper.StyleController = m_RegWrapper;
            queueWrapper.TextAlign = ContentAlignment.MiddleCenter;
            queueWrapper.Click += LogoutVisitor;
            m_RegWrapper.Controls.Add(queueWrapper);
            m_RegWrapper.Dock = DockStyle.Fill;
            m_RegWrapper.Name = "m_RegWrapper";
            m_RegWrapper.Root = m_ThreadWrapper;
            m_ThreadWrapper.GroupBordersVisible = false;
            m_ThreadWrapper.Items.AddRange(new BaseLayoutItem[] { m_MappingWrapper });
            m_ThreadWrapper.TextVisible = false;
            m_MappingWrapper.Control = queueWrapper;
            m_MappingWrapper.TextVisible = false;
            ClientSize = new Size(384, 90);
            Controls.Add(m_RegWrapper);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "DisplayDialog";
            StartPosition = FormStartPosition.Manual;
            Text = "提示";
            ((ISupportInitialize)m_RegWrapper).EndInit();
            m_RegWrapper.ResumeLayout(false);
            ResumeLayout(false);
            LoginVisitor();
        }

        public bool Setting(string key, int mode = 2)
        {
            queueWrapper.Text = key;
            // eCloseButtonSelect: 只作显示, 到时自动关闭; 否则等用户点击消息确认
            if (mode == (int)EDialogButtonResult.eCloseButtonSelect)
            {
                Shown += InitVisitor;
            }
            return ShowDialog() == DialogResult.OK;
        }

        private void InitVisitor(object sender, EventArgs e)
        {
            _InvocationWrapper.Enabled = true;
        }

        private void LogoutVisitor(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void ForgotVisitor(object sender, EventArgs e)
        {
            _InvocationWrapper.Enabled = false;
            base.DialogResult = DialogResult.Cancel;
        }

        public void SetFontSize(float size)
        {
            m_RegWrapper.Font = new Font(m_RegWrapper.Font.Name, size);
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
