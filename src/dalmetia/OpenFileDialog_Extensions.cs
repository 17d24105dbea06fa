using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{

    public static class OpenFileDialog_Extensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public static (bool ok, string fileName) OpenOneExcel(this OpenFileDialog dialog)
{
dialog.Filter = IODialogHelper.GetFilterString(IODialogHelper.EFilterType.eFilterXLSX, IODialogHelper.EFilterType.eFilterXLS);
dialog.Multiselect = false;
return dialog.ShowDialog() == DialogResult.OK ? (true, dialog.FileName) : (false, null);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public static (bool ok, List<string> fileList) OpenMultiExcel(this OpenFileDialog dialog)
{
dialog.Filter = IODialogHelper.GetFilterString(IODialogHelper.EFilterType.eFilterXLSX, IODialogHelper.EFilterType.eFilterXLS);
dialog.Multiselect = true;
return dialog.ShowDialog() == DialogResult.OK ? (true, new List<string>(dialog.FileNames)) : (false, new List<string>());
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
