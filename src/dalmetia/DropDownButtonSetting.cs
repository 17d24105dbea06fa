using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace dalmetia
{
    public class DropDownButtonSetting
    {
        private static DropDownButtonSetting LogoutClient;

        public static void Setting(DevExpress.XtraEditors.DropDownButton dropDown)
        {
            //点击按钮本身也弹出下拉菜单
            dropDown.Click += (s, e) => dropDown.ShowDropDown();
            //调用服务授权
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();



        }

        static DropDownButtonSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            PrepareClient();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            CollectClient();
        }

        internal static bool ViewClient()
        {
            return true;
        }

        internal static DropDownButtonSetting ReadClient()
        {
            return null;
        }

        internal static void ExcludeClient()
        {
        }

        internal static void PostClient()
        {

        }

        internal static void PrepareClient()
        {
        }

        internal static void CollectClient()
        {
        }
    }
}
