using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class CheckEditExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetXPStyle(this DevExpress.XtraEditors.CheckEdit checkEdit)
        {
            checkEdit.Properties.LookAndFeel.UseWindowsXPTheme = true;
        }
    }
}
