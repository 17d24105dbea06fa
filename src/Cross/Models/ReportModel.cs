using bstcs.Util;
using System;
using System.Runtime.Serialization;


namespace Cross.Models
{
    // 参数上报
    [Serializable]
    [DataContract]
    [Table("Report")]
    [PrimaryKey("Id")]
    public class ReportModel
    {
		//上报标识
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("report")]
        [ComeField("Id")]
        [HasNewName(false)]
        [Remark("记录标识")]
        public virtual int Id { get; set; }
		//平台标识
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("report")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        [Remark("平台标识")]
        public virtual int nSoftId { get; set; }
		//数字Id
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("report")]
        [ComeField("sNumId")]
        [HasNewName(false)]
        [Remark("数字Id")]
        public virtual string sNumId { get; set; } = "";
		//授权码
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("report")]
        [ComeField("sLicense")]
        [HasNewName(false)]
        [Remark("授权码")]
        public virtual string sLicense { get; set; } = "";
		//网络Ip
        [DataMember]
        [CharsCountLimit(20)]
        [ComeFrom("report")]
        [ComeField("sIp")]
        [HasNewName(false)]
        [Remark("网络Ip")]
        public virtual string sIp { get; set; } = "";
		//地理定位
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("report")]
        [ComeField("sPosition")]
        [HasNewName(false)]
        [Remark("地理定位")]
        public virtual string sPosition { get; set; } = "";
		//上报类型
        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("report")]
        [ComeField("sReportType")]
        [HasNewName(false)]
        [Remark("上报类型")]
        public virtual string sReportType { get; set; } = "";
		//上报消息
        [DataMember]
        [CharsCountLimit(300)]
        [ComeFrom("report")]
        [ComeField("sMsg")]
        [HasNewName(false)]
        [Remark("上报消息")]
        public virtual string sMsg { get; set; } = "";
		//采集时间
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("report")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [Remark("采集时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();
    }
}
