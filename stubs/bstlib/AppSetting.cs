// 替身: 作者共享库 bstlib 的程序设置 (读自程序的 App.config) 与本机授权
using System;
using System.Configuration;
using System.IO;

namespace bstlib
{
    public partial class AppSetting
    {
        private static AppSetting _instance = null;

        public int SoftId { get; private set; }
        public string VERSION_STR { get; private set; }
        public string BRANCH_NAME { get; private set; }
        public string LicenseHost { get; private set; }

        protected AppSetting()
        {
            var conf = ConfigurationManager.AppSettings;
            SoftId = Convert.ToInt32(conf["SoftId"] ?? "0");
            VERSION_STR = conf["Version"] ?? "";
            BRANCH_NAME = conf["BranchName"] ?? "";
            LicenseHost = conf["LicenseHost"] ?? "127.0.0.1";
        }

        public static AppSetting GetRef()
        {
            if (null == _instance)
            {
                _instance = new AppSetting();
            }
            return _instance;
        }
    }

    public class AppSole
    {
        private static AppSole _instance = null;

        // 本机保存的授权码, 没有时为空
        public string License
        {
            get { return ShieldHelper.ReadLicense(AppSetting.GetRef().SoftId); }
        }

        public static AppSole GetRef()
        {
            if (null == _instance)
            {
                _instance = new AppSole();
            }
            return _instance;
        }
    }

    public static partial class ShieldHelper
    {
        public static string ReadLicense(int nSoftId)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "bst", nSoftId + ".lic");
            return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
        }
    }
}
