using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    public partial class RichTipDialog : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer m_ReaderVisitor = null;

        private string _OkVisitor;
        private string _CancelVisitor;

        private Timer _MockVisitor;

        LabelControl _AlgoVisitor;

        private DevExpress.XtraLayout.LayoutControl m_RepositoryVisitor;
        private DevExpress.XtraLayout.LayoutControlGroup _FilterVisitor;
        private DevExpress.XtraLayout.LayoutControlItem _ClientVisitor;
        private DevExpress.XtraEditors.SimpleButton m_SystemVisitor;
        private DevExpress.XtraEditors.SimpleButton descriptorVisitor;
        private DevExpress.XtraLayout.LayoutControl _IdentifierVisitor;
        private DevExpress.XtraLayout.LayoutControlGroup _CollectionVisitor;
        private DevExpress.XtraLayout.LayoutControlItem issuerVisitor;
        private DevExpress.XtraLayout.LayoutControlItem _WriterVisitor;
        private DevExpress.XtraLayout.EmptySpaceItem m_AnnotationVisitor;
        private DevExpress.XtraLayout.EmptySpaceItem _PublisherVisitor;
        private DevExpress.XtraLayout.SimpleSeparator _TokenizerVisitor;

        public string OkBtnText
        {
            get
            {
                return this.descriptorVisitor.Text;
            }
            set
            {
                this.descriptorVisitor.Text = value;
            }
        }
        public string CloseBtnText
        {
            get
            {
                return this.m_SystemVisitor.Text;
            }
            set
            {
                this.m_SystemVisitor.Text = value;
            }
        }

        public RichTipDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.issuerVisitor.TextVisible = false;


            this.descriptorVisitor.Click += (s, e) => RateVisitor();
            this.m_SystemVisitor.Click += (s, e) => RateVisitor();

            this._OkVisitor = this.descriptorVisitor.Text;
            this._CancelVisitor = this.m_SystemVisitor.Text;

            this._MockVisitor = new Timer();
            this._MockVisitor.Interval = 1000;
            this._MockVisitor.Tick += CreateVisitor;

            this._AlgoVisitor = new LabelControl();
            this._AlgoVisitor.Size = new Size(100, 90);
            this._AlgoVisitor.Font = new Font(this._AlgoVisitor.Font.Name, 16);
            this._AlgoVisitor.ForeColor = Color.White;
            this._AlgoVisitor.BackColor = Color.FromArgb(90, 90, 90);
            this._AlgoVisitor.Location = new Point(
                (this.Width - this._AlgoVisitor.Width) / 2, 
                10);
            this.Controls.Add(this._AlgoVisitor);
            this._AlgoVisitor.BringToFront();
        }

        public bool Setting(string spec, int tokenY = 2)
        {
            this.m_TextVisitor.Text = spec;
            // 按钮: eConfirmButtonSelect 只显示确定, eCloseButtonSelect 只显示关闭 (到时自动关闭), 其余两个都显示
            this.issuerVisitor.Visibility = tokenY == (int)EDialogButtonResult.eCloseButtonSelect
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this._WriterVisitor.Visibility = tokenY == (int)EDialogButtonResult.eConfirmButtonSelect
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.Shown -= PopVisitor;
            if (tokenY == (int)EDialogButtonResult.eCloseButtonSelect)
                this.Shown += PopVisitor;
            return this.ShowDialog() == DialogResult.OK;
        }

        private void EnableVisitor(object def, EventArgs result)
        {
        }

        private void CustomizeVisitor(object key, EventArgs vis)
        {
            this.Controls.Add(this._AlgoVisitor);
            this._AlgoVisitor.BringToFront();
        }

        private void RegisterVisitor(object ident, EventArgs reg)
        {
            this.Controls.Add(this._AlgoVisitor);
            this._AlgoVisitor.BringToFront();
        }

        public void SetFontSize(float key)
        {
            this._IdentifierVisitor.Font = new Font(this._IdentifierVisitor.Font.Name, key);
        }

        private void CreateVisitor(object task, EventArgs col)
        {
            this._MockVisitor.Enabled = false;
            RateVisitor();
        }

        private void PopVisitor(object first, EventArgs ord)
        {
            this._MockVisitor.Enabled = true;
            this._AlgoVisitor.Visible = false;
        }

        private void ViewVisitor(object last, KeyPressEventArgs cust)
        {
            if (cust.KeyChar.ToString() == this._OkVisitor
                || cust.KeyChar.ToString() == this._CancelVisitor
                || cust.KeyChar == '\r')
            {
                this.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.m_ReaderVisitor != null))
            {
                this.m_ReaderVisitor.Dispose();
            }
            if (disposing)
                this._MockVisitor.Dispose();
            base.Dispose(disposing);
        }

        private void RateVisitor()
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
