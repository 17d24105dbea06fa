using DevExpress.XtraRichEdit;
using dalmetia.Polices;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// DevExpress.XtraRichEdit 里面的富文本控件相关集合、编辑等操作
    /// </summary>
    public class RichEditControlSetting
    {
        //初始化RichEdit

        [MethodImpl(MethodImplOptions.NoInlining)]
public static bool Setting(RichEditControl richEdit)
{
richEdit.ReadOnly = true;
return true;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 static RichEditControlSetting() {
AttrServerPolicy.CustomizeAuthentication();
    AttrServerPolicy.PrintAuthentication();
    AttrServerPolicy.AddAuthentication();
    FlushClient();
 }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool RemoveClient() { return true; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static RichEditControlSetting StopClient() { return null; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void LoginClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void CompareClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void FlushClient() { }    }
}
