using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 控件触发事件时传给事件处理函数的自定义参数类
    /// 通过传送Json返回多个参数
    /// </summary>
    public class JsonEventArgs
    {
        JObject m_jsonData=null;
        public JsonEventArgs(JObject jsonData)
        {
            m_jsonData = jsonData;
        }

        /// <summary>
        /// 返回传入的Json数据
        /// </summary>
        public JObject JsonData => m_jsonData;
    }
}
