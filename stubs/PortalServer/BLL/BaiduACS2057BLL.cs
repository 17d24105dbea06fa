// 替身: 门户服务器的 BaiduACS2057BLL: 本应运行百度的 ACS 脚本, 替身不运行脚本并如实回答
using PortalServer;

namespace DataCollect.BLL
{
    public class BaiduACS2057BLL : BaiduACS2057BLL_IService
    {
        public const string NOT_RUN = "not run: 替身门户服务器不运行脚本";

        public string GetACS2057Init(string strJsCode)
        {
            return NOT_RUN;
        }

        string BaiduACS2057BLL_IService.GetACSInit(string strJsCode)
        {
            return GetACS2057Init(strJsCode);
        }
    }
}
