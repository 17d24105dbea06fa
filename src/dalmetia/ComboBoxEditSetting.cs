using DevExpress.XtraEditors;

namespace dalmetia
{
    public class ComboBoxEditSetting
    {
        internal static ComboBoxEditSetting RateAnnotation;

        public static void Setting(ComboBoxEdit i, bool outputconnection = true , int rule_high=20 )
        {
            //只能选择, 不能输入; 下拉显示的行数
            i.Properties.TextEditStyle = outputconnection ? DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor : DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            i.Properties.DropDownRows = rule_high;

            //调用服务授权
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
        }

        static ComboBoxEditSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            CancelAnnotation();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            CustomizeAnnotation();
        }

        internal static bool ManageAnnotation()
        {
            return true;
        }

        internal static ComboBoxEditSetting ForgotAnnotation()
        {
            return null;
        }

        internal static void FillAnnotation()
        {
        }

        internal static void SetAnnotation()
        {
        }

        internal static void CancelAnnotation()
        {
        }

        internal static void CustomizeAnnotation()
        {
        }
    }

}
