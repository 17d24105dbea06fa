// 替身: 门户服务器的 UserBLL (登录, 试用码): 一律拒绝
using DataCollect.Models;
using Newtonsoft.Json;
using PortalServer;

namespace DataCollect.BLL
{
    public class UserBLL : UserBLL_IService
    {
        public bool DoLogin(LicenseModel licenseClientModel)
        {
            return false;
        }

        public bool DoLogin_20240315(int nIfcVersion, LicenseModel licenseClientModel, string strInJson, ref string strOutJson)
        {
            strOutJson = JsonConvert.SerializeObject(new { code = -1, msg = PortalData.REFUSE_MSG });
            return false;
        }

        public string AutoGetTryLicense(int nSoftId)
        {
            return string.Empty;
        }
    }
}
