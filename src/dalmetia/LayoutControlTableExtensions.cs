using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using System.Windows.Forms;


namespace dalmetia
{
    public static class LayoutControlTableExtensions
    {
        public static void SetLayoutModeEx(this LayoutControl layout, LayoutMode layoutMode)
        {
            layout.Root.LayoutMode = layoutMode;
        }
        public static void ClearDefinesEx(this LayoutControl layout)
        {
            layout.Root.OptionsTableLayoutGroup.ColumnDefinitions.Clear();
            layout.Root.OptionsTableLayoutGroup.RowDefinitions.Clear();
        }
        public static void CreateTableCellDefines(this LayoutControlGroup group, int columnCount, int rowCount, int rowHeight)
        {
            List<RowDefinition> rowDefinitions = new List<RowDefinition>();
            for (int i = 0; i < rowCount; i++)
            {
                rowDefinitions.Add(new RowDefinition { SizeType = SizeType.Absolute, Height = rowHeight });
            }
            group.CreateTableCellDefines(columnCount, rowDefinitions);
        }

        public static void CreateTableCellDefines(this LayoutControlGroup group, int columnCount, List<DevExpress.XtraLayout.RowDefinition> rowDefinitions)
        {
            // 各列平分宽度
            group.OptionsTableLayoutGroup.ColumnDefinitions.Clear();
            for (int i = 0; i < columnCount; i++)
            {
                group.OptionsTableLayoutGroup.ColumnDefinitions.Add(new ColumnDefinition { SizeType = SizeType.Percent, Width = 100.0 / columnCount });
            }
            group.OptionsTableLayoutGroup.RowDefinitions.Clear();
            group.OptionsTableLayoutGroup.RowDefinitions.AddRange(rowDefinitions);
        }






        public static LayoutControlItem NewDefaultItem(this LayoutControlGroup group, Control control)
        {
            return group.AddItem(string.Empty, control);
        }
        public static void SetCellPositionEx(this LayoutControlItem item, int column, int row)
        {
            item.OptionsTableLayoutItem.ColumnIndex = column;
            item.OptionsTableLayoutItem.RowIndex = row;
        }
    }
}
