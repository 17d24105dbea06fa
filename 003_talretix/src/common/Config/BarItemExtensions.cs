using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;

namespace dalmetia
{
    public static class BarItemExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetOnlyProperty(this DevExpress.XtraBars.BarItem first, object b)
        {
            return true;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetOnlyProperty(this DevExpress.XtraBars.BarItem init, object selection = null)
        {
            return null;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetProperty(this DevExpress.XtraBars.BarItem reference, object cfg, object serv)
        {
            return true;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetProperty(this DevExpress.XtraBars.BarItem item, object selection, object consumer = null)
        {
            return null;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistProperty(this DevExpress.XtraBars.BarItem def, object pred)
        {
            return true;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PrintProperty(this DevExpress.XtraBars.BarItem i)
        {
        }
    }
}
