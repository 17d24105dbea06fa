namespace dalmetia.Polices
{
    /// <summary>
    /// 混淆器的运行时钩子与字符串解密
    /// </summary>
    public static class AttrServerPolicy
    {
        public static void CustomizeAuthentication()
        {
        }

        public static void AddAuthentication()
        {
        }

        public static void PrintAuthentication()
        {
        }

        /// <summary>
        /// 按编号取回被加密的字符串 (SkinConfig 的皮肤名)
        /// </summary>
        public static string GetString(int id)
        {
            switch (id)
            {
                case 10530: return "Black";
                case 10690: return "Darkroom";
                default: return string.Empty;
            }
        }
    }
}
