using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public class TabControlSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ShowTabOption(TabControl tabControl) { tabControl.Appearance = TabAppearance.Normal; tabControl.SizeMode = TabSizeMode.Normal; tabControl.ItemSize = new System.Drawing.Size(0, tabControl.Font.Height + 7); }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void HidTabOption(TabControl tabControl)
        { tabControl.Appearance = TabAppearance.FlatButtons; tabControl.ItemSize = new System.Drawing.Size(0, 1); tabControl.SizeMode = TabSizeMode.Fixed; }

    }
}
