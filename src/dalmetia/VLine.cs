using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    public class VLine : UserControl
    {
        private IContainer components;

        public VLine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 偏移量，可以控制横线的起始偏移位置
        /// </summary>
        [Description("左边偏移量")]
        [Category("自定义")]
        public int Offset { get; set; }

        [Category("自定义")]
        [Description("横线的起始位置，默认为0")]
        public int Y0 { get; set; }

        [Category("自定义")]
        [Description("横线的终止位置偏移量，默认为0")]
        public int Y1 { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // At or past the right edge the line would fall outside the control, so nothing is
            // drawn.
            if (Offset >= Width)
                return;

            // Clamping writes 0 back into the property itself, not just for this paint.
            if (Offset < 0)
                Offset = 0;

            Pen cl_pen = new Pen(Color.FromArgb(58, 132, 237), 1);
            // Y1 counts up from the bottom: Height 100 and Y1 10 end the line at y 90.
            e.Graphics.DrawLine(cl_pen, Offset, Y0, Offset, Height - Y1);
            cl_pen.Dispose();

        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components!=null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
