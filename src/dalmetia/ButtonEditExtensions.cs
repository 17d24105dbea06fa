using DevExpress.XtraEditors;
using System;

namespace dalmetia
{
    public static class ButtonEditExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PerformClickEx(this DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            buttonEdit.PerformClick(buttonEdit.Properties.Buttons[0]);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PerformClickEx(this DevExpress.XtraEditors.ButtonEdit buttonEdit, DevExpress.XtraEditors.Controls.ButtonPredefines kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
        {
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in buttonEdit.Properties.Buttons)
            {
                if (button.Kind == kind)
                {
                    buttonEdit.PerformClick(button);
                    return;
                }
            }
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BeUsedAsDecimal(this DevExpress.XtraEditors.ButtonEdit buttonEdit, int decimalPlaces = 3)
        {
            TextEditExtensions.BeUsedAsDecimal(buttonEdit, decimalPlaces);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BindOpenAction(this DevExpress.XtraEditors.ButtonEdit buttonEdit, System.Action openAction, System.Action clearAction)
        {
            //删除按钮清空, 其余按钮打开
            buttonEdit.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    clearAction?.Invoke();
                else
                    openAction?.Invoke();
            };
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetSearchKindEx(this DevExpress.XtraEditors.ButtonEdit buttonEdit)
        {
            buttonEdit.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Search;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetReadOnlyEx(this DevExpress.XtraEditors.ButtonEdit buttonEdit, bool readOnly)
        {
            buttonEdit.Properties.ReadOnly = readOnly;
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in buttonEdit.Properties.Buttons)
            {
                button.Enabled = !readOnly;
            }
        }
    }
}
