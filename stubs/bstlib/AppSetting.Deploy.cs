// 替身: 作者共享库 bstlib 的部署模式设置与本机标识 (数字标识, 网卡地址)
using System;
using System.Configuration;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace bstlib
{
    public enum EDeployMode
    {
        SingleUser = 0, // 单机: 调用本地 BLL
        Network = 1     // 网络: 通过 WCF 调用门户服务器
    }

    public partial class AppSetting
    {
        private EDeployMode? _deployMode = null;

        public EDeployMode DeployMode
        {
            get
            {
                if (null == _deployMode)
                {
                    _deployMode = (EDeployMode)Enum.Parse(typeof(EDeployMode), ConfigurationManager.AppSettings["DeployMode"] ?? "SingleUser");
                }
                return _deployMode.Value;
            }
            set { _deployMode = value; }
        }
    }

    public static partial class ShieldHelper
    {
        // 本机数字标识: 由机器名与网卡地址算出
        public static string CheckNumId()
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + MacHelperEx.GetMac()));
                return (BitConverter.ToUInt64(hash, 0) % 10000000000000000UL).ToString("D16");
            }
        }
    }

    public static partial class MacHelperEx
    {
        // 第一块在用的非回环网卡地址, 如 00-1A-2B-3C-4D-5E; 没有时为空
        public static string GetMac()
        {
            var nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.OperationalStatus == OperationalStatus.Up && n.GetPhysicalAddress().GetAddressBytes().Length == 6);
            return null == nic ? "" : string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }
    }
}
