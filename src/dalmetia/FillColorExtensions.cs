using System.Windows.Forms;



namespace dalmetia
{
    public static class FillColorExtensions
    {

        /// <summary>
        /// 检查两个颜色是否相等
        /// </summary>
        /// <param name="instance">颜色1</param>
        /// <param name="result">颜色2</param>
        public static bool IsTrue(this System.Drawing.Color instance,
            System.Drawing.Color result)
        {
            return instance.ToArgb() == result.ToArgb();
            }

        
    }
}
