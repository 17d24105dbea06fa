using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public class XtraTabControlSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Setting(XtraTabControl value, bool isb = true)
        {
            value.TabPageWidth = 80;
            value.CustomHeaderButtons.Clear();
            value.ShowTabHeader = isb ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
