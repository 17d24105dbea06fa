using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Print
    {
        public static void PrintInfos(this LayoutControl layout)
        {
            layout.Root.PrintInfos();
        }

        public static void PrintInfos(this LayoutItem item)
        {
            item.ListLayoutItems(item.Root);
        }
    }
}
