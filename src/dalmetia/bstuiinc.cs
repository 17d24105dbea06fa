using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalmetia
{
    //文本框输入规定，数字，字母，或者按格式匹配
    public enum TextInputType
    {
        [Description("不控制输入")]
        NotControl = 0x01,
        [Description("任意数字")]
        Number = 0x02,
        [Description("非负数")]
        UnsignNumber = 0x04,
        [Description("正数")]
        PositiveNumber = 0x08,
        [Description("整数")]
        Integer = 0x10,
        [Description("非负整数")]
        PositiveInteger = 0x20,
        [Description("正则验证")]
        Regex = 0x40
    }
    //流程图方向
    public enum GraphDirection
    {
        /// <summary>
        /// 上->下
        /// </summary>
        Upward = 1,
        /// <summary>
        /// 下上
        /// </summary>
        Downward = 2,
        /// <summary>
        /// 左->右
        /// </summary>
        Leftward = 3,
        /// <summary>
        /// 右->左
        /// </summary>
        Rightward = 4
    }
    public interface ISubFormProc
    {
        void DoShortKeyProc(KeyEventArgs e);
        void DoStopAll();
        void DoActiveRefresh();
    }
    public interface IStepSubFormProc
    {
        Task<bool> DoPreProcAsync();
        Task<bool> DoPostProcAsync();
    }
    public interface IGridConfBase
    {
        JArray JArrGridConf { get; set; }
        JArray ResumeConf();
        void LoadCustomConf();
        Task<bool> SaveCustomConfAsync();
        bool UpdateColumnWidthByUser(string fieldName, int width);
        List<string> GetShownFieldList();
    }
}
