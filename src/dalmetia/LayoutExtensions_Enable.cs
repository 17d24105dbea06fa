using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutExtensions_Enable
    {
        public static void SetItemVisibleEx(this LayoutControl config, Control ivk, bool isconsumer)
        {
            var layoutItem = config.GetLayoutItem(ivk);
            if (layoutItem != null)
            {
                layoutItem.Visibility = isconsumer ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public static void SetControlVisibleEx(this LayoutControl item, Control b, bool ishelper)
        {
            item.SetItemVisibleEx(b, ishelper);
            b.Visible = ishelper;
        }

        public static void SetControlEnableEx(this LayoutControl item, Control result, bool isconsumer)
        {
            if (item.GetLayoutItem(result) is LayoutControlItem layoutItem) layoutItem.Enabled = isconsumer;
            result.Enabled = isconsumer;
        }

        public static void SetOptionsFocusFalse(this LayoutControl reference)
        {
            foreach (LayoutControlItem item in reference.GetItems())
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
            reference.OptionsFocus.AllowFocusTabbedGroups = false;
            reference.OptionsFocus.AllowFocusGroups = false;
            reference.OptionsFocus.AllowFocusControlOnActivatedTab = false;
        }
    }
}
