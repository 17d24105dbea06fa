using bstcs.Util;
using System;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Cross.Models
{
    /// <summary>
    /// One row of ProductInfo, keyed by nId. Unlike the other models, it has no DataContract,
    /// ComeFrom or ComeField markings.
    /// </summary>
    [Serializable]
    [Table("ProductInfo")]
    [PrimaryKey("nId")]
    public class ProductModel
    {
        [CharsCountLimit(0)]
        public virtual int nId { get; set; } //主键
        [CharsCountLimit(0)]
        public virtual int nSoftId { get; set; } //软件标识

        [CharsCountLimit(0)]
        public virtual int nNoObj { get; set; } //禁止软件
        [CharsCountLimit(0)]
        public virtual int nNoOpen { get; set; }
        [CharsCountLimit(0)]
        public virtual int nNoVer { get; set; }
        [CharsCountLimit(0)]
        public virtual int nNoGw { get; set; }
        [CharsCountLimit(0)]
        public virtual int nTryShow { get; set; } //是否显示免费试用
        [CharsCountLimit(0)]
        public virtual int nAutoLic { get; set; } //是否支持自动取码
        [CharsCountLimit(0)]
        public virtual int nLocalCheck { get; set; }
        [CharsCountLimit(0)]
        public virtual int nNoOem { get; set; }
        [CharsCountLimit(0)]
        public virtual int nLotterCheck { get; set; }
        [CharsCountLimit(0)]
        public virtual int nGlobalBalck { get; set; } //全局黑名单
        [CharsCountLimit(0)]
        public virtual int nLocalBlack { get; set; }
        [CharsCountLimit(0)]
        public virtual int nShowPay { get; set; } //是否显示支付方式

        [CharsCountLimit(30)]
        public virtual string sAppName { get; set; } = "";//英文APP名
        [CharsCountLimit(50)]
        public virtual string sSoftName { get; set; } = "";//软件名称
        [CharsCountLimit(30)]
        public virtual string sCurVer { get; set; } = "";//当前版本
        [CharsCountLimit(500)]
        public virtual string sDownUrl { get; set; } = "";//下载地址
        /// <summary>
        /// The trial length is text of up to 30 characters, not a number.
        /// </summary>
        [CharsCountLimit(30)]
        public virtual string sTryLenth { get; set; } = "";//试用期时长
        [CharsCountLimit(30)]
        public virtual string sQQ { get; set; } = "";//售后QQ
        [CharsCountLimit(255)]
        public virtual string sPrice { get; set; } = "";   //原价
        [CharsCountLimit(30)]
        public virtual string sPublishDate { get; set; } = "";//产品发布日期
        /// <summary>
        /// Unlike the other models, the insert time is a DateTime set to local DateTime.Now at
        /// construction. It is not interchangeable with their 23-character text timestamps.
        /// </summary>
        [CharsCountLimit(0)]
        public virtual DateTime sInsertTime { get; set; } = DateTime.Now;//插入时间 



    }
}
