// 替身: 门户服务器的 GatewayBLL (网关, 请求带授权码): 一律拒绝
using DataCollect.Models;
using Newtonsoft.Json;
using PortalServer;

namespace DataCollect.BLL
{
    public class GatewayBLL : GatewayBLL_IService
    {
        // 不分配动作标识
        public int AllocateReq(GatewayModel gwObj)
        {
            return 0;
        }

        public bool ConsumeReq(int nSoftId, int nActionId, ref string refActionBody)
        {
            refActionBody = string.Empty;
            return false;
        }

        public bool GwReqV2(GatewayModel gwObj, out string strOutJson)
        {
            strOutJson = JsonConvert.SerializeObject(new { code = -1, msg = PortalData.REFUSE_MSG });
            return false;
        }
    }
}
