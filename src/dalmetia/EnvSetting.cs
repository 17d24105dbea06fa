using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 控件的默认环境设置
    /// </summary>
    public static class EnvSetting
    {
        public static Color DefaultForeColor = Control.DefaultForeColor;
    }
}
