using bstcs.Util;
using bstlib;
using bstwcf;
using DataCollect.Models;
using PortalServer;

namespace DataCollect.CCL
{
    /// <summary>
    /// Client-side proxy for the bader rule service. In single-user mode it calls the BLL
    /// in-process; otherwise it calls the portal node over WCF.
    /// </summary>
    public class BaderRuleCCL : BaseCCL
    {
        DataCollect.BLL.BaderRuleBLL _baderRuleBLL = new DataCollect.BLL.BaderRuleBLL();

        public DataCollect.Models.BaderRuleModel DoDoctorReq()
        {
            // The license model is built before the mode check, so both paths send the same data.
            DataCollect.Models.LicenseModel licenseClientModel = ClientLicenseHelper.GetClientLicenseModel();
            DataCollect.Models.BaderRuleModel retModel = null;

            if (AppSetting.GetRef().DeployMode == EDeployMode.SingleUser)
            {
                retModel = _baderRuleBLL.DoDoctorReq(licenseClientModel);
            }
            else
            {
                // The result is set only inside the callback. If the callback never runs, null is
                // returned.
                ClientManager.DoSomething<BaderRuleBLL_IService>(GetPortalNodeConf(), channel =>
                {
                    SetNetHeaders();
                    retModel = channel.DoDoctorReq(licenseClientModel);
                });
            }

            return retModel;
        }

    } // end cls

} // end ns
