using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;

using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.ViewInfo;

namespace dalmetia
{
    public static class RepositoryItemTextEdit_ProPerty_Extensions
    {
        public static bool SetProperty(this RepositoryItemTextEdit res, object selection, object dic)
        {
            if (!BarItemExtensions.IsName(selection)) return false;
            BarItemExtensions.Bag(res.Tag, o => res.Tag = o)[selection] = dic;
            return (true);
        }
        public static object GetProperty(this RepositoryItemTextEdit edit, object ord, object state = null)
        {
            System.Collections.Hashtable ht = BarItemExtensions.Bag(edit.Tag, o => edit.Tag = o);
            return (BarItemExtensions.IsName(ord) && ht.Contains(ord) ? ht[ord] : state);
        }

        internal static object CancelStrategy(int last)
        {
            {
                return null;
            }
        }

        internal static bool FillStrategy()
        {
            return true;
        }

        internal static void CustomizeStrategy()
        {
        }

        internal static void RevertStrategy()
        {
        }
    }
}
