namespace dalmetia
{
    public class MyCheckedComboItem
    { 

        private string m_TextWrapper;

        private object objectWrapper;

        private bool m_ItemWrapper=false;

        private static MyCheckedComboItem SelectClient;


        public string sText
        {
            get
            {

                return m_TextWrapper;
            }

            set
            {
                m_TextWrapper = value;
            }
        }

        public object Value
        {
            get
            {

                return objectWrapper;
            }

            set
            {
                objectWrapper = value;
            }
        }

        public bool bChecked
        {
            get
            {
                return m_ItemWrapper;

            }

            set
            {
                m_ItemWrapper = value;
            }
        }



        public MyCheckedComboItem()
        {

        }

        public MyCheckedComboItem(string task, object reg, bool dicclose)
        {
            m_TextWrapper = task;
            objectWrapper = reg;
            m_ItemWrapper = dicclose;
        }

        public override string ToString()
        {
            return m_TextWrapper;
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
