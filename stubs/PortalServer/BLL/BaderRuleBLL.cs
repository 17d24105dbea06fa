// 替身: 门户服务器的 BaderRuleBLL (授权诊断): 一律拒绝
using DataCollect.Models;
using PortalServer;

namespace DataCollect.BLL
{
    public class BaderRuleBLL : BaderRuleBLL_IService
    {
        public BaderRuleModel DoDoctorReq(LicenseModel licenseClientModel)
        {
            return new BaderRuleModel { nResult = -1, sMsg = PortalData.REFUSE_MSG };
        }
    }
}
