using System.Windows.Forms;

namespace dalmetia
{
    public class TableLayoutPanelSetting
    {
        public static void Setting(TableLayoutPanel panel, int columnCount = 2, bool showBorder = false)
        {
            // 列数与等宽列, 是否显示单元格边框
            panel.ColumnCount = columnCount;
            panel.ColumnStyles.Clear();
            for (int i = 0; i < columnCount; i++)
            {
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columnCount));
            }
            panel.CellBorderStyle = showBorder ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None;
        }
        static TableLayoutPanelSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            SetupStrategy();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            NewStrategy();
        }

        internal static bool StartStrategy()
        {
            return true;
        }

        private static TableLayoutPanelSetting RegisterStrategy;

        internal static TableLayoutPanelSetting ValidateStrategy()
        {
            {
                return null;
            }
        }

        internal static void CalcStrategy()
        {
        }

        internal static void ConnectStrategy()
        {
        }

        internal static void SetupStrategy()
        {
        }

        internal static void NewStrategy()
        {
        }
    }
}
