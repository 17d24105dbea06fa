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
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PerformClickEx(this DevExpress.XtraEditors.ButtonEdit config, DevExpress.XtraEditors.Controls.ButtonPredefines b = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
        {
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BeUsedAsDecimal(this DevExpress.XtraEditors.ButtonEdit v, int colID = 3)
        {
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BindOpenAction(this DevExpress.XtraEditors.ButtonEdit asset, System.Action connection, System.Action dic)
        {
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetSearchKindEx(this DevExpress.XtraEditors.ButtonEdit asset)
        {
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetReadOnlyEx(this DevExpress.XtraEditors.ButtonEdit setup, bool isconnection)
        {
        }
    }
}
