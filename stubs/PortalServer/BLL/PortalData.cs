// 替身: 门户服务器的数据库, 换成随附的小数据文件 PortalData.json (城市, 区县, 产品)
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DataCollect.BLL
{
    internal static class PortalData
    {
        // 授权, 登录, 试用, 购买的请求一律拒绝
        public const string REFUSE_MSG = "拒绝: 替身门户服务器不发放授权";

        private static JObject _data = null;

        private static JObject Data
        {
            get
            {
                if (null == _data)
                {
                    _data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PortalData.json")));
                }
                return _data;
            }
        }

        public static IEnumerable<JObject> Citys
        {
            get { return Data["Citys"].Cast<JObject>(); }
        }

        public static JObject GetCity(string strCityName)
        {
            return Citys.FirstOrDefault(c => (string)c["sCityName"] == strCityName);
        }

        // 城市的区县: [名称, 代码], 未知城市为空
        public static IEnumerable<JArray> GetXians(string strCityName)
        {
            JObject city = GetCity(strCityName);
            return null == city ? Enumerable.Empty<JArray>() : city["Xians"].Cast<JArray>();
        }

        public static JObject GetProduct(int nSoftId)
        {
            return Data["Products"].Cast<JObject>().FirstOrDefault(p => (int)p["nSoftId"] == nSoftId);
        }

        public static string GetProductField(int nSoftId, string strField)
        {
            JObject product = GetProduct(nSoftId);
            return null == product ? string.Empty : (string)product[strField];
        }
    }
}
