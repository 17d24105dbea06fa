using System;
using System.Windows.Forms;

namespace dalmetia.Schemes
{
    /// <summary>
    /// 混淆器的事件挂接
    /// </summary>
    public static class EventBridge
    {
        /// <summary>
        /// 后台任务的状态 (Item2: 已完成)
        /// </summary>
        public static Tuple<string, bool> TimerCallback;

        public static void ConnectExporter()
        {
        }

        /// <summary>
        /// 把处理方法挂到控件的单击事件上
        /// </summary>
        public static void CalcExporter(Control ctrl, EventHandler handler)
        {
            ctrl.Click += handler;
        }
    }
}
