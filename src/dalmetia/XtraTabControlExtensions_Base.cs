using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace dalmetia
{
    public static partial class XtraTabControlExtensions_Base
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetTabHeaderVisibleEx(this XtraTabControl key, bool createreg)
        {
            key.ShowTabHeader = createreg ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetTabHeaderVisibleEx(this XtraTabControl reference)
        {
            return reference.ShowTabHeader != DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
