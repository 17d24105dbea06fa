using System.Drawing;
using System.Windows.Forms;

namespace dalmetia.Forms
{
    /// <summary>
    /// 请等待窗体: 状态 + 内容 + 进度
    /// </summary>
    public class MahPleaseWaitForm : Form
    {
        public Label lblStatus;
        public Label lblContent;
        public ProcessPanel processPanel;

        public MahPleaseWaitForm()
        {
            this.lblStatus = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            this.lblContent = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            this.processPanel = new ProcessPanel { Dock = DockStyle.Bottom, Height = 8 };
            this.Padding = new Padding(16, 10, 16, 10);
            this.ClientSize = new Size(320, 100);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.processPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public void SetCaption(string caption)
        {
            lblStatus.Text = caption;
        }

        public void SetDescription(string description)
        {
            lblContent.Text = description;
        }

        /// <summary>
        /// 进度条
        /// </summary>
        public class ProcessPanel : ProgressBar
        {
            /// <summary>
            /// 回到初始状态: 循环滚动
            /// </summary>
            public void StateInitial()
            {
                Value = Minimum;
                Style = ProgressBarStyle.Marquee;
            }
        }
    }
}
