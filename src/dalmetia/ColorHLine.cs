using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using dalmetia.Polices;
using dalmetia.Schemes;

namespace dalmetia
{
    public class ColorHLine : UserControl
    {
        private Color m_LineColor = Color.Khaki;

        private IContainer components = null;

        private static ColorHLine defaultInstance;

        public ColorHLine()
        {
            InitializeComponent();
        }

        [Category("自定义属性"), Description("线条颜色")]
        public Color LineColor
        {
            get { return m_LineColor; }
            set { m_LineColor = value; }
        }

        /// <summary>
        /// The left half is solid and the right half fades from full opacity to transparent. Alpha
        /// 255 overrides any alpha set in LineColor. With an odd Width of 7, both halves are 3 wide
        /// and the last column stays unpainted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // A zero width would give the gradient brush two equal end points, which it rejects,
            // so painting stops here.
            if (Width <= 0) return;

            // Only the lower half is filled. With Height 5 the band starts at row 2 and is 2 rows
            // tall, leaving the last row empty.
            int y = Height / 2;
            int height = Height / 2;

            // 绘制der是半条线，所以要平分高度
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(255, m_LineColor)))
            {
                // 左半边（固定不透明）
                e.Graphics.FillRectangle(brush, new Rectangle(0, y, Width / 2, height));
            }

            // 右半边
            using (LinearGradientBrush brush = new LinearGradientBrush(new Point(Width / 2, 0), new Point(Width, 0), Color.FromArgb(255, m_LineColor), Color.FromArgb(0, m_LineColor)))
            {
                // 右半边（渐变透明）
                e.Graphics.FillRectangle(brush, new Rectangle(Width / 2, y, Width / 2, height));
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

        void InitializeComponent()
        {

        }

        static ColorHLine()
        {
            AttrServerPolicy.CustomizeAuthentication();
            AttrServerPolicy.PrintAuthentication();
            ColorHLine.InitDecorator();
            EventBridge.ConnectExporter();
        }

        internal static void InitDecorator()
        {
        }

        internal static void ConcatDecorator()
        {
        }

        internal static object InterruptDecorator(int last)
        {
            return null;
        }

        internal static bool ResetDecorator()
        {
            return true;
        }

        internal static ColorHLine PopDecorator()
        {
            return default(ColorHLine);
        }
    }
}
