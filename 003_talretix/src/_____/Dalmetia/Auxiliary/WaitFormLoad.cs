using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace dalmetia
{
    /// <summary>
    /// 加载中等待窗体 (SSM 打开)
    /// </summary>
    public class WaitFormLoad : Form
    {
        private ProgressPanel progressPanel1;

        public WaitFormLoad()
        {
            this.progressPanel1 = new ProgressPanel();
            this.progressPanel1.Dock = DockStyle.Fill;
            this.progressPanel1.Padding = new Padding(20, 16, 20, 16);
            this.progressPanel1.Caption = "请等待";
            this.progressPanel1.Description = "正在加载中...";
            this.ClientSize = new Size(300, 90);
            this.Controls.Add(this.progressPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public void SetCaption(string caption)
        {
            progressPanel1.Caption = caption;
        }

        public void SetDescription(string description)
        {
            progressPanel1.Description = description;
        }
    }
}
