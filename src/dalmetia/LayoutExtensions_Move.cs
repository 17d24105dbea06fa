using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace dalmetia
{
    public static class LayoutExtensions_Move
    {
        public static bool SetItemPosition(this LayoutItem item, LayoutItem target, InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside)
        {
            try
            {
                if (moveType == EMoveTypeEx.Inside)
                {
                    item.InsertInto(target, insertType);
                }
                else
                {
                    item.InsertIntoAndMove(target, insertType, moveType == EMoveTypeEx.Before);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool SetItemPosition(this LayoutItem item, Control target, InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside)
        {
            try
            {
                if (moveType == EMoveTypeEx.Inside)
                {
                    item.InsertInto((item.Root as LayoutControlGroup).FindItem(controlname: target.Name), insertType);
                }
                else
                {
                    item.InsertIntoAndMove((item.Root as LayoutControlGroup).FindItem(controlname: target.Name), insertType, moveType == EMoveTypeEx.Before);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool SetControlPosition(this LayoutControl layout, Control control, Control target, InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside)
        {
            try
            {
                LayoutControlItem item = layout.GetLayoutItem(control);
                LayoutControlItem targetItem = layout.GetLayoutItem(target);
                return item.SetItemPosition(targetItem, insertType, moveType);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool SetControlPosition(this LayoutControl layout, Control control, LayoutItem target, InsertType insertType, EMoveTypeEx moveType = EMoveTypeEx.Inside)
        {
            try
            {
                LayoutControlItem item = layout.GetLayoutItem(control);
                return item.SetItemPosition(target, insertType, moveType);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
