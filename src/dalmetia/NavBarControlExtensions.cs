using DevExpress.XtraNavBar;

namespace dalmetia
{
    public static class NavBarControlExtensions
    {
        public static void ShowIt(this NavBarControl navBar)
        {
            navBar.Visible = true;
        }

        public static void HideIt(this NavBarControl navBar)
        {
            navBar.Visible = false;
        }
    }
}
