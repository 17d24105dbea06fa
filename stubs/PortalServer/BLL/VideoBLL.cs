// 替身: 门户服务器的 VideoBLL (帮助视频地址), 数据来自 PortalData.json
using PortalServer;

namespace DataCollect.BLL
{
    public class VideoBLL : VideoBLL_IService
    {
        public string GetHelpVideo(int nSoftId)
        {
            return PortalData.GetProductField(nSoftId, "sVideoUrl");
        }
    }
}
