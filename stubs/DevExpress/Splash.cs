// 替身: DevExpress 的启动画面 SplashScreen 与 SplashScreenManager.ShowForm/CloseForm
using DevExpress.XtraEditors;
using System;
using System.Threading;

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreen : XtraForm { }

    public partial class SplashScreenManager
    {
        private static FormExtInfo s_FormInfo;

        /// <summary>在自己的界面线程上显示启动画面, 等它显示出来 (至多 5 秒)</summary>
        public static void ShowForm(Type formType)
        {
            s_FormInfo = new FormExtInfo(formType);
            ShowFormEx(s_FormInfo);
            for (int i = 0; i < 100 && !s_FormInfo.SplashFormVisible; i++) Thread.Sleep(50);
        }

        public static void CloseForm()
        {
            if (s_FormInfo != null) CloseFormExOnThread(s_FormInfo, 0);
            s_FormInfo = null;
        }
    }
}
