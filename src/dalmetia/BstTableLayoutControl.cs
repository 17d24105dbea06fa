using dalmetia.Polices;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace dalmetia
{
    public class BstTableLayoutControl : XtraUserControl
    {
        public ScrollTableLayoutPanel xTableLayoutPanel
        {
            get { return _TablePanel; }
        }

        static BstTableLayoutControl()
        {
            AttrServerPolicy.CustomizeAuthentication();
            ManageState();
            AttrServerPolicy.AddAuthentication();
            ForgotState();
        }

        internal static void CountState()
        { }

        internal static void InsertState()
        { }

        internal static bool PublishState()
        {
            return true;
        }

        internal static BstTableLayoutControl EnableState()
        {
            return null;
        }

        internal static object RateState(int last)
        {
            return null;
        }

        internal static void ManageState()
        { }

        internal static void ForgotState()
        { }

        #region UI设置模式

        /// <summary>
        /// 调试时显示单元格边框
        /// </summary>
        public bool IsDebug
        {
            get { return _TablePanel.CellBorderStyle != TableLayoutPanelCellBorderStyle.None; }
            set { _TablePanel.CellBorderStyle = value ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None; }
        }

        #endregion
        #region 加装行列
        bool order = false;

        /// <summary>
        /// 加一行: 左边是标题，右边是内容控件
        /// </summary>
        public void AddContent(string caption, Control control)
        {
            int row = NewRow();
            _TablePanel.Controls.Add(new LabelControl { Text = caption, Anchor = AnchorStyles.Left }, 0, row);
            control.Dock = DockStyle.Fill;
            _TablePanel.Controls.Add(control, 1, row);
        }


        public void AddHLine()
        {
            AddSpanControl(new HLine { Height = 2, ForeColor = System.Drawing.Color.LightGray });
        }


        public void AddSpanControl(Control control)
        {
            int row = NewRow();
            control.Dock = DockStyle.Fill;
            _TablePanel.Controls.Add(control, 0, row);
            _TablePanel.SetColumnSpan(control, 2);
        }

        /// <summary>
        /// 加一个分类标题行(粗体，跨两列); topMargin 为标题上方的留白
        /// </summary>
        public void AddCategory(string caption, int topMargin = 0)
        {
            LabelControl title = new LabelControl { Text = caption, Margin = new Padding(3, 3 + topMargin, 3, 3) };
            title.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            AddSpanControl(title);
        }

        public void ClearControls()
        {
            _TablePanel.SuspendLayout();
            _TablePanel.Controls.Clear();
            _TablePanel.RowStyles.Clear();
            _TablePanel.RowCount = 0;
            _TablePanel.ResumeLayout();
        }

        // 表格末尾加一个自动高度的行
        int NewRow()
        {
            _TablePanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            return _TablePanel.RowCount++;
        }
        #endregion

        private bool ForgotCallback()
        {
            return true;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public BstTableLayoutControl()
        {
            this.InitializeComponent(this, new EventArgs());
        }
        IContainer components;

        #region Layout
        void InitializeComponent(object sender, EventArgs e)
        {
            components = new Container();
            _TablePanel = new ScrollTableLayoutPanel();
            SuspendLayout();
            _TablePanel.Dock = DockStyle.Fill;
            _TablePanel.Name = "_Printer";
            _TablePanel.ColumnCount = 2;
            _TablePanel.RowCount = 0;
            _TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Controls.Add(_TablePanel);
            Name = "BstTableLayoutControl";
            ResumeLayout(false);
        }

        void LogoutCallback()
        {
        }
        private ScrollTableLayoutPanel _TablePanel;
        #endregion

        static BstTableLayoutControl ResolveState;
    }
}
