using System.Windows.Forms;



namespace dalmetia
{
    public static class FillColorExtensions
    {

        /// <summary>
        /// 检查两个颜色是否相等
        /// </summary>
        /// <param name="color">颜色1</param>
        /// <param name="other">颜色2</param>
        public static bool IsTrue(this System.Drawing.Color color,
            System.Drawing.Color other)
        {
            return color.ToArgb() == other.ToArgb();
            }

        
    }
}
