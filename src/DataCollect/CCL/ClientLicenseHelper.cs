using bstcs.Util;
using bstlib;
using DataCollect.Models;
using System;
using System.Diagnostics;

namespace DataCollect.CCL
{
    /// <summary>
    /// Gathers the license and machine identity sent with license-checked calls such as DoDoctorReq
    /// and CheckLotter.
    /// </summary>
    public class ClientLicenseHelper
    {
        /// <summary>
        /// Both arguments are optional. Arguments that pass IsTrue override the defaults.
        /// </summary>
        public static LicenseModel GetClientLicenseModel(string strLicense = "",string strEmail = "")
        {
            AppSetting AppSettingObj = AppSetting.GetRef();

            LicenseModel licenseModel = new LicenseModel();

            if (StringExtensions_IsTrue.IsTrue(strLicense)) licenseModel.sLicense = strLicense;
            if (StringExtensions_IsTrue.IsTrue(strEmail)) licenseModel.sEmail = strEmail;

            // The license falls back to the stored one for this SoftId only when none was
            // supplied. Email has no fallback.
            if (StringExtensions_IsTrue.IsFalse(licenseModel.sLicense)) licenseModel.sLicense = ShieldHelper.ReadLicense(AppSettingObj.SoftId);

            licenseModel.nSoftId = AppSettingObj.SoftId;
            licenseModel.sBranchName = AppSettingObj.BRANCH_NAME;
            licenseModel.sVersion = AppSettingObj.VERSION_STR;

            licenseModel.sNumId = ShieldHelper.CheckNumId();
            licenseModel.sMacId = MacHelperEx.GetMac();
            licenseModel.sComputerName = TerminalScreen.GetHostName();
            licenseModel.sSetupTime = TerminalScreen.GetSetupTime();
            licenseModel.sBootTime = TerminalScreen.GetBootTime();

            licenseModel.nProcessId = Process.GetCurrentProcess().Id;
            // Always sent empty.
            licenseModel.sWinProcs = string.Empty;
            licenseModel.sLocalIp = TerminalScreen.GetLocalIp();
            licenseModel.sDevInfo = "up.";
            // The current working directory, which can differ from the executable's folder.
            licenseModel.sDirectory = Environment.CurrentDirectory;

            return licenseModel;
        }
    }
}
