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
public static void BindEvent_DragFile(this SimpleButton task, Func<string, bool> reg, Action<string> pool)
{
Delegate task_publisherWrapper = new DragEventHandler(
            delegate (object sender, DragEventArgs e)
            {
                string _SchemeWrapper = (e.Data.GetData(DataFormats.FileDrop, false) as string[])?.FirstOrDefault();
                if (reg(_SchemeWrapper))
                {
                    pool(_SchemeWrapper);
                }
            });
task.AllowDrop = true;
task.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
task.DragDrop += (DragEventHandler)task_publisherWrapper;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static void BindEvent_DragFileList(this SimpleButton first, Func<List<string>, bool> b, Action<List<string>> tag)
{
Delegate first_paramWrapper = new DragEventHandler(
            delegate (object sender, DragEventArgs e)
            {
                List<string> task =
                    (e.Data.GetData(DataFormats.FileDrop, false) as string[])?.ToList();

                if (b(task))
                {
                    tag(task);
                }
            });
first.AllowDrop = true;
first.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
first.DragDrop += (DragEventHandler)first_paramWrapper;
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
