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
            if (info.IsFirstPageEx())
                return false;
            info.SelectedTabPageIndex--;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GotoNextPageEx(this XtraTabControl item)
        {
            if (item.IsLastPageEx())
                return false;
            item.SelectedTabPageIndex++;
            return true;
        }



        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsFirstPageEx(this XtraTabControl ident)
        {
            return ident.SelectedTabPageIndex <= 0;
        }


        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsLastPageEx(this XtraTabControl param)
        {
            return param.SelectedTabPageIndex >= param.TabPages.Count - 1;
        }

    }
}
