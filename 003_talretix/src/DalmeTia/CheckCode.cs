#region Using directives

using System.Windows.Forms;

#endregion

namespace dalmetia
{
    public partial class CheckCode : DevExpress.XtraEditors.XtraUserControl
    {
        public CheckCode()
        {
        }
        protected override void Dispose(bool disposing)
        {
        }
    }
}
