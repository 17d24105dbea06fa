using bstlib;
using DevExpress.XtraSplashScreen;

namespace app.SM.Login
{
    /// <summary>
    /// 启动画面: 程序名与版本
    /// </summary>
    public partial class SplashScreen1 : SplashScreen
    {
        public SplashScreen1()
        {
            InitializeComponent();
            labelTitle.Text = AppUtils.AppName;
            labelVersion.Text = "V" + AppSetting.GetRef().VERSION_STR;
        }
    }
}
