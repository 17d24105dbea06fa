// 替身: 作者共享库 bstcs.Util 中程序用到的工具 (时间, 主机, Base64, JSON, 调试输出, 签名)
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace bstcs.Util
{
    public static partial class DateTimeEx
    {
        public static string GetCurrTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
    }

    public static partial class TerminalScreen
    {
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }
    }

    public static partial class Base64Ex
    {
        // bUrlSafe: 使用 URL 安全字母表 (-_ 代替 +/)
        public static string Encode(string strSrc, bool bUrlSafe)
        {
            string ret = Convert.ToBase64String(Encoding.UTF8.GetBytes(strSrc ?? ""));
            return bUrlSafe ? ret.Replace('+', '-').Replace('/', '_') : ret;
        }

        public static string Decode(string strSrc, bool bUrlSafe)
        {
            string s = strSrc ?? "";
            if (bUrlSafe) s = s.Replace('-', '+').Replace('_', '/');
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }
    }

    public static partial class JsonHelper
    {
        public static Dictionary<string, object> StrToDict(string strJson)
        {
            return JsonConvert.DeserializeObject<Dictionary<string, object>>(strJson) ?? new Dictionary<string, object>();
        }
    }

    public static partial class DebugInfo
    {
        public static void Print(object obj)
        {
            Console.WriteLine(obj);
        }

        public static void TracePrint(Exception ex)
        {
            Console.WriteLine(ex);
        }
    }

    public static partial class SignBuilder
    {
        // 请求签名: 当前小时的 MD5
        public static string GetSignature()
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(DateTime.UtcNow.ToString("yyyyMMddHH")));
                return BitConverter.ToString(hash).Replace("-", "").ToLower();
            }
        }
    }
}
