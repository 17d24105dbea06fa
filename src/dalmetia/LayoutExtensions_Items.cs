using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace dalmetia
{
    /// <summary>
    /// 布局项的查找、移动与打印
    /// </summary>
    public static class LayoutExtensions_Items
    {
        /// <summary>
        /// 布局中所有带控件的项
        /// </summary>
        public static IEnumerable<LayoutControlItem> GetItems(this LayoutControl layout)
        {
            return layout.Root.ListItems().OfType<LayoutControlItem>();
        }

        public static LayoutControlItem FindLayoutItem(this LayoutControl layout, Func<LayoutControlItem, bool> filter)
        {
            return layout.GetItems().Where(o => o.Control != null).FirstOrDefault(filter);
        }

        public static T FindLayoutItem<T>(this LayoutControlGroup group, Func<T, bool> filter) where T : BaseLayoutItem
        {
            return group.ListItems().OfType<T>().FirstOrDefault(filter);
        }

        public static T FindItem<T>(this LayoutControlGroup group, Func<BaseLayoutItem, bool> Filter) where T : BaseLayoutItem
        {
            return group.ListItems().Where(Filter).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// 按控件名找项
        /// </summary>
        public static LayoutControlItem FindItem(this LayoutControlGroup group, string controlname)
        {
            return group.FindItem<LayoutControlItem>(Filter: o => o is LayoutControlItem && ((LayoutControlItem)o).Control != null
                && ((LayoutControlItem)o).Control.Name == controlname);
        }

        /// <summary>
        /// 把项移到目标项旁边 (Left/Top 在前, Right/Bottom 在后)
        /// </summary>
        public static void InsertInto(this LayoutItem item, LayoutItem target, InsertType type)
        {
            item.InsertIntoAndMove(target, type, type == InsertType.Left || type == InsertType.Top);
        }

        public static void InsertIntoAndMove(this LayoutItem item, LayoutItem target, InsertType type, bool before)
        {
            LayoutControlGroup group = target.Owner as LayoutControlGroup;
            if (group == null || item == target)
            {
                throw new InvalidOperationException("目标项不在组中");
            }
            group.AddItem(item, target, type); // 按 InsertType 放到目标的一侧
            group.Items.Remove(item);
            int index = group.Items.IndexOf(target);
            group.Items.Insert(before ? index : index + 1, item);
        }

        /// <summary>
        /// 打印组下所有项的信息
        /// </summary>
        public static void ListLayoutItems(this LayoutItem item, LayoutItem root)
        {
            LayoutControlGroup group = root as LayoutControlGroup;
            if (group == null)
            {
                return;
            }
            foreach (BaseLayoutItem o in group.ListItems())
            {
                Trace.WriteLine(string.Format("{0} [{1}] {2} {3} {4}", o.GetType().Name, o.Name, o.Text, o.Location, o.Size));
            }
        }

        private static IEnumerable<BaseLayoutItem> ListItems(this LayoutControlGroup group)
        {
            foreach (BaseLayoutItem o in group.Items)
            {
                yield return o;
                if (o is LayoutControlGroup)
                {
                    foreach (BaseLayoutItem c in ((LayoutControlGroup)o).ListItems())
                    {
                        yield return c;
                    }
                }
            }
        }
    }
}
