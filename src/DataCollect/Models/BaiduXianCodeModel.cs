using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 百度区县编码
    [Serializable]
    [DataContract]
    public class BaiduXianCodeModel
    {
        //城市名称
        [DataMember]
        public virtual string sCityName { get; set; } = "";

        //区县名称
        [DataMember]
        public virtual string sXianName { get; set; } = "";

        //区县编码
        [DataMember]
        public virtual string sXianCode { get; set; } = "";
    }
}
