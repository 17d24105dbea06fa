using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public class XtraTabControlSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Setting(XtraTabControl tabControl, bool showTabHeader = true)
        {
            tabControl.TabPageWidth = 80;
            tabControl.CustomHeaderButtons.Clear();
            tabControl.ShowTabHeader = showTabHeader ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
