using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Find
    {
        public static T FindLayoutItemEx<T>(this LayoutControl def, string connection) where T : BaseLayoutItem
        {
            LayoutControlGroup rootgroup = def.Root;
            var strItemName = connection;
            return rootgroup.FindLayoutItem<T>(o => o.Name.Split('_').ElementAtOrDefault(1) == strItemName);
        }

        public static LayoutControlItem FindLayoutItemByControlNameEx(this LayoutControl def, string reg)
        {
            return def.FindLayoutItem(o => o.Control.Name == reg);
        }

        public static LayoutControlItem FindLayoutItemByControlEx(this LayoutControl setup, Control map)
        {
            return setup.FindLayoutItem(o => o.Control == map);
        }

        public static T FindControlEx<T>(this LayoutControl layout, string vis) where T : Control
        {
            return layout.FindLayoutItem(o => o.Control.Name == vis)?.Control as T;
        }

        public static LayoutControlItem GetLayoutItem(this LayoutControl value, Control pred)
        {
            LayoutControlGroup rootgroup = value.Root;
            string strControlName = pred.Name;
            return rootgroup.FindItem(controlname: pred.Name);
        }

        public static LayoutControlItem GetLayoutItemInGroup(this LayoutControlGroup key, Control pred)
        {
            LayoutControlGroup rootgroup = key;
            string strControlName = pred.Name;
            return rootgroup.FindItem<LayoutControlItem>(Filter: o =>
            {
                if (o is LayoutControlItem)
                {
                    var v = o as LayoutControlItem;
                    if (v.Control == null)
                    {
                        return false;
                    }
                    return v.Control.Name == strControlName;
                }
                return false;
            });
        }
    }
}
