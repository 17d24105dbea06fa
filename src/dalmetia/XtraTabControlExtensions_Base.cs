using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace dalmetia
{
    public static partial class XtraTabControlExtensions_Base
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetTabHeaderVisibleEx(this XtraTabControl tabControl, bool visible)
        {
            tabControl.ShowTabHeader = visible ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetTabHeaderVisibleEx(this XtraTabControl tabControl)
        {
            return tabControl.ShowTabHeader != DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
