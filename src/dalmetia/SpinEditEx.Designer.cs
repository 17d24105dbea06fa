namespace dalmetia
{
    partial class SpinEditEx
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.m_SpinEditControl = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_SpinEditControl
            // 
            this.m_SpinEditControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SpinEditControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.m_SpinEditControl.Location = new System.Drawing.Point(0, 0);
            this.m_SpinEditControl.Name = "m_SpinEditControl";
            this.m_SpinEditControl.Size = new System.Drawing.Size(150, 20);
            this.m_SpinEditControl.TabIndex = 0;
            // 
            // SpinEditEx
            // 
            this.Controls.Add(this.m_SpinEditControl);
            this.Name = "SpinEditEx";
            this.Size = new System.Drawing.Size(150, 26);
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
