using bstcs.Util;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Cross.Models
{
    /// <summary>
    /// One row of Product2024, keyed by nId. It shares several columns with ProductModel (nSoftId,
    /// nNoObj, nShowPay, nAutoLic, sAppName, sSoftName, sCurVer, sDownUrl, sPrice). It also carries
    /// DataContract and DataMember, so it can be serialized member by member.
    /// </summary>
    [DataContract]
    [Serializable]
    [Table("Product2024")]
    [PrimaryKey("nId")]
    public class Product2024Model
    {
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("product2024")]
        [ComeField("nId")]
        [HasNewName(false)]
        [Remark("记录标识")]
         public virtual int nId { get; set; } //主键


        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("product2024")]
        [ComeField("nSoftId")]
        [HasNewName(false)]
        [Remark("软件标识")]
         public virtual int nSoftId { get; set; } //软件标识

        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("product2024")]
        [ComeField("nNoObj")]
        [HasNewName(false)]
        [Remark("禁止软件")]
         public virtual int nNoObj { get; set; } //禁止软件

        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("product2024")]
        [ComeField("nShowPay")]
        [HasNewName(false)]
        [Remark("是否显示支付方式")]
         public virtual int nShowPay { get; set; } //是否显示支付方式

        /// <summary>
        /// Capped at 30 characters, while DomainAskModel allows 255 for the same name. Longer names
        /// recorded there cannot be copied here unchanged.
        /// </summary>
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("product2024")]
        [ComeField("sAppName")]
        [HasNewName(false)]
        [Remark("英文APP名")]
        public virtual string sAppName { get; set; } = "";//英文APP名

        [DataMember]
        [CharsCountLimit(50)]
        [ComeFrom("product2024")]
        [ComeField("sSoftName")]
        [HasNewName(false)]
        [Remark("软件名称")]
        public virtual string sSoftName { get; set; } = "";//软件名称

        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("product2024")]
        [ComeField("sCurVer")]
        [HasNewName(false)]
        [Remark("当前版本")]
        public virtual string sCurVer { get; set; } = "";//当前版本

        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("product2024")]
        [ComeField("sDownUrl")]
        [HasNewName(false)]
        [Remark("下载地址")]
        public virtual string sDownUrl { get; set; } = "";//下载地址

        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("product2024")]
        [ComeField("sSetupUrl")]
        [HasNewName(false)]
        [Remark("EXE包下载地址")]
        public virtual string sSetupUrl { get; set; } = "";//EXE包下载地址

        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("product2024")]
        [ComeField("sDetailUrl")]
        [HasNewName(false)]
        [Remark("官网详情")]
        public virtual string sDetailUrl { get; set; } = "";//官网详情

        /// <summary>
        /// Starts at 1 rather than 0, so a newly constructed product differs from an all-zero row
        /// in this column. ProductModel gives nAutoLic no default, so it starts at 0 there.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("product2024")]
        [ComeField("nAutoLic")]
        [HasNewName(false)]
        [Remark("是否支持自动取码")]
        public virtual int nAutoLic { get; set; } = 1; //是否支持自动取码

        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("product2024")]
        [ComeField("sWX")]
        [HasNewName(false)]
        [Remark("客服微信")]
        public virtual string sWX { get; set; } = "";//客服微信

        /// <summary>
        /// The price is free text of up to 255 characters, so any arithmetic needs parsing first.
        /// </summary>
        [DataMember]
        [CharsCountLimit(255)]
        [ComeFrom("product2024")]
        [ComeField("sPrice")]
        [HasNewName(false)]
        [Remark("软件售价")]
        public virtual string sPrice { get; set; } = "";   //软件售价

        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("product2024")]
        [ComeField("sNoSupportedVer")]
        [HasNewName(false)]
        [Remark("不支持的版本")]
        public virtual string sNoSupportedVer { get; set; } = "";//不支持的版本

        /// <summary>
        /// Also starts at 1; this and nAutoLic are the only non-zero numeric defaults in this
        /// model.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("product2024")]
        [ComeField("nSupportedStatus")]
        [HasNewName(false)]
        [Remark("支持状态")]
        public virtual int nSupportedStatus { get; set; } = 1;//支持状态

        /// <summary>
        /// At 1000 characters this is the widest column in the model, and whatever is packed into
        /// it must fit.
        /// </summary>
        [DataMember]
        [CharsCountLimit(1000)]
        [ComeFrom("product2024")]
        [ComeField("sOtherJsn")]
        [HasNewName(false)]
        [Remark("扩展信息")]
        public virtual string sOtherJsn { get; set; } = "";      //扩展信息

        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("product2024")]
        [ComeField("sFieldEx1")]
        [HasNewName(false)]
        [Remark("扩展字段1")]
        public virtual string sFieldEx1 { get; set; } = "";//扩展字段1

        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("product2024")]
        [ComeField("sFieldEx2")]
        [HasNewName(false)]
        [Remark("扩展字段2")]
        public virtual string sFieldEx2 { get; set; } = "";//扩展字段2

        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("product2024")]
        [ComeField("sFieldEx3")]
        [HasNewName(false)]
        [Remark("扩展字段3")]
        public virtual string sFieldEx3 { get; set; } = "";//扩展字段3

        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("product2024")]
        [ComeField("sRemark")]
        [HasNewName(false)]
        [Remark("备注信息")]
        public virtual string sRemark { get; set; } = "";//备注信息

        /// <summary>
        /// Filled from GetCurrTime when the object is constructed and held as text.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("product2024")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        [Remark("插入时间")]
        public virtual string sInsertTime { get; set; } = DateTimeEx.GetCurrTime();//插入时间


    }
}
