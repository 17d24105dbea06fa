using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class SpinEditSetting
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public static void Setting(SpinEdit spinEdit)
{
spinEdit.Properties.IsFloatValue = false;
spinEdit.Properties.MinValue = 0;
spinEdit.Properties.MaxValue = int.MaxValue;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 static SpinEditSetting() {
dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
    CustomizeClient();
    SetClient();
    RevertClient();
 }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ForgotClient() { return true; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static SpinEditSetting FillClient() { return null; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void CancelClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void CustomizeClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void RevertClient() { }    }
}
