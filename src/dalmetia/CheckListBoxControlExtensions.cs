using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace dalmetia
{
    public static class CheckListBoxControlExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDataSourceEx(this DevExpress.XtraEditors.CheckedListBoxControl listBox, System.Collections.Generic.IList<MyCheckedComboItem> items)
        {
            listBox.Items.Clear();
            foreach (MyCheckedComboItem item in items) listBox.Items.Add(item, item.bChecked);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.Generic.List<MyCheckedComboItem> GetCheckedItemsEx(this DevExpress.XtraEditors.CheckedListBoxControl listBox)
        {
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<MyCheckedComboItem>(listBox.CheckedItems));
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetCheckedByTextListEx(this DevExpress.XtraEditors.CheckedListBoxControl listBox, System.Collections.Generic.List<string> texts)
        {
            return listBox.SetCheckedEx(o => texts.Contains(o.sText), texts.Count);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetCheckedByValueListEx<T>(this DevExpress.XtraEditors.CheckedListBoxControl listBox, System.Collections.Generic.List<T> values)
        {
            return listBox.SetCheckedEx(o => o.Value is T && values.Contains((T)o.Value), values.Count);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.Generic.List<MyCheckedComboItem> GetCheckedItemsEx2(this DevExpress.XtraEditors.CheckedListBoxControl listBox)
        {
            List<MyCheckedComboItem> list = new List<MyCheckedComboItem>();
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                MyCheckedComboItem item = listBox.Items[i] as MyCheckedComboItem;
                if (item == null) continue;
                item.bChecked = listBox.GetItemChecked(i);
                if (item.bChecked) list.Add(item);
            }
            return list;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetBackColorEx(this DevExpress.XtraEditors.CheckedListBoxControl listBox, System.Drawing.Color color)
        {
            listBox.BackColor = color;
            return true;
        }

        // 按条件勾选各项, 勾中的个数等于要找的个数时返回true
        private static bool SetCheckedEx(this DevExpress.XtraEditors.CheckedListBoxControl listBox, System.Func<MyCheckedComboItem, bool> match, int count)
        {
            int found = 0;
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                MyCheckedComboItem item = listBox.Items[i] as MyCheckedComboItem;
                bool check = item != null && match(item);
                listBox.SetItemChecked(i, check);
                if (item != null) item.bChecked = check;
                if (check) found++;
            }
            return found == count;
        }
    }
}
