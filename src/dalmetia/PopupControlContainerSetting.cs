using DevExpress.XtraBars;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class PopupControlContainerSetting
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Setting(PopupControlContainer popup)
{
popup.Visible = false;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 static PopupControlContainerSetting() {
dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
    MapClient();
    RunClient();
    dalmetia.Schemes.EventBridge.ConnectExporter();
 }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DestroyClient() { return true; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static PopupControlContainerSetting PatchClient() { return null; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void MapClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void RunClient() { }    }
}
