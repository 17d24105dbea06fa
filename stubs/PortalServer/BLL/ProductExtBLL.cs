// 替身: 门户服务器的 ProductExtBLL (产品扩展信息), 数据来自 PortalData.json
using DataCollect.Models;
using Newtonsoft.Json.Linq;
using PortalServer;

namespace DataCollect.BLL
{
    public class ProductExtBLL : ProductExtBLL_IService
    {
        public ProductExtModel GetProductExt(int nSoftId)
        {
            JObject product = PortalData.GetProduct(nSoftId);
            return null == product ? null : product.ToObject<ProductExtModel>();
        }
    }
}
