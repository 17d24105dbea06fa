using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using System.Windows.Forms;


namespace dalmetia
{
    public static class LayoutControlTableExtensions
    {
        public static void SetLayoutModeEx(this LayoutControl layoutControl, LayoutMode layoutMode)
        {
        }
        public static void ClearDefinesEx(this LayoutControl layoutControl)
        {
        }
        public static void CreateTableCellDefines(this LayoutControlGroup group, int columnCount, int rowCount, int rowHeight)
        {

        }

        public static void CreateTableCellDefines(this LayoutControlGroup group, int columnCount, List<DevExpress.XtraLayout.RowDefinition> rowDefinitions)
        {

        }






        public static LayoutControlItem NewDefaultItem(this LayoutControlGroup group, Control control)
        {
            return default;
        }
        public static void SetCellPositionEx(this LayoutControlItem item, int column, int row)
        {
        }
    }
}
