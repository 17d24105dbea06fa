using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalmetia
{
    partial class BoardNews
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_MoreButton = new SimpleButton();
            this.m_TitleLabel = new LabelControl();
            this.m_SwitchTimer = new Timer(this.components);
            this.m_ScrollTimer = new Timer(this.components);
            this.m_EmptyLabel = new LabelControl();
            this.SuspendLayout();
            // 
            // m_MoreButton
            // 
            this.m_MoreButton.Dock = DockStyle.Right;
            this.m_MoreButton.Name = "_Decorator";
            this.m_MoreButton.Size = new System.Drawing.Size(50, 30);
            this.m_MoreButton.Text = "更多";
            this.m_MoreButton.Click += new System.EventHandler(this.OnMessageClick);
            // 
            // m_TitleLabel
            // 
            this.m_TitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_TitleLabel.AutoSize = false;
            this.m_TitleLabel.Cursor = Cursors.Hand;
            this.m_TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.m_TitleLabel.Name = "m_Policy";
            this.m_TitleLabel.Size = new System.Drawing.Size(250, 30);
            this.m_TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_TitleLabel.Click += new System.EventHandler(this.OnMessageClick);
            // 
            // m_EmptyLabel
            // 
            this.m_EmptyLabel.AutoSize = false;
            this.m_EmptyLabel.Dock = DockStyle.Fill;
            this.m_EmptyLabel.Name = "m_Error";
            this.m_EmptyLabel.Text = "暂无消息";
            this.m_EmptyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_SwitchTimer
            // 
            this.m_SwitchTimer.Interval = 3000;
            this.m_SwitchTimer.Tick += new System.EventHandler(this.OnSwitchTimerTick);
            // 
            // m_ScrollTimer
            // 
            this.m_ScrollTimer.Interval = 20;
            this.m_ScrollTimer.Tick += new System.EventHandler(this.OnScrollTimerTick);
            // 
            // BoardNews
            // 
            this.Controls.Add(this.m_TitleLabel);
            this.Controls.Add(this.m_EmptyLabel);
            this.Controls.Add(this.m_MoreButton);
            this.Name = "BoardNews";
            this.Size = new System.Drawing.Size(300, 30);
            this.Load += new System.EventHandler(this.OnControlLoad);
            this.HandleDestroyed += new System.EventHandler(this.OnControlHandleDestroyed);
            this.ResumeLayout(false);
            this.m_SwitchInterval = this.m_SwitchTimer.Interval;
        }
        #region UI部署
        private System.ComponentModel.IContainer components = null;
        private SimpleButton m_MoreButton;
        private LabelControl m_TitleLabel;
        private Timer m_SwitchTimer;
        private Timer m_ScrollTimer;
        private LabelControl m_EmptyLabel;
        #endregion

        internal static BoardNews GetRules()
        {
            return null;
        }
        static BoardNews CloneRules;
        internal static bool AwakeRules()
        {
            return true;
        }

        internal static void IncludeRules()
        { }
        internal static void CheckRules()
        { }

        internal static object TestRules(int last)
        {
            return null;
        }

        internal static bool InstantiateRules(object a, object b, object c)
        {
            return true;
        }

        internal static void ReflectRules(object a, object b, object c)
        { }

        internal static object InvokeRules(object a)
        {
            return null;
        }
    }
}
