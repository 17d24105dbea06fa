// 替身: 作者共享库 bstcs.Util 中 calrator 用到的工具 (正则, 彩色输出, 字符串/布尔/JSON 判断)
using Newtonsoft.Json.Linq;
using System;
using System.Text.RegularExpressions;

namespace bstcs.Util
{
    public static partial class RegexEx
    {
        public static string Replace(string input, string pattern, string replacement)
        {
            return Regex.Replace(input, pattern, replacement);
        }
    }

    public static partial class ReleaseInfo
    {
        // colour: 控制台颜色名, 如 "RED"
        public static void Write(string msg, string colour)
        {
            ConsoleColor old = Console.ForegroundColor;
            if (Enum.TryParse(colour, true, out ConsoleColor c)) { Console.ForegroundColor = c; }
            Console.WriteLine(msg);
            Console.ForegroundColor = old;
        }

        public static void WriteRed(string msg)
        {
            Write(msg, "RED");
        }

        public static void WriteRedEx(string format, params object[] args)
        {
            WriteRed(string.Format(format, args));
        }
    }

    // 用异常跳到 finally 的流程控制
    public class GotoFinally : Exception { }

    public static partial class StringExtensions_IsTrue
    {
        public static bool IsTrue(this string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public static bool IsFalse(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static bool IsFalse(this bool b)
        {
            return !b;
        }

        // 正则提取: 取命名组 group_name 的值, 无此组则取第一组 (无分组取整个匹配)
        public static (bool isMatched, string value) TryGroup(this string input, string pattern, string group_name, string def_val = "")
        {
            var re = new Regex(pattern);
            Match m = re.Match(input ?? "");
            if (!m.Success) { return (false, def_val); }
            int n = string.IsNullOrEmpty(group_name) ? -1 : re.GroupNumberFromName(group_name);
            if (n < 0) { n = m.Groups.Count > 1 ? 1 : 0; }
            return (true, m.Groups[n].Value);
        }
    }

    public static partial class JsonEx
    {
        public static bool IsJObject(this JToken token)
        {
            return token is JObject;
        }

        public static string GetStringValue(this JObject jo, string key, string def_val)
        {
            JToken t = jo[key];
            return t == null || t.Type == JTokenType.Null ? def_val : t.ToString();
        }

        public static bool ExistAttr(this JObject jo, string key)
        {
            return jo.ContainsKey(key);
        }
    }
}
