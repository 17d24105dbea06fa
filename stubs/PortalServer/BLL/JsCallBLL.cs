// 替身: 门户服务器的 JsCallBLL (脚本调用, 请求带授权码): 一律拒绝
using DataCollect.Models;
using PortalServer;

namespace DataCollect.BLL
{
    public class JsCallBLL : JsCallBLL_IService
    {
        public bool DoJsCall(ref JsCallModel jsCallModel)
        {
            return false;
        }
    }
}
