using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace dalmetia
{
    public class FormSetting
    {
        private static FormSetting ReflectClient;

        public static void SetMouseWhellToScrollableControl(Form form, DevExpress.XtraEditors.XtraScrollableControl scrollableControl)
        {
            form.MouseWheel += (s, e) => scrollableControl.AutoScrollPosition = new System.Drawing.Point(-scrollableControl.AutoScrollPosition.X, -scrollableControl.AutoScrollPosition.Y - e.Delta);
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
        }

        static FormSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            ListClient();
            IncludeClient();
            dalmetia.Schemes.EventBridge.ConnectExporter();
        }

        internal static bool InvokeClient()
        {
            return true;
        }

        internal static FormSetting CheckClient()
        {
            return null;
        }

        internal static void IncludeClient()
        {
        }

        internal static void PrintClient()
        {
        }

        internal static void ListClient()
        {
        }

    }


}
