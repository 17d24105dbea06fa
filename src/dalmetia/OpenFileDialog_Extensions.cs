using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{

    public static class OpenFileDialog_Extensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public static (bool ok, string fileName) OpenOneExcel(this OpenFileDialog task)
{
task.Filter = IODialogHelper.GetFilterString(IODialogHelper.EFilterType.eFilterXLSX, IODialogHelper.EFilterType.eFilterXLS);
task.Multiselect = false;
return task.ShowDialog() == DialogResult.OK ? (true, task.FileName) : (false, null);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static (bool ok, List<string> fileList) OpenMultiExcel(this OpenFileDialog setup)
{
setup.Filter = IODialogHelper.GetFilterString(IODialogHelper.EFilterType.eFilterXLSX, IODialogHelper.EFilterType.eFilterXLS);
setup.Multiselect = true;
return setup.ShowDialog() == DialogResult.OK ? (true, new List<string>(setup.FileNames)) : (false, new List<string>());
}
[MethodImpl(MethodImplOptions.NoInlining)]
 static OpenFileDialog_Extensions() {
dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
    dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
    NewClient();
    CreateClient();
 }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void NewClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void CreateClient() { }
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ConnectClient() { return true; }    }
}
