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
        [MethodImpl(MethodImplOptions.NoInlining)] public static void SetXPStyle(this RepositoryItemCheckEdit i) { i.LookAndFeel.UseWindowsXPTheme = true; }

        [MethodImpl(MethodImplOptions.NoInlining)] public static void SettingMultiSelect(this RepositoryItemCheckEdit item)
          { item.AllowGrayed = false; item.ValueChecked = true; item.ValueUnchecked = false; }

        [MethodImpl(MethodImplOptions.NoInlining)] private static void LogoutStub(object param, object selection) 
        { }
    }

}
