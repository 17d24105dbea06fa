using DevExpress.XtraNavBar;

namespace dalmetia
{
    public static class NavBarControlExtensions
    {
        public static void ShowIt(this NavBarControl i)
        {
            i.Visible = true;
        }

        public static void HideIt(this NavBarControl spec)
        {
            spec.Visible = false;
        }
    }
}
