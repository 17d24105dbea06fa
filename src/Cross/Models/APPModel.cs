using bstcs.Util;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>
    /// One row of APPInfo, keyed by nId. Each ComeField repeats its property's own name, and
    /// HasNewName is false on every column.
    /// </summary>
    [DataContract]
    [Serializable]
    [Table("APPInfo")]
    [PrimaryKey("nId")]
    public class APPModel
    {
        /// <summary>
        /// Numeric columns carry a character limit of 0 throughout these models.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("APPInfo")]
        [ComeField("nId")]
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual int nId { get; set; }
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("APPInfo")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        [Remark("软件标识")]
        public virtual int nSoftId { get; set; }

        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("APPInfo")]
        [ComeField("sAppType")]
        [HasNewName(false)]
        [Remark("App类型")]
        public virtual string sAppType { get; set; } = "";

        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("APPInfo")]
        [ComeField("sAppName")]
        [HasNewName(false)]
        [Remark("英文APP名")]
        public virtual string sAppName { get; set; } = "";

        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("APPInfo")]
        [ComeField("sSoftName")]
        [HasNewName(false)]
        [Remark("软件名称")]
        public virtual string sSoftName { get; set; } = "";

        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("APPInfo")]
        [ComeField("sCurVer")]
        [HasNewName(false)]
        [Remark("当前版本")]
        public virtual string sCurVer { get; set; } = "";

        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("APPInfo")]
        [ComeField("sDownUrl")]
        [HasNewName(false)]
        [Remark("下载地址")]
        public virtual string sDownUrl { get; set; } = "";

        /// <summary>
        /// The publish date is kept as text of up to 30 characters, not as a DateTime.
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("APPInfo")]
        [ComeField("sPublishDate")]
        [HasNewName(false)]
        [Remark("产品发布日期")]
        public virtual string sPublishDate { get; set; } = "";

        /// <summary>
        /// The default is taken when the object is constructed, not when the row is written.
        /// Whatever GetCurrTime returns must fit in 23 characters.
        /// </summary>
        [DataMember]
        [CharsCountLimit(23)]
        [ComeFrom("APPInfo")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();


    }
}
