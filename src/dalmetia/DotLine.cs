using dalmetia.Polices;
namespace dalmetia
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class DotLine : UserControl
    {
        private IContainer components = null;

        private static DotLine defaultInstance;

        public DotLine()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.UpdateStyles();
            InitializeComponent();
        }

        // 在控件中间画一条前景色的点线
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (System.Drawing.Pen pen = new System.Drawing.Pen(ForeColor, 1))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        void InitializeComponent()
        {
            base.SuspendLayout();
            base.Name = "DotLine";
            base.ResumeLayout(false);
        }
        #endregion

        static DotLine()
        {
            AttrServerPolicy.CustomizeAuthentication();
            DotLine.InsertDecorator();
            AttrServerPolicy.AddAuthentication();
            DotLine.RateDecorator();
        }

        internal static void ResolveDecorator()
        {
        }

        internal static void PublishDecorator()
        {
        }

        internal static bool CompareDecorator()
        {
            return true;
        }

        internal static DotLine FlushDecorator()
        {
            return default(DotLine);
        }

        internal static object EnableDecorator()
        {
            return default(object);
        }

        internal static object CountDecorator(int last)
        {
            return null;
        }

        internal static void InsertDecorator()
        {
        }

        internal static void RateDecorator()
        {
        }
    }
}
