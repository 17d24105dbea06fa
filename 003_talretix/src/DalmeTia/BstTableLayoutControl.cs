using dalmetia.Polices;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace dalmetia
{
    public class BstTableLayoutControl : XtraUserControl
    {
        public ScrollTableLayoutPanel xTableLayoutPanel
        {
            get { return null; }
        }

        static BstTableLayoutControl()
        {
            AttrServerPolicy.CustomizeAuthentication();
            ManageState();
            AttrServerPolicy.AddAuthentication();
            ForgotState();
        }

        internal static void CountState()
        { }

        internal static void InsertState()
        { }

        internal static bool PublishState()
        {
            return true;
        }

        internal static BstTableLayoutControl EnableState()
        {
            return null;
        }

        internal static object RateState(int last)
        {
            return null;
        }

        internal static void ManageState()
        { }

        internal static void ForgotState()
        { }

        #region UI设置模式

        public bool IsDebug
        {
            get { return true; }
            set { }
        }

        #endregion
        #region 加装行列
        bool order = false;

        public void AddContent(string v, Control token)
        {
        }


        public void AddHLine()
        {
        }


        public void AddSpanControl(Control spec)
        {
        }

        public void AddCategory(string info, int versionresult = 0)
        {
        }

        public void ClearControls()
        {
        }
        #endregion

        private bool ForgotCallback()
        {
            return true;
        }


        protected override void Dispose(bool isi)
        {
        }
        public BstTableLayoutControl()
        {
            this.InitCallback(this, new EventArgs());
        }
        IContainer m_Predicate;

        #region Layout
        void InitCallback(object param, EventArgs map)
        {
        }

        void LogoutCallback()
        {
        }
        private ScrollTableLayoutPanel _Printer;
        #endregion

        static BstTableLayoutControl ResolveState;
    }
}
