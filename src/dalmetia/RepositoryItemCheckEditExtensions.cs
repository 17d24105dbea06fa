using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;
using dalmetia.Polices;

namespace dalmetia 
{
    public static class RepositoryItemCheckEditExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetXPStyle(this RepositoryItemCheckEdit reposItem) { reposItem.LookAndFeel.UseWindowsXPTheme = true; }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SettingMultiSelect(this RepositoryItemCheckEdit reposItem)
          { reposItem.AllowGrayed = false; reposItem.ValueChecked = true; reposItem.ValueUnchecked = false; }

        [MethodImpl(MethodImplOptions.NoInlining)] private static void LogoutStub(object param, object selection) 
        { }
    }

}
