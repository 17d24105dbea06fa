using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 天地图区域
    [Serializable]
    [DataContract]
    public class TDTAreaBoundModel
    {
        //城市名称
        [DataMember]
        public virtual string sCityName { get; set; } = "";

        //区域名称
        [DataMember]
        public virtual string sAreaName { get; set; } = "";

        //区域编码
        [DataMember]
        public virtual string sAreaCode { get; set; } = "";
    }
}
