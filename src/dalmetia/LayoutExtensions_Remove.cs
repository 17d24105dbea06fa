using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Remove
    {
        public static bool RemoveControlEx(this LayoutControl i, Control visitor)
        {
            try
            {
                LayoutControlItem filteritem = i.GetLayoutItem(visitor);
                Control control = filteritem.Control;
                Control parent = control.Parent;
                parent.Controls.Remove(control);

                LayoutControlGroup controlitem = filteritem.Owner as LayoutControlGroup;
                controlitem.Remove(filteritem);

                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
        }
    }
}
