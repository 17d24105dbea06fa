using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 添加（扩展）流式布置控件相关方法
    /// 流式布置控件：类似Delphi或C++ Builder中的Panel,
    /// 在其上可放置控件，并不断排列控件，可设置允许垂直或水平滚动
    /// </summary>
    public static class FlowLayoutPanelExtensions
    {
        /// <summary>
        /// 修正FlowLayoutPanel滚动条的一个bug
        /// (FlowLayoutPanel控件的内含部件因动态改变未能及时自动调整滚动条，
        /// 导致出现死死按住滚动条质变按钮滚动栏停止滚动，从此无法再滚动的情况)
        /// </summary>
        /// <param name="panel">流式布置的Panel控件（扩展）</param>
        public static void BetterSupportScroll(this FlowLayoutPanel panel)
        {
            panel.Scroll += (s, e) => Panel_Scroll(s, e);
            panel.ControlAdded += (s, e) => Panel_ControlsChanged(s, e);
            panel.ControlRemoved += (s, e) => Panel_ControlsChanged(s, e);
        }


        // 拖动滚动条时立即把滚动位置设为新值
        private static void Panel_Scroll(object sender, object args)
        {
            ScrollEventArgs e = (ScrollEventArgs)args;
            ScrollProperties bar = e.ScrollOrientation == ScrollOrientation.VerticalScroll
                ? (ScrollProperties)((FlowLayoutPanel)sender).VerticalScroll : ((FlowLayoutPanel)sender).HorizontalScroll;
            bar.Value = e.NewValue;
        }


        // 内含部件变动后重新布局, 以调整滚动条
        private static void Panel_ControlsChanged(object sender , object args)
        {
            ((FlowLayoutPanel)sender).PerformLayout();
        }


         /// <summary>
         /// 恢复FlowLayoutPanel控件父面板初始收缩效果（扩展）
         /// (设置更适合的尺寸，让FlowLayoutPanel控件自适应前面板，
         /// 避免在FlowLayoutPanel内的OwenrDraw效果不明显，控件粘在一起)
         /// </summary>
         /// <param name="panel">流式布置的Panel控件</param>
         public static void ResetBestHeight(this FlowLayoutPanel panel, int minHeight = 20)
        {
            int bottom = 0;
            foreach (Control control in panel.Controls)
            {
                if (control.Visible) bottom = System.Math.Max(bottom, control.Bottom + control.Margin.Bottom);
            }
            panel.Height = System.Math.Max(minHeight, bottom + panel.Padding.Vertical);
        }
    }
}
