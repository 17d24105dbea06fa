using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 可滚动的流式布局面板
    /// </summary>
    public class ScrollFlowLayoutPanel : FlowLayoutPanel
    {
        public ScrollFlowLayoutPanel()
        {
            AutoScroll = true;
        }
    }
}
