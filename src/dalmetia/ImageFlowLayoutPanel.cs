using dalmetia;
using dalmetia.Polices;
namespace dalmetia
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ImageFlowLayoutPanel : ScrollFlowLayoutPanel
    {
        private IContainer components = null;

        private static ImageFlowLayoutPanel defaultInstance;

        public ImageFlowLayoutPanel()
        {
            // Painting goes through WM_PAINT into an off-screen buffer to cut flicker.
            // ResizeRedraw repaints the whole surface on every resize rather than only the exposed
            // part.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // This only defers to the base painting.
            base.OnPaint(e);            
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, but the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            
        }

        /// <summary>
        /// This runs once, before the first instance or static member is used.
        /// </summary>
        static ImageFlowLayoutPanel()
        {
            AttrServerPolicy.CustomizeAuthentication();
            ImageFlowLayoutPanel.ChangeWatcher();
            ImageFlowLayoutPanel.QueryWatcher();
            ImageFlowLayoutPanel.MoveWatcher();
        }

        internal static void QueryWatcher()
        {
        }

        internal static void PushWatcher()
        {
        }

        internal static bool RestartWatcher()
        {
            return true;
        }

        internal static ImageFlowLayoutPanel WriteWatcher()
        {
            return null;
        }

        internal static object DeleteWatcher(object a)
        {
            return null;
        }

        internal static void ChangeWatcher()
        {
        }

        internal static void MoveWatcher()
        {
        }
    }
}
