using System.Windows.Forms;

namespace dalmetia
{
    public class TableLayoutPanelSetting
    {
        public static void Setting(TableLayoutPanel v, int custPosition = 2, bool hasfilter = false)
        {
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
