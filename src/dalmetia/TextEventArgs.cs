namespace dalmetia
{
    /// <summary>
    /// 控件触发事件时传给事件处理函数的自定义参数类
    /// 通过传送字符串text返回多种信息到接收函数中，
    /// 具体传递text信息，需根据控件功能进行规范定义，
    /// 要保证发送和接收函数的一致性
    /// 便于在接收函数中对text进行解析，获取具体要传递的信息，
    /// 因为有些控件需要传回的信息较多，text可以根据具体控件定义属性名（本项目用json）
    /// 将多部分信息包装起来通过text传回，可规定若只有一个text值就直接传送text,
    /// 简化接收及解析工作
    /// </summary>
    public class TextEventArgs
    {
        private string m_text= "";
        public TextEventArgs(string text)
        {
            m_text = text;
        }

        /// <summary>
        /// 返回传入的消息字符串
        /// </summary>
        public string Text => m_text;
    }
}
