using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Find
    {
        public static T FindLayoutItemEx<T>(this LayoutControl layout, string strItemName) where T : BaseLayoutItem
        {
            LayoutControlGroup rootgroup = layout.Root;
            return rootgroup.FindLayoutItem<T>(o => o.Name.Split('_').ElementAtOrDefault(1) == strItemName);
        }

        public static LayoutControlItem FindLayoutItemByControlNameEx(this LayoutControl layout, string controlName)
        {
            return layout.FindLayoutItem(o => o.Control.Name == controlName);
        }

        public static LayoutControlItem FindLayoutItemByControlEx(this LayoutControl layout, Control control)
        {
            return layout.FindLayoutItem(o => o.Control == control);
        }

        public static T FindControlEx<T>(this LayoutControl layout, string controlName) where T : Control
        {
            return layout.FindLayoutItem(o => o.Control.Name == controlName)?.Control as T;
        }

        public static LayoutControlItem GetLayoutItem(this LayoutControl layout, Control control)
        {
            LayoutControlGroup rootgroup = layout.Root;
            return rootgroup.FindItem(controlname: control.Name);
        }

        public static LayoutControlItem GetLayoutItemInGroup(this LayoutControlGroup group, Control control)
        {
            string strControlName = control.Name;
            return group.FindItem<LayoutControlItem>(Filter: o =>
            {
                if (o is LayoutControlItem)
                {
                    var item = o as LayoutControlItem;
                    if (item.Control == null)
                    {
                        return false;
                    }
                    return item.Control.Name == strControlName;
                }
                return false;
            });
        }
    }
}
