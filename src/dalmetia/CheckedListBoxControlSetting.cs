using DevExpress.XtraEditors;

namespace dalmetia
{
    public class CheckedListBoxControlSetting
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Setting(DevExpress.XtraEditors.CheckedListBoxControl spec, int connectionHigh = 24)
        {
            spec.ItemHeight = connectionHigh;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CheckedListBoxControlSetting()
        {
        }
    }
}
