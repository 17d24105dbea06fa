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
        public SelectedIndexEventArgs( int index, string text="")
        {
            this.index = index;
            this.text = text;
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
