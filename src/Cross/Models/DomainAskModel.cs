using bstcs.Util;
using System;
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>
    /// One row of DomainAskInfo. Unlike AskModel, it records the app name, client version and
    /// client IP, and it uses sUserName where AskModel uses sSuperName. The port is again a short,
    /// so values above 32767 do not fit. sAppName allows 255 characters here but only 30 in
    /// APPModel and Product2024Model. A name longer than 30 recorded here will not fit in those
    /// tables. The insert time is text taken from GetCurrTime when the instance is created, not
    /// when the row is stored.
    /// </summary>
    [DataContract]
    [Serializable]
    [Table("DomainAskInfo")]
    [PrimaryKey("")]
    public class DomainAskModel
    {
        /// <summary>
        /// 消息ID
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("nAskId")]
        [HasNewName(false)]
        [Remark("消息Id")]
        public virtual int nAskId { get; set; }

        /// <summary>
        /// 软件ID
        /// </summary> 
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        [Remark("软件Id")]
        public virtual int nSoftId { get; set; }

        /// <summary>
        /// 连接端口
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("nServerPort")]
        [HasNewName(false)]
        [Remark("服务端口")]
        public virtual short nServerPort { get; set; }

        /// <summary>
        /// 产品英文名
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sSoftName")]
        [HasNewName(false)]
        [Remark("产品名称")]
        public virtual string sSoftName { get; set; } = "";

        /// <summary>
        /// APP英文名
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sAppName")]
        [HasNewName(false)]
        [Remark("APP名称")]
        public virtual string sAppName { get; set; } = "";

        /// <summary>
        /// 客户端的版本号
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sClientVer")]
        [HasNewName(false)]
        [Remark("客户端版本")]
        public virtual string sClientVer { get; set; } = "";

        /// <summary>
        /// 版本分支
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sBranchName")]
        [HasNewName(false)]
        [Remark("版本分支")]
        public virtual string sBranchName { get; set; } = "";

        /// <summary>
        /// 曾用户名
        /// </summary>
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sUserName")]
        [HasNewName(false)]
        [Remark("曾用户名")]
        public virtual string sUserName { get; set; } = "";

        /// <summary>
        /// ip地址
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sUserIp")]
        [HasNewName(false)]
        [Remark("客户端Ip")]
        public virtual string sUserIp { get; set; } = "";   
        
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sServerIp")]
        [HasNewName(false)]
        [Remark("服务Ip")]
        public virtual string sServerIp { get; set; } = "";

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sRemark")]
        [HasNewName(false)]
        [Remark("备注")]
        public virtual string sRemark { get; set; } = "";

        /// <summary>
        /// 插入时间
        /// </summary>
        [DataMember]
        [CharsCountLimit(23)]
        [ComeFrom("DomainAskInfo")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
