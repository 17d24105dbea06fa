using Newtonsoft.Json.Linq;
using System;

namespace DataCollect.Helper
{
    public class GWParser
    {
        public class ParamNameSpace
        {
            public const string Keywords = "Keywords";
            public const string Citys = "Citys";
            public const string Url = "Url";
        }

        /// <summary>
        /// Returns the "data" array of the named entry. Returns null if the input, the entry or its
        /// "type" is missing, or if "data" is not an array.
        /// </summary>
        public static object GetRespParam(JObject jsnGWOut, string strParamName)
        {
            try
            {
                var type = jsnGWOut[strParamName]["type"].ToString();
                JArray paramList = jsnGWOut[strParamName]["data"] as JArray;
                return paramList;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
