using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 区县
    [Serializable]
    [DataContract]
    public class XianDataModel
    {
        //城市名称
        [DataMember]
        public virtual string sCityName { get; set; } = "";

        //区县名称
        [DataMember]
        public virtual string sXianName { get; set; } = "";

        //行政区划代码
        [DataMember]
        public virtual string sXZQHDM { get; set; } = "";
    }
}
