using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace dalmetia
{
    public class WaitFormDialog : XtraForm
    {
        public class SCrossPageData
        {
            public String sCaption { get; set; }
            public String sDesc { get; set; }

            public Func<WaitFormDialog, Task> actDoing { get; set; }
        }

        public SCrossPageData CrossPageData { get; set; }

        System.ComponentModel.IContainer components;
        protected WaitFormDialog()
        {
            InitializeComponent();
            this.Load += OnFormLoad;
        }
        private async void OnFormLoad(object sender, EventArgs e)
        {
            if (null == this.CrossPageData) return; // 由 SplashScreenManager 打开, 由它关闭
            if (null != this.CrossPageData)
            {
                SetCaption(this.CrossPageData.sCaption);
                SetDesc(this.CrossPageData.sDesc);
            }
            try
            {
                if (null != this.CrossPageData && null != this.CrossPageData.actDoing)
                {
                    await this.CrossPageData.actDoing(this);
                }
            }
            finally
            {
                await Task.Yield(); // 先让 Load 返回 (模态循环开始), 再关闭; 出错也关闭, 异常仍交给界面线程
                this.CloseDialog();
            }
        }
        protected void SetCaption(String caption)
        {
            progressPanel1.Caption = caption;
        }

        protected void SetDesc(String desc)
        {
            progressPanel1.Description = desc;
        }

        public void BestSetDesc(String desc)
        {
            SafeCall((a) =>
            {
                SetDesc(a);
            }, desc);
        }

        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

        public static WaitFormDialog OpenWaitFormDialog(Func<WaitFormDialog, Task> actDoing,
            String sCaption = "请等待", String sDesc = "正在加载中...", bool bNoModal = false)
        {
            //开启WaitForm
            WaitFormDialog dialog = new WaitFormDialog();
            // https://www.devexpress.com/Support/Center/Example/Details/T165326
            dialog.CrossPageData = new WaitFormDialog.SCrossPageData()
            {
                sCaption = sCaption,
                sDesc = sDesc,
                actDoing = actDoing
            };
            if (bNoModal)
            {
                dialog.Show();
            }
            else
            {
                dialog.ShowDialog();
            }
            return dialog;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void CloseDialog()
        {
            this.Hide();
            this.Dispose();
            this.ShowInTaskbar = false;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.FontSizeDelta = 2;
            this.progressPanel1.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.progressPanel1.AppearanceDescription.FontSizeDelta = 1;
            this.progressPanel1.AppearanceDescription.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.progressPanel1.BarAnimationElementThickness = 2;
            this.progressPanel1.Caption = "请等待";
            this.progressPanel1.Description = "正在加载中...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.ImageHorzOffset = 0;
            this.progressPanel1.ImageToTextDistance = 8;
            this.progressPanel1.ImageVertOffset = 0;
            this.progressPanel1.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.ImageToLeft;
            this.progressPanel1.Location = new System.Drawing.Point(0, 0);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.progressPanel1.MinimumSize = new System.Drawing.Size(367, 147);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Padding = new System.Windows.Forms.Padding(42, 37, 42, 37);
            this.progressPanel1.Size = new System.Drawing.Size(367, 147);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // WaitFormDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(367, 147);
            this.ControlBox = false;
            this.Controls.Add(this.progressPanel1);
            this.DesktopBounds = new System.Drawing.Rectangle(0, 0, 100, 200);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.MaximizeBox = false;
            this.Name = "WaitFormDialog";
            this.Opacity = 0.3D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
