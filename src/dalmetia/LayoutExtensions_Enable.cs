using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Enable
    {
        public static void SetItemVisibleEx(this LayoutControl layout, Control control, bool visible)
        {
            var layoutItem = layout.GetLayoutItem(control);
            if (layoutItem != null)
            {
                layoutItem.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public static void SetControlVisibleEx(this LayoutControl layout, Control control, bool visible)
        {
            layout.SetItemVisibleEx(control, visible);
            control.Visible = visible;
        }

        public static void SetControlEnableEx(this LayoutControl layout, Control control, bool enabled)
        {
            if (layout.GetLayoutItem(control) is LayoutControlItem layoutItem) layoutItem.Enabled = enabled;
            control.Enabled = enabled;
        }

        public static void SetOptionsFocusFalse(this LayoutControl layout)
        {
            foreach (LayoutControlItem item in layout.GetItems())
            {
                if (item.Control is ComboBoxEdit)
                {
                    ((ComboBoxEdit)item.Control).Properties.AutoComplete = false;
                }
                else if (item.Control is CheckEdit)
                {
                    ((CheckEdit)item.Control).Properties.AllowFocused = false;
                }
            }
            layout.OptionsFocus.AllowFocusTabbedGroups = false;
            layout.OptionsFocus.AllowFocusGroups = false;
            layout.OptionsFocus.AllowFocusControlOnActivatedTab = false;
        }
    }
}
