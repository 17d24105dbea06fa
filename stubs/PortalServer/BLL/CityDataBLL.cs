// 替身: 门户服务器的 CityDataBLL (城市数据), 数据来自 PortalData.json
using DataCollect.Models;
using Newtonsoft.Json.Linq;
using PortalServer;
using System.Collections.Generic;
using System.Linq;

namespace DataCollect.BLL
{
    public class CityDataBLL : CityDataBLL_IService
    {
        public CityDataModel GetCityObj(string strCityName)
        {
            JObject city = PortalData.GetCity(strCityName);
            return null == city ? null : city.ToObject<CityDataModel>();
        }

        public string GetXZQHDM(string strCityName)
        {
            CityDataModel cityObj = GetCityObj(strCityName);
            return null == cityObj ? string.Empty : cityObj.sXZQHDM;
        }

        public List<CityDataModel> GetCityList()
        {
            return PortalData.Citys.Select(c => c.ToObject<CityDataModel>()).ToList();
        }
    }
}
