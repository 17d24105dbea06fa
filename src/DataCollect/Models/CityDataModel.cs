using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 城市
    [Serializable]
    [DataContract]
    public class CityDataModel
    {
        //城市名称
        [DataMember]
        public virtual string sCityName { get; set; } = "";

        //省份
        [DataMember]
        public virtual string sProvince { get; set; } = "";

        //行政区划代码
        [DataMember]
        public virtual string sXZQHDM { get; set; } = "";
    }
}
