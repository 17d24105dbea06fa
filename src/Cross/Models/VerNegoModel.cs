using bstcs.Util;
using System;


namespace Cross.Models
{
    /// <summary>
    /// Row of VerNegoInfo. Unlike ReportModel and VideoModel it has no DataContract, so its members
    /// carry no DataMember. sUserName defaults to the three characters '0' including the single
    /// quotes, not the digit alone.
    /// </summary>
    [Serializable]
    [Table("VerNegoInfo")]
    [PrimaryKey("nId")]
    public class VerNegoModel
    {
        /// <summary>
        /// Key column named by PrimaryKey. ComeField must stay "nId" to match it.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("nId")]
        [HasNewName(false)]
        public virtual int nId { get; set; }
		//软件标识
        [CharsCountLimit(0)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        public virtual int nSoftId { get; set; }
		//客户端版本
        [CharsCountLimit(30)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sClientVer")]
        [HasNewName(false)]
        public virtual string sClientVer { get; set; } = "";
		//服务端版本
        [CharsCountLimit(30)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sServerVer")]
        [HasNewName(false)]
        public virtual string sServerVer { get; set; } = "";
		//创建账号
        [CharsCountLimit(50)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sUserName")]
        [HasNewName(false)]
        public virtual string sUserName { get; set; } = "'0'";
		//数字标识
        [CharsCountLimit(50)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sNumId")]
        [HasNewName(false)]
        public virtual string sNumId { get; set; } = "";
		//计算名称
        [CharsCountLimit(255)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sComputerName")]
        [HasNewName(false)]
        public virtual string sComputerName { get; set; } = "";
		//终端Ip
        [CharsCountLimit(30)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sIp")]
        [HasNewName(false)]
        public virtual string sIp { get; set; } = "";
		//位置
        [CharsCountLimit(100)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sPosition")]
        [HasNewName(false)]
        public virtual string sPosition { get; set; } = "";
		//网卡地址
        [CharsCountLimit(100)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sMacId")]
        [HasNewName(false)]
        public virtual string sMacId { get; set; } = "";
		//备注
        [CharsCountLimit(255)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sRemark")]
        [HasNewName(false)]
        public virtual string sRemark { get; set; } = "";
		//协商时间
        [CharsCountLimit(0)]
        [ComeFrom("VerNegoInfo")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        public virtual DateTime sInsertTime { get; set; } = DateTime.Now;
    }
}
