namespace dalmetia
{
    partial class StatusImageControl
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.picDefaultImage = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picDefaultImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picDefaultImage
            // 
            this.picDefaultImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDefaultImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDefaultImage.Location = new System.Drawing.Point(0, 0);
            this.picDefaultImage.Name = "picDefaultImage";
            this.picDefaultImage.Properties.AllowFocused = false;
            this.picDefaultImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picDefaultImage.Properties.Appearance.Options.UseBackColor = true;
            this.picDefaultImage.Properties.ShowMenu = false;
            this.picDefaultImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picDefaultImage.Size = new System.Drawing.Size(48, 48);
            this.picDefaultImage.TabIndex = 0;
            // 
            // StatusImageControl
            // 
            this.Controls.Add(this.picDefaultImage);
            this.Name = "StatusImageControl";
            this.Size = new System.Drawing.Size(48, 48);
            ((System.ComponentModel.ISupportInitialize)(this.picDefaultImage.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
