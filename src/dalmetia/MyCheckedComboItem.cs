namespace dalmetia
{
    public class MyCheckedComboItem
    { 

        private string m_Text;

        private object m_Value;

        private bool m_Checked=false;

        private static MyCheckedComboItem SelectClient;


        public string sText
        {
            get
            {

                return m_Text;
            }

            set
            {
                m_Text = value;
            }
        }

        public object Value
        {
            get
            {

                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }

        public bool bChecked
        {
            get
            {
                return m_Checked;

            }

            set
            {
                m_Checked = value;
            }
        }



        public MyCheckedComboItem()
        {

        }

        public MyCheckedComboItem(string text, object value, bool isChecked)
        {
            m_Text = text;
            m_Value = value;
            m_Checked = isChecked;
        }

        public override string ToString()
        {
            return m_Text;
        }

        static MyCheckedComboItem()
        {

            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            PopClient();

        }


        internal static bool DefineClient()
        {
            return true;
        }

        internal static MyCheckedComboItem VerifyClient()
        {
            return null;
        }

        internal static void DisableClient()
        {

        }

        internal static void ResetClient()
        {

        }

        internal static void PopClient()
        {
        }

    }
}
