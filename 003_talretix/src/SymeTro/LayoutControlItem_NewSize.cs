using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;

namespace dalmetia
{
    public static class LayoutControlItem_NewSize
    {
        public static void SetNewMaxWidth(this LayoutControlItem item, int width)
        {
        }
        public static void SetNewMinWidth(this LayoutControlItem item, int width)
        {
        }
    }
}
