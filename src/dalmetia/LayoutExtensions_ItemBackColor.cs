using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_ItemBackColor
    {
        public static void SetBackColorEx(this EmptySpaceItem last, System.Drawing.Color counter)
        {
            last.AppearanceItemCaption.BackColor = counter;
            last.AppearanceItemCaption.Options.UseBackColor = true;
        }

        public static void SetBackColorEx(this LayoutControlItem v, System.Drawing.Color token)
        {
            v.AppearanceItemCaption.BackColor = token;
            v.AppearanceItemCaption.Options.UseBackColor = true;
        }

        public static void SetBackImage(this LayoutControl first, System.Drawing.Image vis)
        {
            first.BackgroundImage = vis;
        }
    }
}
