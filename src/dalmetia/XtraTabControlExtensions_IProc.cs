using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace dalmetia
{
    public static partial class XtraTabControlExtensions_IProc
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T GetIfc<T>(this XtraTabControl tabControl, int pageIndex = -1) where T : class
        {
            // pageIndex < 0: 当前选中页; 否则为页序号
            XtraTabPage page = pageIndex < 0 ? tabControl.SelectedTabPage : tabControl.TabPages[pageIndex];
            if (page == null)
                return null;
            foreach (System.Windows.Forms.Control ctrl in page.Controls)
            {
                if (ctrl is T)
                    return ctrl as T;
            }
            return null;
        }
    }
}
