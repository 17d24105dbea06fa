using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 自绘控件的基类
    /// </summary>
    public class BstControlBase : UserControl
    {
        public BstControlBase()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }
    }
}
