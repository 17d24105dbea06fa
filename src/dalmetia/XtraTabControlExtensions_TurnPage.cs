using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace dalmetia
{
    public static partial class XtraTabControlExtensions_TurnPage
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GotoPreviousPageEx(this XtraTabControl tabControl)
        {
            if (tabControl.IsFirstPageEx())
                return false;
            tabControl.SelectedTabPageIndex--;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GotoNextPageEx(this XtraTabControl tabControl)
        {
            if (tabControl.IsLastPageEx())
                return false;
            tabControl.SelectedTabPageIndex++;
            return true;
        }



        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsFirstPageEx(this XtraTabControl tabControl)
        {
            return tabControl.SelectedTabPageIndex <= 0;
        }


        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsLastPageEx(this XtraTabControl tabControl)
        {
            return tabControl.SelectedTabPageIndex >= tabControl.TabPages.Count - 1;
        }

    }
}
