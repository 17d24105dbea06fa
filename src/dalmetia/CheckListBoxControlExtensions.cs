using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace dalmetia
{
    public static class CheckListBoxControlExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetDataSourceEx(this DevExpress.XtraEditors.CheckedListBoxControl ident, System.Collections.Generic.IList<MyCheckedComboItem> token)
        {
            ident.Items.Clear();
            foreach (MyCheckedComboItem item in token) ident.Items.Add(item, item.bChecked);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.Generic.List<MyCheckedComboItem> GetCheckedItemsEx(this DevExpress.XtraEditors.CheckedListBoxControl first)
        {
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<MyCheckedComboItem>(first.CheckedItems));
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetCheckedByTextListEx(this DevExpress.XtraEditors.CheckedListBoxControl key, System.Collections.Generic.List<string> cust)
        {
            return key.SetCheckedEx(o => cust.Contains(o.sText), cust.Count);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetCheckedByValueListEx<T>(this DevExpress.XtraEditors.CheckedListBoxControl reference, System.Collections.Generic.List<T> cfg)
        {
            return reference.SetCheckedEx(o => o.Value is T && cfg.Contains((T)o.Value), cfg.Count);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.Generic.List<MyCheckedComboItem> GetCheckedItemsEx2(this DevExpress.XtraEditors.CheckedListBoxControl res)
        {
            List<MyCheckedComboItem> list = new List<MyCheckedComboItem>();
            for (int i = 0; i < res.Items.Count; i++)
            {
                MyCheckedComboItem item = res.Items[i] as MyCheckedComboItem;
                if (item == null) continue;
                item.bChecked = res.GetItemChecked(i);
                if (item.bChecked) list.Add(item);
            }
            return list;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetBackColorEx(this DevExpress.XtraEditors.CheckedListBoxControl last, System.Drawing.Color reg)
        {
            last.BackColor = reg;
            return true;
        }

        // 按条件勾选各项, 勾中的个数等于要找的个数时返回true
        private static bool SetCheckedEx(this DevExpress.XtraEditors.CheckedListBoxControl ctrl, System.Func<MyCheckedComboItem, bool> match, int count)
        {
            int found = 0;
            for (int i = 0; i < ctrl.Items.Count; i++)
            {
                MyCheckedComboItem item = ctrl.Items[i] as MyCheckedComboItem;
                bool check = item != null && match(item);
                ctrl.SetItemChecked(i, check);
                if (item != null) item.bChecked = check;
                if (check) found++;
            }
            return found == count;
        }
    }
}
