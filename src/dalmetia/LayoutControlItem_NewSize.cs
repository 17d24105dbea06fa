using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;

namespace dalmetia
{
    public static class LayoutControlItem_NewSize
    {
        public static void SetNewMaxWidth(this LayoutControlItem item, int width)
        {
            item.SizeConstraintsType = SizeConstraintsType.Custom;
            item.MaxSize = new System.Drawing.Size(width, item.MaxSize.Height);
        }
        public static void SetNewMinWidth(this LayoutControlItem item, int width)
        {
            item.SizeConstraintsType = SizeConstraintsType.Custom;
            item.MinSize = new System.Drawing.Size(width, item.MinSize.Height);
        }
    }
}
