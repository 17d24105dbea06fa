#region Using directives

using System.Windows.Forms;

#endregion

namespace dalmetia
{
    public partial class CheckCode : DevExpress.XtraEditors.XtraUserControl
    {
        public CheckCode()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
