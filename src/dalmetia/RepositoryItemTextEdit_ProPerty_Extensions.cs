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
        public static bool SetProperty(this RepositoryItemTextEdit reposItem, object key, object value)
        {
            if (!BarItemExtensions.IsName(key)) return false;
            BarItemExtensions.Bag(reposItem.Tag, o => reposItem.Tag = o)[key] = value;
            return (true);
        }
        public static object GetProperty(this RepositoryItemTextEdit reposItem, object key, object defaultValue = null)
        {
            System.Collections.Hashtable ht = BarItemExtensions.Bag(reposItem.Tag, o => reposItem.Tag = o);
            return (BarItemExtensions.IsName(key) && ht.Contains(key) ? ht[key] : defaultValue);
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
