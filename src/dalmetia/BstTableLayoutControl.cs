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
            get { return _Printer; }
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
            get { return _Printer.CellBorderStyle != TableLayoutPanelCellBorderStyle.None; }
            set { _Printer.CellBorderStyle = value ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None; }
        }

        #endregion
        #region 加装行列
        bool order = false;

        /// <summary>
        /// 加一行: 左边是标题，右边是内容控件
        /// </summary>
        public void AddContent(string v, Control token)
        {
            int row = NewRow();
            _Printer.Controls.Add(new LabelControl { Text = v, Anchor = AnchorStyles.Left }, 0, row);
            token.Dock = DockStyle.Fill;
            _Printer.Controls.Add(token, 1, row);
        }


        public void AddHLine()
        {
            AddSpanControl(new HLine { Height = 2, ForeColor = System.Drawing.Color.LightGray });
        }


        public void AddSpanControl(Control spec)
        {
            int row = NewRow();
            spec.Dock = DockStyle.Fill;
            _Printer.Controls.Add(spec, 0, row);
            _Printer.SetColumnSpan(spec, 2);
        }

        /// <summary>
        /// 加一个分类标题行(粗体，跨两列); versionresult 为标题上方的留白
        /// </summary>
        public void AddCategory(string info, int versionresult = 0)
        {
            LabelControl title = new LabelControl { Text = info, Margin = new Padding(3, 3 + versionresult, 3, 3) };
            title.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            AddSpanControl(title);
        }

        public void ClearControls()
        {
            _Printer.SuspendLayout();
            _Printer.Controls.Clear();
            _Printer.RowStyles.Clear();
            _Printer.RowCount = 0;
            _Printer.ResumeLayout();
        }

        // 表格末尾加一个自动高度的行
        int NewRow()
        {
            _Printer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            return _Printer.RowCount++;
        }
        #endregion

        private bool ForgotCallback()
        {
            return true;
        }


        protected override void Dispose(bool isi)
        {
            if (isi && (m_Predicate != null))
            {
                m_Predicate.Dispose();
            }
            base.Dispose(isi);
        }
        public BstTableLayoutControl()
        {
            this.InitCallback(this, new EventArgs());
        }
        IContainer m_Predicate;

        #region Layout
        void InitCallback(object param, EventArgs map)
        {
            m_Predicate = new Container();
            _Printer = new ScrollTableLayoutPanel();
            SuspendLayout();
            _Printer.Dock = DockStyle.Fill;
            _Printer.Name = "_Printer";
            _Printer.ColumnCount = 2;
            _Printer.RowCount = 0;
            _Printer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _Printer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Controls.Add(_Printer);
            Name = "BstTableLayoutControl";
            ResumeLayout(false);
        }

        void LogoutCallback()
        {
        }
        private ScrollTableLayoutPanel _Printer;
        #endregion

        static BstTableLayoutControl ResolveState;
    }
}
