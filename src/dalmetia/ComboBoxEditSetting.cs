using DevExpress.XtraEditors;

namespace dalmetia
{
    public class ComboBoxEditSetting
    {
        internal static ComboBoxEditSetting RateAnnotation;

        public static void Setting(ComboBoxEdit comboBox, bool selectOnly = true , int dropDownRows=20 )
        {
            //只能选择, 不能输入; 下拉显示的行数
            comboBox.Properties.TextEditStyle = selectOnly ? DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor : DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboBox.Properties.DropDownRows = dropDownRows;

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
