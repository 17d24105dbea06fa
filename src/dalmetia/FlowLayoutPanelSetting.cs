using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace dalmetia
{
    public class FlowLayoutPanelSetting
    {
        internal static FlowLayoutPanelSetting CloneClient;

        public static void Setting(System.Windows.Forms.FlowLayoutPanel panel, DevExpress.XtraEditors.XtraScrollableControl scrollableControl)
        {

            //调用服务授权
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();

            panel.MouseClick += delegate (object obj, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ContextMenuStrip cms = new ContextMenuStrip();

                    ToolStripMenuItem closeItem = new ToolStripMenuItem("关闭");

                    cms.Items.Add(closeItem);
                    cms.Closed += (s, a) => cms.Dispose(); // 菜单关闭即释放, 下次右键另建

                    cms.Show(scrollableControl, e.Location);
                }

            };

        }

        public FlowLayoutPanelSetting()
        {

        }

        static FlowLayoutPanelSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            TestClient();
            OrderClient();
            InstantiateClient();
        }

        internal static bool AwakeClient()
        {
            return true;
        }

        internal static FlowLayoutPanelSetting GetClient()
        {
            return null;
        }

        internal static void OrderClient()
        {
        }

        internal static void VisitClient()
        {
        }

        internal static void TestClient()
        {
        }

        internal static void InstantiateClient()
        {
        }
    }
}
