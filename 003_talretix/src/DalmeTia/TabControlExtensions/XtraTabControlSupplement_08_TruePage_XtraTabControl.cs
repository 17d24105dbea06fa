using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace dalmetia
{
    public static partial class XtraTabControlExtensions_TrunPage
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GotoPreviousPageEx(this XtraTabControl info)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GotoNextPageEx(this XtraTabControl item)
        {
            return true;
        }



        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsFirstPageEx(this XtraTabControl ident)
        {
            return true;
        }


        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsLastPageEx(this XtraTabControl param)
        {
            return true;
        }

    }
}
