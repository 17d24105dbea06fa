using System;

namespace dalmetia
{
    /// <summary>
    /// 下拉列表变化事件参数类
    /// </summary>
    public class SelectedIndexEventArgs
    {
        int index = 0;
        string text = "";
        public SelectedIndexEventArgs( int indexOf_value, string cust="")
        {
            this.index = indexOf_value;
            this.text = cust;
        }

        public int Index
        {
            get { return index;}
        }

        public string Text
        {
            get { return text;}
        }
    }
}
