// 替身: 作者共享库 ixnotia.Util 中 dravoza 用到的工具 (调试输出到控制台, 序列, 字符串/数值判断)
using System;
using System.Collections.Generic;
using System.Linq;

namespace ixnotia.Util
{
    public static partial class DebugInfo
    {
        // colour: 控制台颜色名, 如 "RED"
        public static void Write(string msg, string colour)
        {
            bstcs.Util.ReleaseInfo.Write(msg, colour);
        }

        public static void WriteRed(string msg)
        {
            Write(msg, "RED");
        }

        public static void WriteYellow(string msg)
        {
            Write(msg, "YELLOW");
        }

        public static void Print(object obj)
        {
            bstcs.Util.DebugInfo.Print(obj);
        }

        public static void TracePrint(Exception ex)
        {
            bstcs.Util.DebugInfo.TracePrint(ex);
        }
    }

    public static partial class RangeEx
    {
        // 0, 1, ..., n-1
        public static IEnumerable<int> Range(int n)
        {
            return Enumerable.Range(0, Math.Max(n, 0));
        }
    }

    public static partial class ObjectEx
    {
        public static bool IsFalse(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        // 转为整数, null 或不能转换时返回 def_val
        public static int ToInt(this object obj, int def_val = 0)
        {
            try { return Convert.ToInt32(obj); }
            catch (Exception) { return def_val; }
        }
    }
}

namespace ixnotia.Gui
{
    // 代码中 using ixnotia.Gui; 引用此命名空间, 但不使用其中类型
    internal static class NamespaceDoc { }
}

namespace ixnotia.UseToolsLib
{
    // 代码中 using ixnotia.UseToolsLib; 引用此命名空间, 但不使用其中类型
    internal static class NamespaceDoc { }
}
