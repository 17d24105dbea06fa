using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{

    /// <summary>
    /// 将拖拽添加事件并执行某些方法
    /// </summary>
    public static class SimpleButton_Extensions_Drag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_DragFile(this SimpleButton button, Func<string, bool> filter, Action<string> action)
{
DragEventHandler dropHandler = new DragEventHandler(
            delegate (object sender, DragEventArgs e)
            {
                string file = (e.Data.GetData(DataFormats.FileDrop, false) as string[])?.FirstOrDefault();
                if (filter(file))
                {
                    action(file);
                }
            });
button.AllowDrop = true;
button.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
button.DragDrop += dropHandler;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_DragFileList(this SimpleButton button, Func<List<string>, bool> filter, Action<List<string>> action)
{
DragEventHandler dropHandler = new DragEventHandler(
            delegate (object sender, DragEventArgs e)
            {
                List<string> files =
                    (e.Data.GetData(DataFormats.FileDrop, false) as string[])?.ToList();

                if (filter(files))
                {
                    action(files);
                }
            });
button.AllowDrop = true;
button.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
button.DragDrop += dropHandler;
}
[MethodImpl(MethodImplOptions.NoInlining)]
 static SimpleButton_Extensions_Drag() {
dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
    CountClient();
    InsertClient();
    RateClient();
 }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void CountClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void InsertClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void RateClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool PublishClient() { return true; }
    }
}
