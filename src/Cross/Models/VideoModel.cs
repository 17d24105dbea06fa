using bstcs.Util;
using System;
using System.Runtime.Serialization;


namespace Cross.Models
{
    // 视频播放
    [Serializable]
    [DataContract]
    [Table("VideoInfo")]
    [PrimaryKey("nVideoId")]
    public class VideoModel
    {
        /// <summary>
        /// With DataContract on the class, DataContractSerializer writes only members marked
        /// DataMember, so a new property needs it too or it is left out.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("VideoInfo")]
        [ComeField("nVideoId")]
        [HasNewName(false)]
        public virtual int nVideoId { get; set; }
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("VideoInfo")]
        [ComeField("nOrder")]
        [HasNewName(false)]
        public virtual int nOrder { get; set; }
        [DataMember]
        [CharsCountLimit(30)]
        [ComeFrom("VideoInfo")]
        [ComeField("sVideoCat")]
        [HasNewName(false)]
        public virtual string sVideoCat { get; set; } = "";
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("VideoInfo")]
        [ComeField("sTitle")]
        [HasNewName(false)]
        public virtual string sTitle { get; set; } = "";
        [DataMember]
        [CharsCountLimit(100)]
        [ComeFrom("VideoInfo")]
        [ComeField("sSubTitle")]
        [HasNewName(false)]
        public virtual string sSubTitle { get; set; } = "";
        /// <summary>
        /// New videos start with status 1 rather than the int default of 0.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("VideoInfo")]
        [ComeField("nStatus")]
        [HasNewName(false)]
        public virtual int nStatus { get; set; } = 1;
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("VideoInfo")]
        [ComeField("sImage")]
        [HasNewName(false)]
        public virtual string sImage { get; set; } = "";
        /// <summary>
        /// The URL allows up to 1000 characters, twice the limit of the image path and custom
        /// fields.
        /// </summary>
        [DataMember]
        [CharsCountLimit(1000)]
        [ComeFrom("VideoInfo")]
        [ComeField("sVideoUrl")]
        [HasNewName(false)]
        public virtual string sVideoUrl { get; set; } = "";
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("VideoInfo")]
        [ComeField("sCustom1")]
        [HasNewName(false)]
        public virtual string sCustom1 { get; set; } = "";
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("VideoInfo")]
        [ComeField("sCustom2")]
        [HasNewName(false)]
        public virtual string sCustom2 { get; set; } = "";
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("VideoInfo")]
        [ComeField("sCustom3")]
        [HasNewName(false)]
        public virtual string sCustom3 { get; set; } = "";
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("VideoInfo")]
        [ComeField("sCustom4")]
        [HasNewName(false)]
        public virtual string sCustom4 { get; set; } = "";
        [DataMember]
        [CharsCountLimit(500)]
        [ComeFrom("VideoInfo")]
        [ComeField("sCustom5")]
        [HasNewName(false)]
        public virtual string sCustom5 { get; set; } = "";
        /// <summary>
        /// DateTime.Now is local time taken at construction, not when the row is saved.
        /// </summary>
        [DataMember]
        [CharsCountLimit(0)]
        [ComeFrom("VideoInfo")]
        [ComeField("sInsertTime")]
        [HasNewName(false)]
        public virtual DateTime sInsertTime { get; set; } = DateTime.Now;
    }
}
