// 替身: 门户服务器的 StoreLicenseBLL (店铺取码): 取码一律拒绝, 日志保存在内存中, 购买链接来自 PortalData.json
using DataCollect.Models;
using PortalServer;
using System.Collections.Generic;

namespace DataCollect.BLL
{
    public class StoreLicenseBLL : StoreLicenseBLL_IService
    {
        public static readonly List<StoreLicenseModel> StoreLogs = new List<StoreLicenseModel>();

        public bool CanGetLicense(StoreLicenseModel storeObj, ref string strError)
        {
            strError = PortalData.REFUSE_MSG;
            return false;
        }

        public string TryGetLicense(StoreLicenseModel storeObj, ref string strError)
        {
            strError = PortalData.REFUSE_MSG;
            return string.Empty;
        }

        public bool AddStoreLog(StoreLicenseModel storeObj)
        {
            lock (StoreLogs) StoreLogs.Add(storeObj);
            return true;
        }

        public string GetTaobaoLink(int nProductId)
        {
            return PortalData.GetProductField(nProductId, "sTaobaoLink");
        }
    }
}
