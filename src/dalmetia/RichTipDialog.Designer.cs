namespace dalmetia
{
    partial class RichTipDialog
    {
        private DevExpress.XtraEditors.LabelControl m_TextLabel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_Components = new System.ComponentModel.Container();
            this.m_TextLayout = new DevExpress.XtraLayout.LayoutControl();
            this.m_TextLabel = new DevExpress.XtraEditors.LabelControl();
            this._TextGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._TextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._ButtonLayout = new DevExpress.XtraLayout.LayoutControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.m_CloseButton = new DevExpress.XtraEditors.SimpleButton();
            this._ButtonGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.okButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._CloseButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LeftSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this._RightSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this._Separator = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextLayout)).BeginInit();
            this.m_TextLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TextGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonLayout)).BeginInit();
            this._ButtonLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CloseButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LeftSpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._RightSpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Separator)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TextLayout
            // 
            this.m_TextLayout.Controls.Add(this.m_TextLabel);
            this.m_TextLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TextLayout.Location = new System.Drawing.Point(0, 0);
            this.m_TextLayout.Name = "m_RepositoryVisitor";
            this.m_TextLayout.Root = this._TextGroup;
            this.m_TextLayout.Size = new System.Drawing.Size(384, 120);
            this.m_TextLayout.TabIndex = 0;
            // 
            // m_TextLabel
            // 
            this.m_TextLabel.AutoSize = false;
            this.m_TextLabel.Location = new System.Drawing.Point(12, 12);
            this.m_TextLabel.Name = "m_TextVisitor";
            this.m_TextLabel.Size = new System.Drawing.Size(360, 96);
            this.m_TextLabel.StyleController = this.m_TextLayout;
            this.m_TextLabel.TabIndex = 0;
            this.m_TextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _TextGroup
            // 
            this._TextGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._TextGroup.GroupBordersVisible = false;
            this._TextGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._TextItem});
            this._TextGroup.Name = "_FilterVisitor";
            this._TextGroup.Size = new System.Drawing.Size(384, 120);
            this._TextGroup.TextVisible = false;
            // 
            // _TextItem
            // 
            this._TextItem.Control = this.m_TextLabel;
            this._TextItem.Location = new System.Drawing.Point(0, 0);
            this._TextItem.Name = "_ClientVisitor";
            this._TextItem.Size = new System.Drawing.Size(364, 100);
            this._TextItem.TextVisible = false;
            // 
            // _ButtonLayout
            // 
            this._ButtonLayout.Controls.Add(this.okButton);
            this._ButtonLayout.Controls.Add(this.m_CloseButton);
            this._ButtonLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ButtonLayout.Location = new System.Drawing.Point(0, 120);
            this._ButtonLayout.Name = "_IdentifierVisitor";
            this._ButtonLayout.Root = this._ButtonGroup;
            this._ButtonLayout.Size = new System.Drawing.Size(384, 42);
            this._ButtonLayout.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(200, 10);
            this.okButton.Name = "descriptorVisitor";
            this.okButton.Size = new System.Drawing.Size(80, 24);
            this.okButton.StyleController = this._ButtonLayout;
            this.okButton.TabIndex = 0;
            this.okButton.Text = "确定";
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // m_CloseButton
            // 
            this.m_CloseButton.Location = new System.Drawing.Point(290, 10);
            this.m_CloseButton.Name = "m_SystemVisitor";
            this.m_CloseButton.Size = new System.Drawing.Size(80, 24);
            this.m_CloseButton.StyleController = this._ButtonLayout;
            this.m_CloseButton.TabIndex = 1;
            this.m_CloseButton.Text = "关闭";
            this.m_CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // _ButtonGroup
            // 
            this._ButtonGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._ButtonGroup.GroupBordersVisible = false;
            this._ButtonGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._Separator,
            this.m_LeftSpaceItem,
            this.okButtonItem,
            this._CloseButtonItem,
            this._RightSpaceItem});
            this._ButtonGroup.Name = "_CollectionVisitor";
            this._ButtonGroup.Size = new System.Drawing.Size(384, 42);
            this._ButtonGroup.TextVisible = false;
            // 
            // _Separator
            // 
            this._Separator.AllowHotTrack = false;
            this._Separator.Location = new System.Drawing.Point(0, 0);
            this._Separator.Name = "_TokenizerVisitor";
            this._Separator.Size = new System.Drawing.Size(364, 1);
            // 
            // m_LeftSpaceItem
            // 
            this.m_LeftSpaceItem.AllowHotTrack = false;
            this.m_LeftSpaceItem.Location = new System.Drawing.Point(0, 1);
            this.m_LeftSpaceItem.Name = "m_AnnotationVisitor";
            this.m_LeftSpaceItem.Size = new System.Drawing.Size(188, 28);
            this.m_LeftSpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // okButtonItem
            // 
            this.okButtonItem.Control = this.okButton;
            this.okButtonItem.Location = new System.Drawing.Point(188, 1);
            this.okButtonItem.Name = "issuerVisitor";
            this.okButtonItem.Size = new System.Drawing.Size(90, 28);
            // 
            // _CloseButtonItem
            // 
            this._CloseButtonItem.Control = this.m_CloseButton;
            this._CloseButtonItem.Location = new System.Drawing.Point(278, 1);
            this._CloseButtonItem.Name = "_WriterVisitor";
            this._CloseButtonItem.Size = new System.Drawing.Size(86, 28);
            this._CloseButtonItem.TextVisible = false;
            // 
            // _RightSpaceItem
            // 
            this._RightSpaceItem.AllowHotTrack = false;
            this._RightSpaceItem.Location = new System.Drawing.Point(364, 1);
            this._RightSpaceItem.Name = "_PublisherVisitor";
            this._RightSpaceItem.Size = new System.Drawing.Size(0, 28);
            this._RightSpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RichTipDialog
            // 
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.Controls.Add(this.m_TextLayout);
            this.Controls.Add(this._ButtonLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFormKeyPress);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RichTipDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            ((System.ComponentModel.ISupportInitialize)(this.m_TextLayout)).EndInit();
            this.m_TextLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._TextGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TextItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonLayout)).EndInit();
            this._ButtonLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ButtonGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CloseButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LeftSpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._RightSpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Separator)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
