// 替身: 门户服务器的 LotterBLL (授权抽检): 一律拒绝
using DataCollect.Models;
using PortalServer;

namespace DataCollect.BLL
{
    public class LotterBLL : LotterBLL_IService
    {
        public bool CheckLotter(LicenseModel licenseClientModel)
        {
            return false;
        }
    }
}
