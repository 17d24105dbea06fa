using bstcs.Util;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>
    /// One row of AskInfo, keyed by nAskId. The data contract serializer writes only members marked
    /// DataMember, so a new column needs that attribute to be carried.
    /// </summary>
    [DataContract]
    [Serializable]
    [Table("AskInfo")]
    [PrimaryKey("nAskId")]
    public class AskModel
    {
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("AskInfo")]
        [ComeField("nAskId")]
        [HasNewName(false)]
        public virtual int nAskId { get; set; } //消息ID
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("AskInfo")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        public virtual int nSoftId { get; set; }                  //软件ID
        /// <summary>
        /// Stored as a short, range -32768 to 32767, so a port such as 50000 cannot be held here.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("AskInfo")]
        [ComeField("nServerPort")]
        [HasNewName(false)]
        public virtual short nServerPort { get; set; }                //连接端口

        /// <summary>
        /// Text columns default to "", so a fresh instance holds no null text unless a caller
        /// assigns one.
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("AskInfo")]
        [ComeField("sNetVer")]
        [HasNewName(false)]
        public virtual string sNetVer { get; set; } = "";//客户端的版本号
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("AskInfo")]
        [ComeField("sBranchName")]
        [HasNewName(false)]
        public virtual string sBranchName { get; set; } = "";//版本分支
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("AskInfo")]
        [ComeField("sSuperName")]
        [HasNewName(false)]
        public virtual string sSuperName { get; set; } = "";//曾用户名
        /// <summary>
        /// At 500 characters this is the widest column in this model, and the whole list must fit
        /// in it.
        /// </summary>
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("AskInfo")]
        [ComeField("sCzyList")]
        [HasNewName(false)]
        public virtual string sCzyList { get; set; } = "";
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("AskInfo")]
        [ComeField("sNodeId")]
        [HasNewName(false)]
        public virtual string sNodeId { get; set; } = "";                    //客户站点身份
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("AskInfo")]
        [ComeField("sNodeName")]
        [HasNewName(false)]
        public virtual string sNodeName { get; set; } = "";
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("AskInfo")]
        [ComeField("sDBName")]
        [HasNewName(false)]
        public virtual string sDBName { get; set; } = "";                    //数据库名称
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("AskInfo")]
        [ComeField("sServerIp")]
        [HasNewName(false)]
        public virtual string sServerIp { get; set; } = "";                    //服务器IP地址

        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("AskInfo")]
        [ComeField("sRemark")]
        [HasNewName(false)]
        public virtual string sRemark { get; set; } = "";                    //备注
        /// <summary>
        /// Filled when the object is constructed, so a model built early and saved later carries
        /// the earlier time.
        /// </summary>
        [DataMember]
        [CharsCountLimit(23)]
        [ComeFrom("AskInfo")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();//插入时间



    }
}
