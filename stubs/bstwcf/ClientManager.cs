// 替身: 作者共享库 bstwcf 的 WCF 客户端 (门户节点配置, 通道调用, 消息头, 服务端故障对象)
using System;
using System.Configuration;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace bstwcf
{
    // 门户节点的地址与端口
    public class ServerConf
    {
        public string sIp { get; set; } = "127.0.0.1";
        public int nPort { get; set; }
    }

    public class WCFClientSetting
    {
        private static WCFClientSetting _instance = null;

        public ServerConf PortalDataConf { get; private set; }

        protected WCFClientSetting()
        {
            var conf = ConfigurationManager.AppSettings;
            PortalDataConf = new ServerConf { sIp = conf["PortalIp"] ?? "127.0.0.1", nPort = Convert.ToInt32(conf["PortalPort"] ?? "0") };
        }

        public static WCFClientSetting GetRef()
        {
            if (null == _instance)
            {
                _instance = new WCFClientSetting();
            }
            return _instance;
        }
    }

    public static class ClientManager
    {
        // 服务地址: http://ip:port/<契约名>
        public static string GetAddress(ServerConf conf, Type contract)
        {
            return $"http://{conf.sIp}:{conf.nPort}/{contract.Name}";
        }

        // 打开到节点上契约 T 的通道, 在 OperationContextScope 中执行 action; 服务端故障原样抛给调用者
        public static void DoSomething<T>(ServerConf conf, Action<T> action)
        {
            var factory = new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(GetAddress(conf, typeof(T))));
            T channel = factory.CreateChannel();
            var client = (IClientChannel)channel;
            try
            {
                using (new OperationContextScope(client))
                {
                    action(channel);
                }
                client.Close();
                factory.Close();
            }
            catch
            {
                client.Abort();
                factory.Abort();
                throw;
            }
        }
    }

    public static class MessageHeaderHelper
    {
        public const string HeaderNs = "http://bstwcf/headers";

        // 给当前发出的消息加一个头
        public static bool AddHeaderEx(string name, object val)
        {
            if (OperationContext.Current == null) return false;
            OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader(name, HeaderNs, val));
            return true;
        }
    }

    // 服务端故障详情
    [DataContract]
    public class ThrowServerFailedObject
    {
        [DataMember]
        public string sMessage { get; set; } = "";
    }
}
