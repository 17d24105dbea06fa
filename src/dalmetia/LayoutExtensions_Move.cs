using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace dalmetia
{
    public static class LayoutExtensions_Move
    {
        public static bool SetItemPosition(this LayoutItem i, LayoutItem map, InsertType res, EMoveTypeEx ord2 = EMoveTypeEx.Inside)
        {
            try
            {
                if (ord2 == EMoveTypeEx.Inside)
                {
                    i.InsertInto(map, res);
                }
                else
                {
                    i.InsertIntoAndMove(map, res, ord2 == EMoveTypeEx.Before);
                }
                return true;
            }
            catch (Exception first)
            {
                return false;
            }
        }

        public static bool SetItemPosition(this LayoutItem first, Control second, InsertType proc, EMoveTypeEx ord2 = EMoveTypeEx.Inside)
        {
            try
            {
                if (ord2 == EMoveTypeEx.Inside)
                {
                    first.InsertInto((first.Root as LayoutControlGroup).FindItem(controlname: second.Name), proc);
                }
                else
                {
                    first.InsertIntoAndMove((first.Root as LayoutControlGroup).FindItem(controlname: second.Name), proc, ord2 == EMoveTypeEx.Before);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool SetControlPosition(this LayoutControl res, Control b, Control rule, InsertType token2, EMoveTypeEx t3 = EMoveTypeEx.Inside)
        {
            try
            {
                LayoutControlItem v1 = res.GetLayoutItem(b);
                LayoutControlItem v2 = res.GetLayoutItem(rule);
                return v1.SetItemPosition(v2, token2, t3);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool SetControlPosition(this LayoutControl last, Control result, LayoutItem dir, InsertType key2, EMoveTypeEx x3 = EMoveTypeEx.Inside)
        {
            try
            {
                LayoutControlItem v1 = last.GetLayoutItem(result);
                return v1.SetItemPosition(dir, key2, x3);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
