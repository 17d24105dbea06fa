using DevExpress.XtraEditors;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{

    /// <summary>
    /// 文本框客户端类
    /// </summary>
    public static class TextEdit_Extensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_EnterDoSomething(this TextEdit setup, Action<string> pred)
{
TextEdit utils = setup;
Delegate setup_adapterWrapper = new KeyEventHandler(
             delegate (object sender, KeyEventArgs e)
             {
                 if (e.KeyCode == Keys.Enter)
                 {
                     pred(utils.Text);
                 }

             });
setup.KeyDown += (KeyEventHandler)setup_adapterWrapper;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_DragFile(this TextEdit config, Func<string, bool> visitor, Action<string> proc)
{
Delegate config_visitorWrapper = new DragEventHandler(
            delegate(object sender, DragEventArgs e)
            {
                var moveFile = (e.Data.GetData(DataFormats.FileDrop, false) as string[])?.FirstOrDefault();
                if (visitor(moveFile))
                {
                    proc(moveFile);
                }
            });
config.AllowDrop = true;
config.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
config.DragDrop += (DragEventHandler)config_visitorWrapper;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_SwitchToEnglishInput(this TextEdit def)
{
Delegate def_serverWrapper = new EventHandler(
        delegate (object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage =
               InputLanguage.FromCulture(new CultureInfo("en-US"));
        });
def.Enter += (EventHandler)def_serverWrapper;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 static TextEdit_Extensions() {
dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
    WriteProcess();
    QueryProcess();
    PushProcess();
 }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool AssetProcess() { return true; }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void WriteProcess() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void QueryProcess() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void PushProcess() { }
    }
}
