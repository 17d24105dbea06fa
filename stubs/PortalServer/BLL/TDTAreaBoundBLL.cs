// 替身: 门户服务器的 TDTAreaBoundBLL (天地图区域), 数据来自 PortalData.json
using DataCollect.Models;
using PortalServer;
using System.Collections.Generic;
using System.Linq;

namespace DataCollect.BLL
{
    public class TDTAreaBoundBLL : TDTAreaBoundBLL_IService
    {
        public List<TDTAreaBoundModel> GetAreaList(string strCityName)
        {
            return PortalData.GetXians(strCityName).Select(x => new TDTAreaBoundModel { sCityName = strCityName, sAreaName = (string)x[0], sAreaCode = (string)x[1] }).ToList();
        }
    }
}
