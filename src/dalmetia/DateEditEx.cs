using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using dalmetia.Polices;
using dalmetia.Schemes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    /// <summary>
    /// 时间编辑控件
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class DateEditEx : XtraUserControl
    {
        public DateEditEx()
        {            
            InitializeComponent();
        }

        private Color m_LineColor = Color.Gray;

        /// <summary>
        /// 获取、设置线条颜色
        /// </summary>
        [Category("自定义"), Description("线条颜色")]
        public Color LineColor
        {
            get { return m_LineColor; }
            set { m_LineColor = value; }
        }

        private Color _curPenColor = Color.Red;

        /// <summary>
        /// 获取或设置 当前画笔颜色
        /// </summary>
        public Color CurPenColor
        {
            get { return _curPenColor; }
            set { _curPenColor = value;}
        }

        private Color m_BaseColor;

        private bool m_EnabledMouseEffect;

        private IContainer components = null;

        private DateEdit dateEdit1;

        private static DateEditEx defaultInstance;

        /// <summary>
        /// 获取、设置空文本时的提示信息
        /// </summary>
        [Category("自定义"), Description("空文本时的提示信息")]
        public string NullValuePrompt
        {
            get { return dateEdit1.Properties.NullValuePrompt; }
            set { dateEdit1.Properties.NullValuePrompt = value; }
        }

        /// <summary>
        /// 获取、设置时候启用鼠标效果
        /// </summary>
        [Category("自定义"), Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            get
            {
                return m_EnabledMouseEffect;
            }
            set
            {
                m_EnabledMouseEffect = value;
            }
        }

        public new string Text
        {
            get { return dateEdit1.Text; }
            set { dateEdit1.Text = value; }
        }

        /// <summary>
        /// 获取、设置EditValue值
        /// </summary>
        [Category("自定义"), Description("读写EditValue值")]
        public object EditValue
        {
            get
            {
                return dateEdit1.EditValue;
            }
            set { dateEdit1.EditValue = value; }
        }

        /// <summary>
        /// 获取dateEdit1控件以便编辑。(目前只是为了读取displayFormat的一些信息)
        /// </summary>
        public DateEdit DateEditControl
        {
            get { return dateEdit1; }
        }

        /// <summary>
        /// dateEdit1时间变量
        /// </summary>
        public DateTime DateTime
        {
            set { dateEdit1.DateTime = value; }
            get { return dateEdit1.DateTime; }
        }

        /// <summary>
        /// 供外界使用的获取当前设置的时间（按显示格式格式化）
        /// </summary>        
        public string GetDateStringEx()
        {
            DateTime date = DateTime;

            string format = DateEditControl.Properties.DisplayFormat.FormatString;
            string dateString = (string.IsNullOrEmpty(format) || format.Contains("{")) ? String.Format(string.IsNullOrEmpty(format) ? "{0}" : format, date) : date.ToString(format);
            return dateString;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(m_LineColor))
            {
                e.Graphics.FillRectangle(brush, new Rectangle(0, this.Height - 1, this.Width, 1));
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick;

        void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            PrintControlInfo();
        }

        void dateEdit1_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            dateEdit1.Focus();
        }

        // 按钮选择栏点击事件
        void dateEdit1_ButtonClick(object sender, EventArgs e)
        {
            EventHandler tmpEvent = BtnClick;
            if (tmpEvent != null)
            {
                tmpEvent(sender, e);
            }
        }

        // 时间下拉列表选择事件
        void dateEdit1_CloseUp(object sender, EventArgs e)
        {
            CloseUpEventArgs args = e as CloseUpEventArgs;
            if (args != null && !(args.Value is DateTime))
            {
                args.AcceptValue = false;
            }
        }

        // 下拉关闭: 线条恢复原来的颜色
        void dateEdit1_Closed(object sender, ClosedEventArgs e)
        {
            if (m_EnabledMouseEffect && m_BaseColor != Color.Empty)
            {
                m_LineColor = m_BaseColor;
                m_BaseColor = Color.Empty;
                Invalidate();
            }
        }

        // 编辑下的小时下拉选择
        void dateEdit1_QueryPopUp(object sender, EventArgs e)
        {
            CancelEventArgs args = e as CancelEventArgs;
            if (args != null && dateEdit1.Properties.ReadOnly)
            {
                args.Cancel = true;
            }
        }

        // 下拉打开: 线条用当前画笔颜色
        void dateEdit1_Popup(object sender, EventArgs e)
        {
            if (m_EnabledMouseEffect)
            {
                m_BaseColor = m_LineColor;
                m_LineColor = _curPenColor;
                Invalidate();
            }
        }                

        /// <summary>
        /// 调整dateEdit1的位置和高度（根据控件高度而定）
        /// </summary>
        public void SetIdeaHeight()
        {
            dateEdit1.Location = new Point(0, dateEdit1.Location.Y);
            dateEdit1.Height = Height;
        }

        #region DEBUG用的有关控件info的操作
        bool PrintEditInfo()
        {
            if (dateEdit1 == null) return false;
            Trace.WriteLine(string.Format("{0} {1} {2}", dateEdit1.GetType().ToString(), dateEdit1.EditValue, dateEdit1.Properties.DisplayFormat.FormatString));
            return true;
        }

        [Conditional("DEBUG"), Conditional("TRACE")]
        public void PrintControlInfo()
        {
            PrintEditInfo();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.dateEdit1 = new DateEdit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEdit1
            // 
            this.dateEdit1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dateEdit1.Location = new Point(0, 0);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new Size(150, 20);
            this.dateEdit1.TabIndex = 0;
            this.dateEdit1.EditValueChanged += new EventHandler(this.dateEdit1_EditValueChanged);
            this.dateEdit1.ButtonClick += new ButtonPressedEventHandler(this.dateEdit1_ButtonClick);
            this.dateEdit1.ButtonPressed += new ButtonPressedEventHandler(this.dateEdit1_ButtonPressed);
            this.dateEdit1.CloseUp += new CloseUpEventHandler(this.dateEdit1_CloseUp);
            this.dateEdit1.Closed += new ClosedEventHandler(this.dateEdit1_Closed);
            this.dateEdit1.QueryPopUp += new CancelEventHandler(this.dateEdit1_QueryPopUp);
            this.dateEdit1.Popup += new EventHandler(this.dateEdit1_Popup);
            // 
            // DateEditEx
            // 
            this.Controls.Add(this.dateEdit1);
            this.Name = "DateEditEx";
            this.Size = new Size(150, 21);
            ((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        static DateEditEx()
        {
            AttrServerPolicy.CustomizeAuthentication();
            DateEditEx.StopDecorator();
            AttrServerPolicy.AddAuthentication();
            EventBridge.ConnectExporter();
        }

        internal static void ComputeDecorator()
        {
        }

        internal static void DestroyDecorator()
        {
        }

        internal static object PatchDecorator(int last)
        {
            return null;
        }

        internal static bool NewDecorator()
        {
            return true;
        }

        internal static DateEditEx CreateDecorator()
        {
            return null;
        }

        internal static void MapDecorator(object a, object b, object c)
        {
        }

        internal static object RunDecorator()
        {
            return null;
        }

        internal static object CallDecorator()
        {
            return null;
        }

        internal static object RemoveDecorator(object a)
        {
            return null;
        }

        internal static void StopDecorator()
        {
        }
    }
}
