// 替身: 门户服务器的 BaiduXianCodeBLL (百度区县编码, 即行政区划代码), 数据来自 PortalData.json
using DataCollect.Models;
using PortalServer;
using System.Collections.Generic;
using System.Linq;

namespace DataCollect.BLL
{
    public class BaiduXianCodeBLL : BaiduXianCodeBLL_IService
    {
        public List<string> GetXianNameListOfCity(string strCityName)
        {
            return PortalData.GetXians(strCityName).Select(x => (string)x[0]).ToList();
        }

        public List<BaiduXianCodeModel> GetBaiduXianCodeList(string strCityName)
        {
            return PortalData.GetXians(strCityName).Select(x => new BaiduXianCodeModel { sCityName = strCityName, sXianName = (string)x[0], sXianCode = (string)x[1] }).ToList();
        }
    }
}
