using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace dalmetia
{
    public class ImageDialog:Form
    {
        IContainer components;
        PictureEdit pictureBox1;

        public ImageDialog()
        {
            InitializeComponent();
        }

        public string Title
        {
            set { this.Text = value; }
        }

        public Image ImageObj
        {
            set { this.pictureBox1.Image = value; }
        }

        public string ImageName
        {
            set { this.pictureBox1.Tag = value; }
        }

        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode
        {
            set { this.pictureBox1.Properties.SizeMode = value; }
        }

        private void ImageDialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar==(char)Keys.Escape)
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components!=null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new DevExpress.XtraEditors.PictureEdit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Properties.AllowFocused = false;
            this.pictureBox1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.pictureBox1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBox1.Properties.ShowMenu = false;
            this.pictureBox1.Size = new System.Drawing.Size(249, 221);
            this.pictureBox1.TabIndex = 0;
            // 
            // ImageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 230);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ImageViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "明细图";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ImageDialog_KeyPress);
            this.ResumeLayout(false);

        }
    }
}
