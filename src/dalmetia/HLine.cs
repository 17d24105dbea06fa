using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    public class HLine : UserControl
    {
        private int m_Offset = 0;

        private int m_X0 = 0;

        private int m_X1 = 0;

        private IContainer components = null;

        internal static HLine ManageDecorator;

        public HLine()
        {
            InitializeComponent();
        }

        [Category("自定义"), Description("上边偏移量")]
        public int Offset
        {
            get
            {
                return m_Offset;
            }
            set
            {
                m_Offset = value;
            }
        }

        [Description("横线的起始位置，默认为0"), Category("自定义")]
        public int X0
        {
            get { return m_X0; }
            set { m_X0 = value; }
        }

        [Description("横线的终止位置偏移量，默认为0"), Category("自定义")]
        public int X1
        {
            get { return m_X1; }
            set { m_X1 = value; }
        }

        /// <summary>
        /// The band's bottom edge stays at Height while Offset moves its top. Height 10 with Offset
        /// 2 gives y 7 and height 3.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Halving is done in double and truncated only after adding Offset. Height 9 with
            // Offset -1 gives y 3 and height 5.
            int y = (int)(Height / (double)2 + m_Offset);
            int height = (int)(Height / (double)2 - m_Offset);
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                // X1 is a margin from the right edge. Width 100, X0 10 and X1 20 draw from 10 to
                // 80.
                e.Graphics.FillRectangle(brush, new Rectangle(m_X0, y, Width - m_X0 - m_X1, height));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A transparent background leaves only the band visible over the parent.
        /// </summary>
        void InitializeComponent()
        {
            BackColor = Color.Transparent;
        }

        internal static void SetDecorator()
        {
        }

        internal static void CancelDecorator()
        {
        }

        internal static bool ForgotDecorator()
        {
            return true;
        }

        internal static HLine FillDecorator()
        {
            return null;
        }

        internal static object CustomizeDecorator(int last)
        {
            return null;
        }

        internal static void RevertDecorator()
        {
        }

        internal static void UpdateWatcher()
        {
        }
    }
}
