using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_ItemBackColor
    {
        public static void SetBackColorEx(this EmptySpaceItem item, System.Drawing.Color color)
        {
            item.AppearanceItemCaption.BackColor = color;
            item.AppearanceItemCaption.Options.UseBackColor = true;
        }

        public static void SetBackColorEx(this LayoutControlItem item, System.Drawing.Color color)
        {
            item.AppearanceItemCaption.BackColor = color;
            item.AppearanceItemCaption.Options.UseBackColor = true;
        }

        public static void SetBackImage(this LayoutControl layout, System.Drawing.Image image)
        {
            layout.BackgroundImage = image;
        }
    }
}
