using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    public partial class RichTipDialog : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer m_Components = null;

        private string _OkText;
        private string _CancelText;

        private Timer _CloseTimer;

        LabelControl _OverlayLabel;

        private DevExpress.XtraLayout.LayoutControl m_TextLayout;
        private DevExpress.XtraLayout.LayoutControlGroup _TextGroup;
        private DevExpress.XtraLayout.LayoutControlItem _TextItem;
        private DevExpress.XtraEditors.SimpleButton m_CloseButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraLayout.LayoutControl _ButtonLayout;
        private DevExpress.XtraLayout.LayoutControlGroup _ButtonGroup;
        private DevExpress.XtraLayout.LayoutControlItem okButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem _CloseButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem m_LeftSpaceItem;
        private DevExpress.XtraLayout.EmptySpaceItem _RightSpaceItem;
        private DevExpress.XtraLayout.SimpleSeparator _Separator;

        public string OkBtnText
        {
            get
            {
                return this.okButton.Text;
            }
            set
            {
                this.okButton.Text = value;
            }
        }
        public string CloseBtnText
        {
            get
            {
                return this.m_CloseButton.Text;
            }
            set
            {
                this.m_CloseButton.Text = value;
            }
        }

        public RichTipDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.okButtonItem.TextVisible = false;


            this.okButton.Click += (s, e) => HideDialog();
            this.m_CloseButton.Click += (s, e) => HideDialog();

            this._OkText = this.okButton.Text;
            this._CancelText = this.m_CloseButton.Text;

            this._CloseTimer = new Timer();
            this._CloseTimer.Interval = 1000;
            this._CloseTimer.Tick += OnCloseTimerTick;

            this._OverlayLabel = new LabelControl();
            this._OverlayLabel.Size = new Size(100, 90);
            this._OverlayLabel.Font = new Font(this._OverlayLabel.Font.Name, 16);
            this._OverlayLabel.ForeColor = Color.White;
            this._OverlayLabel.BackColor = Color.FromArgb(90, 90, 90);
            this._OverlayLabel.Location = new Point(
                (this.Width - this._OverlayLabel.Width) / 2, 
                10);
            this.Controls.Add(this._OverlayLabel);
            this._OverlayLabel.BringToFront();
        }

        public bool Setting(string message, int mode = 2)
        {
            this.m_TextLabel.Text = message;
            // 按钮: eConfirmButtonSelect 只显示确定, eCloseButtonSelect 只显示关闭 (到时自动关闭), 其余两个都显示
            this.okButtonItem.Visibility = mode == (int)EDialogButtonResult.eCloseButtonSelect
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this._CloseButtonItem.Visibility = mode == (int)EDialogButtonResult.eConfirmButtonSelect
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.Shown -= OnFormShown;
            if (mode == (int)EDialogButtonResult.eCloseButtonSelect)
                this.Shown += OnFormShown;
            return this.ShowDialog() == DialogResult.OK;
        }

        private void EnableVisitor(object def, EventArgs result)
        {
        }

        private void CustomizeVisitor(object key, EventArgs vis)
        {
            this.Controls.Add(this._OverlayLabel);
            this._OverlayLabel.BringToFront();
        }

        private void RegisterVisitor(object ident, EventArgs reg)
        {
            this.Controls.Add(this._OverlayLabel);
            this._OverlayLabel.BringToFront();
        }

        public void SetFontSize(float size)
        {
            this._ButtonLayout.Font = new Font(this._ButtonLayout.Font.Name, size);
        }

        private void OnCloseTimerTick(object sender, EventArgs e)
        {
            this._CloseTimer.Enabled = false;
            HideDialog();
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            this._CloseTimer.Enabled = true;
            this._OverlayLabel.Visible = false;
        }

        private void OnFormKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == this._OkText
                || e.KeyChar.ToString() == this._CancelText
                || e.KeyChar == '\r')
            {
                this.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.m_Components != null))
            {
                this.m_Components.Dispose();
            }
            if (disposing)
                this._CloseTimer.Dispose();
            base.Dispose(disposing);
        }

        private void HideDialog()
        {
            this.Visible = false;
        }

    }

    public class StepShareDataBase
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StepShareDataBase()
        {
        }
    }
}
