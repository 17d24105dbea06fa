using bstcs.Util;
using System;


namespace Cross.Models
{
    /// <summary>
    /// Row of the SuperUserInfo table, keyed by nSuperId as named in PrimaryKey. Every property's
    /// ComeFrom repeats that table name, so a table rename must change them all.
    /// </summary>
    [Serializable]
    [Table("SuperUserInfo")]
    [PrimaryKey("nSuperId")]
    public class SuperUserModel
    {
        /// <summary>
        /// Key column named by PrimaryKey, so ComeField must stay "nSuperId" to match it.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("nSuperId")]
        [HasNewName(false)]
        public virtual int nSuperId { get; set; }
        /// <summary>
        /// A short holds -32768 to 32767, so a port above that, such as 40000, cannot be stored
        /// here.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("nServerPort")]
        [HasNewName(false)]
        public virtual short nServerPort { get; set; }
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        public virtual int nSoftId { get; set; }
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("nIsVip")]
        [HasNewName(false)]
        public virtual int nIsVip { get; set; }
        /// <summary>
        /// Decimal keeps totals exact in base ten: 0.1 + 0.2 gives exactly 0.3, which double would
        /// not.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("dTotal")]
        [HasNewName(false)]
        public virtual decimal dTotal { get; set; }
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("nVipDays")]
        [HasNewName(false)]
        public virtual int nVipDays { get; set; }
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("nIsDeleted")]
        [HasNewName(false)]
        public virtual int nIsDeleted { get; set; }
        /// <summary>
        /// Also decimal, so an average price kept here is not subject to binary rounding.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("dAvgPrice")]
        [HasNewName(false)]
        public virtual decimal dAvgPrice { get; set; }
        [CharsCountLimit(50)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sSuperName")]
        [HasNewName(false)]
        public virtual string sSuperName { get; set; } = "";
        [CharsCountLimit(500)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sCzyList")]
        [HasNewName(false)]
        public virtual string sCzyList { get; set; } = "";
        [CharsCountLimit(50)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sNodeId")]
        [HasNewName(false)]
        public virtual string sNodeId { get; set; } = "";
        [CharsCountLimit(30)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sNodeName")]
        [HasNewName(false)]
        public virtual string sNodeName { get; set; } = "";
        [CharsCountLimit(50)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sDBName")]
        [HasNewName(false)]
        public virtual string sDBName { get; set; } = "";
        [CharsCountLimit(30)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sServerIp")]
        [HasNewName(false)]
        public virtual string sServerIp { get; set; } = "";
        [CharsCountLimit(30)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sSoftName")]
        [HasNewName(false)]
        public virtual string sSoftName { get; set; } = "";
        [CharsCountLimit(30)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sDbScriptVer")]
        [HasNewName(false)]
        public virtual string sDbScriptVer { get; set; } = "";
        [CharsCountLimit(30)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sSeller")]
        [HasNewName(false)]
        public virtual string sSeller { get; set; } = "";
        /// <summary>
        /// Despite the s prefix this is a DateTime. DateTime.Now is local time, taken when the
        /// object is constructed, not when the row is saved.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sUpdateTime")]
        [HasNewName(false)]
        public virtual DateTime sUpdateTime { get; set; } = DateTime.Now;
        /// <summary>
        /// Unlike the update and insert times, VIP start and end are strings of at most 30
        /// characters, so comparing them compares text, not dates.
        /// </summary>
        [CharsCountLimit(30)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sStartVip")]
        [HasNewName(false)]
        public virtual string sStartVip { get; set; } = "";
        [CharsCountLimit(30)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sEndVip")]
        [HasNewName(false)]
        public virtual string sEndVip { get; set; } = "";
        /// <summary>
        /// A new record counts one device unless a caller sets otherwise.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("nDevNum")]
        [HasNewName(false)]
        public virtual int nDevNum { get; set; } = 1;
        [CharsCountLimit(50)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sComeFrom")]
        [HasNewName(false)]
        public virtual string sComeFrom { get; set; } = "";
        [CharsCountLimit(500)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sCustom1")]
        [HasNewName(false)]
        public virtual string sCustom1 { get; set; } = "";
        [CharsCountLimit(500)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sCustom2")]
        [HasNewName(false)]
        public virtual string sCustom2 { get; set; } = "";
        [CharsCountLimit(500)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sCustom3")]
        [HasNewName(false)]
        public virtual string sCustom3 { get; set; } = "";
        [CharsCountLimit(500)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sCustom4")]
        [HasNewName(false)]
        public virtual string sCustom4 { get; set; } = "";
        [CharsCountLimit(500)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sCustom5")]
        [HasNewName(false)]
        public virtual string sCustom5 { get; set; } = "";
        [CharsCountLimit(255)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sRemark")]
        [HasNewName(false)]
        public virtual string sRemark { get; set; } = "";
        /// <summary>
        /// Local time taken at construction. An object built long before it is saved keeps that
        /// earlier time.
        /// </summary>
        [CharsCountLimit(0)]
        [ComeFrom("SuperUserInfo")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        public virtual DateTime sInsertTime { get; set; } = DateTime.Now;
    }
}
