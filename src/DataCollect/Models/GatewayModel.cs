using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 网关请求
    [Serializable]
    [DataContract]
    public class GatewayModel
    {
        //软件标识
        [DataMember]
        public virtual int nSoftId { get; set; }

        //动作名称
        [DataMember]
        public virtual string sActionName { get; set; } = "";

        //动作内容
        [DataMember]
        public virtual string sActionBody { get; set; } = "";

        //客户端版本
        [DataMember]
        public virtual string sVersion { get; set; } = "";

        //计算机名称
        [DataMember]
        public virtual string sComputerName { get; set; } = "";

        //授权码
        [DataMember]
        public virtual string sLicense { get; set; } = "";

        //网卡地址
        [DataMember]
        public virtual string sMacId { get; set; } = "";

        //数字标识
        [DataMember]
        public virtual string sNumId { get; set; } = "";

        //分支
        [DataMember]
        public virtual string sBranchName { get; set; } = "";

        //网络协议版本
        [DataMember]
        public virtual string sNetVer { get; set; } = "";
    }
}
