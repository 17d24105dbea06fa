// 替身: 作者共享库 bstcs.Util 的本机信息 (安装时间, 开机时间, 本地 Ip)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace bstcs.Util
{
    public static partial class TerminalScreen
    {
        // 系统安装时间: 系统目录的创建时间
        public static string GetSetupTime()
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            return Directory.GetCreationTime(dir == "" ? "/" : dir).ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string GetBootTime()
        {
            return DateTime.Now.AddMilliseconds(-(Environment.TickCount & int.MaxValue)).ToString("yyyy-MM-dd HH:mm:ss");
        }

        // 本机第一个 IPv4 地址, 没有时为 127.0.0.1
        public static string GetLocalIp()
        {
            IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
            return null == ip ? "127.0.0.1" : ip.ToString();
        }
    }
}

namespace bstcs.TaobaoApi
{
    // StoreLicenseBLL_IService.cs 引用的命名空间
    internal static class TaobaoApiNamespace { }
}
