using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public class TabControlSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void ShowTabOption(TabControl asset) { asset.Appearance = TabAppearance.Normal; asset.SizeMode = TabSizeMode.Normal; asset.ItemSize = new System.Drawing.Size(0, asset.Font.Height + 7); }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void HidTabOption(TabControl ident)
        { ident.Appearance = TabAppearance.FlatButtons; ident.ItemSize = new System.Drawing.Size(0, 1); ident.SizeMode = TabSizeMode.Fixed; }

    }
}
