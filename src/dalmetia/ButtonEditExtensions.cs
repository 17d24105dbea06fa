using DevExpress.XtraEditors;
using System;

namespace dalmetia
{
    public static class ButtonEditExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PerformClickEx(this DevExpress.XtraEditors.ButtonEdit edit)
        {
            edit.PerformClick(edit.Properties.Buttons[0]);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PerformClickEx(this DevExpress.XtraEditors.ButtonEdit config, DevExpress.XtraEditors.Controls.ButtonPredefines b = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
        {
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in config.Properties.Buttons)
            {
                if (button.Kind == b)
                {
                    config.PerformClick(button);
                    return;
                }
            }
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BeUsedAsDecimal(this DevExpress.XtraEditors.ButtonEdit v, int colID = 3)
        {
            TextEditExtensions.BeUsedAsDecimal(v, colID);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BindOpenAction(this DevExpress.XtraEditors.ButtonEdit asset, System.Action connection, System.Action dic)
        {
            //删除按钮清空, 其余按钮打开
            asset.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    dic?.Invoke();
                else
                    connection?.Invoke();
            };
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetSearchKindEx(this DevExpress.XtraEditors.ButtonEdit asset)
        {
            asset.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Search;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetReadOnlyEx(this DevExpress.XtraEditors.ButtonEdit setup, bool isconnection)
        {
            setup.Properties.ReadOnly = isconnection;
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in setup.Properties.Buttons)
            {
                button.Enabled = !isconnection;
            }
        }
    }
}
