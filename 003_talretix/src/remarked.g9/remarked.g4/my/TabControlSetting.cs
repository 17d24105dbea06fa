using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public class TabControlSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ShowTabOption(TabControl asset) { }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void HidTabOption(TabControl ident)
        {}

    }
}
