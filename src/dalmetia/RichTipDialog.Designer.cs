namespace dalmetia
{
    partial class RichTipDialog
    {
        private DevExpress.XtraEditors.LabelControl m_TextVisitor;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_ReaderVisitor = new System.ComponentModel.Container();
            this.m_RepositoryVisitor = new DevExpress.XtraLayout.LayoutControl();
            this.m_TextVisitor = new DevExpress.XtraEditors.LabelControl();
            this._FilterVisitor = new DevExpress.XtraLayout.LayoutControlGroup();
            this._ClientVisitor = new DevExpress.XtraLayout.LayoutControlItem();
            this._IdentifierVisitor = new DevExpress.XtraLayout.LayoutControl();
            this.descriptorVisitor = new DevExpress.XtraEditors.SimpleButton();
            this.m_SystemVisitor = new DevExpress.XtraEditors.SimpleButton();
            this._CollectionVisitor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.issuerVisitor = new DevExpress.XtraLayout.LayoutControlItem();
            this._WriterVisitor = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_AnnotationVisitor = new DevExpress.XtraLayout.EmptySpaceItem();
            this._PublisherVisitor = new DevExpress.XtraLayout.EmptySpaceItem();
            this._TokenizerVisitor = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepositoryVisitor)).BeginInit();
            this.m_RepositoryVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FilterVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ClientVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._IdentifierVisitor)).BeginInit();
            this._IdentifierVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._CollectionVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issuerVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._WriterVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnnotationVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PublisherVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._TokenizerVisitor)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RepositoryVisitor
            // 
            this.m_RepositoryVisitor.Controls.Add(this.m_TextVisitor);
            this.m_RepositoryVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_RepositoryVisitor.Location = new System.Drawing.Point(0, 0);
            this.m_RepositoryVisitor.Name = "m_RepositoryVisitor";
            this.m_RepositoryVisitor.Root = this._FilterVisitor;
            this.m_RepositoryVisitor.Size = new System.Drawing.Size(384, 120);
            this.m_RepositoryVisitor.TabIndex = 0;
            // 
            // m_TextVisitor
            // 
            this.m_TextVisitor.AutoSize = false;
            this.m_TextVisitor.Location = new System.Drawing.Point(12, 12);
            this.m_TextVisitor.Name = "m_TextVisitor";
            this.m_TextVisitor.Size = new System.Drawing.Size(360, 96);
            this.m_TextVisitor.StyleController = this.m_RepositoryVisitor;
            this.m_TextVisitor.TabIndex = 0;
            this.m_TextVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _FilterVisitor
            // 
            this._FilterVisitor.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._FilterVisitor.GroupBordersVisible = false;
            this._FilterVisitor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._ClientVisitor});
            this._FilterVisitor.Name = "_FilterVisitor";
            this._FilterVisitor.Size = new System.Drawing.Size(384, 120);
            this._FilterVisitor.TextVisible = false;
            // 
            // _ClientVisitor
            // 
            this._ClientVisitor.Control = this.m_TextVisitor;
            this._ClientVisitor.Location = new System.Drawing.Point(0, 0);
            this._ClientVisitor.Name = "_ClientVisitor";
            this._ClientVisitor.Size = new System.Drawing.Size(364, 100);
            this._ClientVisitor.TextVisible = false;
            // 
            // _IdentifierVisitor
            // 
            this._IdentifierVisitor.Controls.Add(this.descriptorVisitor);
            this._IdentifierVisitor.Controls.Add(this.m_SystemVisitor);
            this._IdentifierVisitor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._IdentifierVisitor.Location = new System.Drawing.Point(0, 120);
            this._IdentifierVisitor.Name = "_IdentifierVisitor";
            this._IdentifierVisitor.Root = this._CollectionVisitor;
            this._IdentifierVisitor.Size = new System.Drawing.Size(384, 42);
            this._IdentifierVisitor.TabIndex = 1;
            // 
            // descriptorVisitor
            // 
            this.descriptorVisitor.Location = new System.Drawing.Point(200, 10);
            this.descriptorVisitor.Name = "descriptorVisitor";
            this.descriptorVisitor.Size = new System.Drawing.Size(80, 24);
            this.descriptorVisitor.StyleController = this._IdentifierVisitor;
            this.descriptorVisitor.TabIndex = 0;
            this.descriptorVisitor.Text = "确定";
            this.descriptorVisitor.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // m_SystemVisitor
            // 
            this.m_SystemVisitor.Location = new System.Drawing.Point(290, 10);
            this.m_SystemVisitor.Name = "m_SystemVisitor";
            this.m_SystemVisitor.Size = new System.Drawing.Size(80, 24);
            this.m_SystemVisitor.StyleController = this._IdentifierVisitor;
            this.m_SystemVisitor.TabIndex = 1;
            this.m_SystemVisitor.Text = "关闭";
            this.m_SystemVisitor.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // _CollectionVisitor
            // 
            this._CollectionVisitor.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._CollectionVisitor.GroupBordersVisible = false;
            this._CollectionVisitor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._TokenizerVisitor,
            this.m_AnnotationVisitor,
            this.issuerVisitor,
            this._WriterVisitor,
            this._PublisherVisitor});
            this._CollectionVisitor.Name = "_CollectionVisitor";
            this._CollectionVisitor.Size = new System.Drawing.Size(384, 42);
            this._CollectionVisitor.TextVisible = false;
            // 
            // _TokenizerVisitor
            // 
            this._TokenizerVisitor.AllowHotTrack = false;
            this._TokenizerVisitor.Location = new System.Drawing.Point(0, 0);
            this._TokenizerVisitor.Name = "_TokenizerVisitor";
            this._TokenizerVisitor.Size = new System.Drawing.Size(364, 1);
            // 
            // m_AnnotationVisitor
            // 
            this.m_AnnotationVisitor.AllowHotTrack = false;
            this.m_AnnotationVisitor.Location = new System.Drawing.Point(0, 1);
            this.m_AnnotationVisitor.Name = "m_AnnotationVisitor";
            this.m_AnnotationVisitor.Size = new System.Drawing.Size(188, 28);
            this.m_AnnotationVisitor.TextSize = new System.Drawing.Size(0, 0);
            // 
            // issuerVisitor
            // 
            this.issuerVisitor.Control = this.descriptorVisitor;
            this.issuerVisitor.Location = new System.Drawing.Point(188, 1);
            this.issuerVisitor.Name = "issuerVisitor";
            this.issuerVisitor.Size = new System.Drawing.Size(90, 28);
            // 
            // _WriterVisitor
            // 
            this._WriterVisitor.Control = this.m_SystemVisitor;
            this._WriterVisitor.Location = new System.Drawing.Point(278, 1);
            this._WriterVisitor.Name = "_WriterVisitor";
            this._WriterVisitor.Size = new System.Drawing.Size(86, 28);
            this._WriterVisitor.TextVisible = false;
            // 
            // _PublisherVisitor
            // 
            this._PublisherVisitor.AllowHotTrack = false;
            this._PublisherVisitor.Location = new System.Drawing.Point(364, 1);
            this._PublisherVisitor.Name = "_PublisherVisitor";
            this._PublisherVisitor.Size = new System.Drawing.Size(0, 28);
            this._PublisherVisitor.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RichTipDialog
            // 
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.Controls.Add(this.m_RepositoryVisitor);
            this.Controls.Add(this._IdentifierVisitor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ViewVisitor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RichTipDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            ((System.ComponentModel.ISupportInitialize)(this.m_RepositoryVisitor)).EndInit();
            this.m_RepositoryVisitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FilterVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ClientVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._IdentifierVisitor)).EndInit();
            this._IdentifierVisitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._CollectionVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issuerVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._WriterVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnnotationVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PublisherVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._TokenizerVisitor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
