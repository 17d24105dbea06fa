using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 客户端授权信息 (登录, 抽检, 诊断请求时发给服务器)
    [Serializable]
    [DataContract]
    public class LicenseModel
    {
        //授权码
        [DataMember]
        public virtual string sLicense { get; set; } = "";

        //邮箱
        [DataMember]
        public virtual string sEmail { get; set; } = "";

        //软件标识
        [DataMember]
        public virtual int nSoftId { get; set; }

        //分支
        [DataMember]
        public virtual string sBranchName { get; set; } = "";

        //客户端版本
        [DataMember]
        public virtual string sVersion { get; set; } = "";

        //数字标识
        [DataMember]
        public virtual string sNumId { get; set; } = "";

        //网卡地址
        [DataMember]
        public virtual string sMacId { get; set; } = "";

        //计算机名称
        [DataMember]
        public virtual string sComputerName { get; set; } = "";

        //系统安装时间
        [DataMember]
        public virtual string sSetupTime { get; set; } = "";

        //开机时间
        [DataMember]
        public virtual string sBootTime { get; set; } = "";

        //进程标识
        [DataMember]
        public virtual int nProcessId { get; set; }

        //进程列表
        [DataMember]
        public virtual string sWinProcs { get; set; } = "";

        //本地Ip
        [DataMember]
        public virtual string sLocalIp { get; set; } = "";

        //设备信息
        [DataMember]
        public virtual string sDevInfo { get; set; } = "";

        //运行目录
        [DataMember]
        public virtual string sDirectory { get; set; } = "";
    }
}
