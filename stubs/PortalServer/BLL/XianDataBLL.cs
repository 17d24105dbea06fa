// 替身: 门户服务器的 XianDataBLL (区县数据), 数据来自 PortalData.json
using DataCollect.Models;
using PortalServer;
using System.Collections.Generic;
using System.Linq;

namespace DataCollect.BLL
{
    public class XianDataBLL : XianDataBLL_IService
    {
        public List<XianDataModel> GetXianNameListOfCity(string strCityName)
        {
            return PortalData.GetXians(strCityName).Select(x => new XianDataModel { sCityName = strCityName, sXianName = (string)x[0], sXZQHDM = (string)x[1] }).ToList();
        }
    }
}
