using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 店铺取码记录
    [Serializable]
    [DataContract]
    public class StoreLicenseModel
    {
        //软件标识
        [DataMember]
        public virtual int nSoftId { get; set; }

        //订单号
        [DataMember]
        public virtual string sOrderNo { get; set; } = "";

        //消息
        [DataMember]
        public virtual string sMsg { get; set; } = "";
    }
}
