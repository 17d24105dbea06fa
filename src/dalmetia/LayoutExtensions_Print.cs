using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Print
    {
        public static void PrintInfos(this LayoutControl setup)
        {
            setup.Root.PrintInfos();
        }

        public static void PrintInfos(this LayoutItem res)
        {
            res.ListLayoutItems(res.Root);
        }
    }
}
