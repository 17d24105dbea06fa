namespace dalmetia
{
    /// <summary>
    /// 编辑框文本变化时发生的事件，用于返回文本变化后的内容(Message)
    /// </summary>
    public class TextChangedEventArgs
    {
        private string m_Message = null;
        public TextChangedEventArgs(string message)
        {
            m_Message = message;
        }    

        /// <summary>
        /// 返回传入的消息字符串
        /// </summary>
        public string Message => m_Message;
        
    }
}
