using DevExpress.XtraSplashScreen;
using System;
using System.Configuration;
using System.IO;

namespace app
{
    /// <summary>
    /// 启动设置
    /// </summary>
    public class AppUtils
    {
        //程序名
        public static string AppName { get; private set; } = ConfigurationManager.AppSettings["AppName"];
        //首页地址 (相对路径按程序目录)
        public static string HomeUrl { get; private set; }

        public static void Run()
        {
            string url = ConfigurationManager.AppSettings["HomeUrl"];
            HomeUrl = Uri.IsWellFormedUriString(url, UriKind.Absolute) ? url : new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, url)).AbsoluteUri;
            SplashScreenManager.CloseForm();
        }
    }
}
