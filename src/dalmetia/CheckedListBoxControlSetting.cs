using DevExpress.XtraEditors;

namespace dalmetia
{
    public class CheckedListBoxControlSetting
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Setting(DevExpress.XtraEditors.CheckedListBoxControl listBox, int itemHeight = 24)
        {
            listBox.ItemHeight = itemHeight;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CheckedListBoxControlSetting()
        {
        }
    }
}
