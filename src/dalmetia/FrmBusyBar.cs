using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    public class FrmBusyBar : DevExpress.XtraEditors.XtraForm
    {
        private SCrossPageData crossPageData;
        private IContainer components;
        private ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public SCrossPageData CrossPageData
        {
            get
            {
                return this.crossPageData;
            }

            set
            {
                this.crossPageData = value;
            }
        }

        public FrmBusyBar()
        {
            InitializeComponent();
        }

        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.CrossPageData != null)
            {
                this.Invoke(new Action(() =>
                {
                    this.CrossPageData.ComplateAction?.Invoke(e);
                    this.Close();
                }));
            }
        }

        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.CrossPageData != null)
            {
                this.Invoke(new Action(() =>
                {
                    this.progressBar1.Value = e.ProgressPercentage;
                }));
            }
        }

        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.CrossPageData != null)
            {
                this.CrossPageData.SomthingAction((BackgroundWorker)sender, e);
            }
        }

        private void FrmBusyBar_Shown(object sender, EventArgs e)
        {
            if (CrossPageData != null)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void FrmBusyBar_Load(object sender, EventArgs e)
        {
            if (CrossPageData != null)
            {
                this.Text = CrossPageData.Title;
                this.progressBar1.Maximum = CrossPageData.Maximum;
            }
        }

        private void FrmBusyBar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && this.backgroundWorker1.IsBusy)
            {
                e.Cancel = true;
                return;
            }
          
        }

        public static void OpenProgress(string title, int max, bool canCancle, Action<BackgroundWorker, DoWorkEventArgs> action, Action<RunWorkerCompletedEventArgs> resultCallback)
        {
            FrmBusyBar frm = new FrmBusyBar();
            frm.CrossPageData = new SCrossPageData();
             
            frm.CrossPageData.Title = title;
            frm.CrossPageData.Maximum = max;
            frm.CrossPageData.AllowCancle = canCancle;
            frm.CrossPageData.SomthingAction = action;
            frm.CrossPageData.ComplateAction = resultCallback;

            frm.ShowDialog();
            frm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(376, 26);
            this.progressBar1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.progressBar1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(400, 50);
            this.layoutControl1.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(400, 50);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.progressBar1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(380, 30);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmBusyBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 50);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmBusyBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBusyBar_FormClosing);
            this.Load += new System.EventHandler(this.FrmBusyBar_Load);
            this.Shown += new System.EventHandler(this.FrmBusyBar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        public class SCrossPageData
        {
            private string title;
            private int maximum;
            private bool allowCancle;
            private bool autoClosedAfterComplated;
            private Action<BackgroundWorker, DoWorkEventArgs> somthingAction;
            private Action<RunWorkerCompletedEventArgs> complateAction;

            public string Title
            {
                get
                {
                    return this.title;
                }

                set
                {
                    this.title = value;
                }
            }

            public int Maximum
            {
                get
                {
                    return this.maximum;
                }

                set
                {
                    this.maximum = value;
                }
            }

            public bool AllowCancle
            {
                get
                {
                    return this.allowCancle;
                }

                set
                {
                    this.allowCancle = value;
                }
            }

            public bool AutoClosedAfterComplated
            {
                get
                {
                    return this.autoClosedAfterComplated;
                }

                set
                {
                    this.autoClosedAfterComplated = value;
                }
            }

            public Action<BackgroundWorker, DoWorkEventArgs> SomthingAction
            {
                get
                {
                    return this.somthingAction;
                }

                set
                {
                    this.somthingAction = value;
                }
            }

            public Action<RunWorkerCompletedEventArgs> ComplateAction
            {
                get
                {
                    return this.complateAction;
                }

                set
                {
                    this.complateAction = value;
                }
            }
        }
    }
}
