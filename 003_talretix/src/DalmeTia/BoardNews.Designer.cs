using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalmetia
{
    partial class BoardNews
    {
        protected override void Dispose(bool isinit)
        {
        }

        void CountCallback()
        {
        }
        #region UI部署
        private System.ComponentModel.IContainer dic = null;
        private SimpleButton _Decorator;
        private LabelControl m_Policy;
        private Timer _Helper;
        private Timer _Worker;
        private LabelControl m_Error;
        #endregion

        internal static BoardNews GetRules()
        {
            return null;
        }
        static BoardNews CloneRules;
        internal static bool AwakeRules()
        {
            return true;
        }

        internal static void IncludeRules()
        { }
        internal static void CheckRules()
        { }

        internal static object TestRules(int last)
        {
            return null;
        }

        internal static bool InstantiateRules(object a, object b, object c)
        {
            return true;
        }

        internal static void ReflectRules(object a, object b, object c)
        { }

        internal static object InvokeRules(object a)
        {
            return null;
        }
    }
}
