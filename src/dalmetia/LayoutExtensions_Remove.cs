using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Remove
    {
        public static bool RemoveControlEx(this LayoutControl layout, Control ctrl)
        {
            try
            {
                LayoutControlItem layoutItem = layout.GetLayoutItem(ctrl);
                Control control = layoutItem.Control;
                Control parent = control.Parent;
                parent.Controls.Remove(control);

                LayoutControlGroup group = layoutItem.Owner as LayoutControlGroup;
                group.Remove(layoutItem);

                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
        }
    }
}
