using System;
using System.Runtime.Serialization;

namespace DataCollect.Models
{
    // 诊断结果
    [Serializable]
    [DataContract]
    public class BaderRuleModel
    {
        //结果
        [DataMember]
        public virtual int nResult { get; set; }

        //消息
        [DataMember]
        public virtual string sMsg { get; set; } = "";
    }
}
