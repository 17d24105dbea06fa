using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace dalmetia
{
    public static partial class XtraTabControlExtensions_IProc
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T GetIfc<T>(this XtraTabControl key, int mincol = -1) where T : class
        {
            return default(T);
        }
    }
}
