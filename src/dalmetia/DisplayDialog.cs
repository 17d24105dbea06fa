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
using System.Collections;
using col = System.Collections.Generic;

namespace dalmetia
{
    public class DisplayDialog : XtraForm
    {
        private IContainer _Components;

        private Timer _CloseTimer;

        private LabelControl messageLabel;

        private LayoutControl m_LayoutControl;

        private LayoutControlGroup m_LayoutGroup;

        private LayoutControlItem m_MessageItem;

        private static DisplayDialog SortFilter;

        public DisplayDialog()
        {
            _Components = new Container();
            _CloseTimer = new Timer(_Components);
            messageLabel = new LabelControl();
            m_LayoutControl = new LayoutControl();
            m_LayoutGroup = new LayoutControlGroup();
            m_MessageItem = new LayoutControlItem();
            ((ISupportInitialize)m_LayoutControl).BeginInit();
            m_LayoutControl.SuspendLayout();
            SuspendLayout();
            _CloseTimer.Interval = 1000;
            _CloseTimer.Tick += OnCloseTimerTick;
            messageLabel.AutoSize = false;
            messageLabel.Location = new Point(12, 12);
            messageLabel.Name = "queueWrapper";
            messageLabel.Size = new Size(360, 66);
            messageLabel.StyleController = m_LayoutControl;
            messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            messageLabel.Click += OnMessageClick;
            m_LayoutControl.Controls.Add(messageLabel);
            m_LayoutControl.Dock = DockStyle.Fill;
            m_LayoutControl.Name = "m_RegWrapper";
            m_LayoutControl.Root = m_LayoutGroup;
            m_LayoutGroup.GroupBordersVisible = false;
            m_LayoutGroup.Items.AddRange(new BaseLayoutItem[] { m_MessageItem });
            m_LayoutGroup.TextVisible = false;
            m_MessageItem.Control = messageLabel;
            m_MessageItem.TextVisible = false;
            ClientSize = new Size(384, 90);
            Controls.Add(m_LayoutControl);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "DisplayDialog";
            StartPosition = FormStartPosition.Manual;
            Text = "提示";
            ((ISupportInitialize)m_LayoutControl).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ResumeLayout(false);
            InitDialog();
        }

        public bool Setting(string message, int mode = 2)
        {
            messageLabel.Text = message;
            // eCloseButtonSelect: 只作显示, 到时自动关闭; 否则等用户点击消息确认
            if (mode == (int)EDialogButtonResult.eCloseButtonSelect)
            {
                Shown += OnFormShown;
            }
            return ShowDialog() == DialogResult.OK;
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            _CloseTimer.Enabled = true;
        }

        private void OnMessageClick(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void OnCloseTimerTick(object sender, EventArgs e)
        {
            _CloseTimer.Enabled = false;
            base.DialogResult = DialogResult.Cancel;
        }

        public void SetFontSize(float size)
        {
            m_LayoutControl.Font = new Font(m_LayoutControl.Font.Name, size);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitDialog()
        {
            EventBridge.ConnectExporter();
            base.Location = new Point(300, 100);
            if (ConfigHelper.Mapping().IpLists == null)
            {
                ConfigHelper.Mapping().IpLists = new ArrayList();
            }
            messageLabel.Text = "开始获取数据";
            m_MessageItem.MaxSize = messageLabel.Size;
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
