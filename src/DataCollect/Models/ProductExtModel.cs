using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 产品扩展信息
    [Serializable]
    [DataContract]
    public class ProductExtModel
    {
        //软件标识
        [DataMember]
        public virtual int nSoftId { get; set; }

        //产品名称
        [DataMember]
        public virtual string sProductName { get; set; } = "";

        //公告
        [DataMember]
        public virtual string sNotice { get; set; } = "";
    }
}
