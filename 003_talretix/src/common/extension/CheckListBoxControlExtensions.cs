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
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.Generic.List<MyCheckedComboItem> GetCheckedItemsEx(this DevExpress.XtraEditors.CheckedListBoxControl first)
        {
            return null;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetCheckedByTextListEx(this DevExpress.XtraEditors.CheckedListBoxControl key, System.Collections.Generic.List<string> cust)
        {
            return true;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetCheckedByValueListEx<T>(this DevExpress.XtraEditors.CheckedListBoxControl reference, System.Collections.Generic.List<T> cfg)
        {
            return true;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.Generic.List<MyCheckedComboItem> GetCheckedItemsEx2(this DevExpress.XtraEditors.CheckedListBoxControl res)
        {
            return null;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetBackColorEx(this DevExpress.XtraEditors.CheckedListBoxControl last, System.Drawing.Color reg)
        {
            return true;
        }
    }
}
