using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;

using Newtonsoft.Json.Linq;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public class TableConf
    {
        public static bool Create(JArray info, DataTable b, GridView comp)
        {
            return (true);
        }

        private static TableConf DisableStrategy;

        internal static object InitStrategy(int last)
        {
            {
                return null;
            }
        }
        internal static bool ResetStrategy()
        {
            return (true);
        }
        internal static TableConf PopStrategy()
        {
            {
                return null;
            }
        }
        internal static void ConcatStrategy()
        {
        }
        internal static void InterruptStrategy()
        {
        }
        internal static void SearchStrategy()
        {
        }
    }
}
