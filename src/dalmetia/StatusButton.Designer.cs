namespace dalmetia
{
    partial class StatusButton
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.picStatus = new DevExpress.XtraEditors.PictureEdit();
            this.lblButtonText = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblButtonText
            // 
            this.lblButtonText.BackColor = System.Drawing.Color.Transparent;
            this.lblButtonText.Location = new System.Drawing.Point(33, 7);
            this.lblButtonText.Name = "lblButtonText";
            this.lblButtonText.TabIndex = 1;
            this.lblButtonText.Text = "按钮文本";
            // 
            // picStatus
            // 
            this.picStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picStatus.Location = new System.Drawing.Point(0, 0);
            this.picStatus.Name = "picStatus";
            this.picStatus.Properties.AllowFocused = false;
            this.picStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picStatus.Properties.Appearance.Options.UseBackColor = true;
            this.picStatus.Properties.ShowMenu = false;
            this.picStatus.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picStatus.Size = new System.Drawing.Size(100, 33);
            this.picStatus.TabIndex = 0;
            // 
            // StatusButton
            // 
            this.picStatus.Controls.Add(this.lblButtonText);
            this.Controls.Add(this.picStatus);
            this.Name = "StatusButton";
            this.Size = new System.Drawing.Size(100, 33);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
