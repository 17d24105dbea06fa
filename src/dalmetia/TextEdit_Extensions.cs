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
public static void BindEvent_EnterDoSomething(this TextEdit textEdit, Action<string> action)
{
KeyEventHandler keyDownHandler = new KeyEventHandler(
             delegate (object sender, KeyEventArgs e)
             {
                 if (e.KeyCode == Keys.Enter)
                 {
                     action(textEdit.Text);
                 }

             });
textEdit.KeyDown += keyDownHandler;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_DragFile(this TextEdit textEdit, Func<string, bool> filter, Action<string> action)
{
DragEventHandler dropHandler = new DragEventHandler(
            delegate(object sender, DragEventArgs e)
            {
                var file = (e.Data.GetData(DataFormats.FileDrop, false) as string[])?.FirstOrDefault();
                if (filter(file))
                {
                    action(file);
                }
            });
textEdit.AllowDrop = true;
textEdit.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
textEdit.DragDrop += dropHandler;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_SwitchToEnglishInput(this TextEdit textEdit)
{
EventHandler enterHandler = new EventHandler(
        delegate (object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage =
               InputLanguage.FromCulture(new CultureInfo("en-US"));
        });
textEdit.Enter += enterHandler;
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
