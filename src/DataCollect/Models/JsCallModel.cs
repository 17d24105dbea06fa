using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 客户端脚本调用请求
    [Serializable]
    [DataContract]
    public class JsCallModel
    {
        [DataMember]
        public virtual string sIfcName { get; set; } = "";
        [DataMember]
        public virtual string sComputerName { get; set; } = "";
        [DataMember]
        public virtual int nSoftId { get; set; }
        [DataMember]
        public virtual string sClientVer { get; set; } = "";
        [DataMember]
        public virtual string sLicense { get; set; } = "";
        [DataMember]
        public virtual string sInput { get; set; } = "";
    }
}
