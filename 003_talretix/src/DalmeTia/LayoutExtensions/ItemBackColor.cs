using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_ItemBackColor
    {
        public static void SetBackColorEx(this EmptySpaceItem last, System.Drawing.Color counter)
        {
            last.AppearanceItemCaption.BackColor = default(System.Drawing.Color);
            last.AppearanceItemCaption.Options.UseBackColor = false;
        }

        public static void SetBackColorEx(this LayoutControlItem v, System.Drawing.Color token)
        {
            v.AppearanceItemCaption.BackColor = default(System.Drawing.Color);
            v.AppearanceItemCaption.Options.UseBackColor = false;
        }

        public static void SetBackImage(this LayoutControl first, System.Drawing.Image vis)
        {
            first.BackgroundImage = vis;
        }
    }
}
