using System.Collections.Generic;

namespace JdLinkApp.Exporters
{
    /// <summary>
    /// 字符串解密与运行时钩子
    /// </summary>
    internal static class StringTable
    {
        private static readonly Dictionary<int, string> m_Strings = new Dictionary<int, string>()
        {
            { 1406, "JdLinkApp" },
            { 19764, "_单实例互斥量" },
            { 19802, "程序名: " },
            { 19818, ", 互斥量: " },
            { 19848, "程序已经在运行中!" },
        };

        internal static string GetString(int nId)
        {
            return m_Strings[nId];
        }

        internal static void InterruptSpecification() { }

        internal static void ExcludeSpecification() { }

        internal static void LoginSpecification() { }
    }
}
