// 替身: 作者的门户服务器主机: 用 DataCollect.BLL 类提供每个 PortalServer.*_IService 契约, 并拒绝 /do_auth_auto 授权请求
using bstlib;
using bstwcf;
using DataCollect.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace PortalServer
{
    public class PortalHost : IDisposable
    {
        public const int LICENSE_PORT = 9999;

        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();
        private readonly HttpListener _licenseListener = new HttpListener();

        // 在节点 conf 上打开每个契约 (http://ip:port/<契约名>), 在 licenseHost:9999 上拒绝授权请求
        public PortalHost(ServerConf conf, string licenseHost)
        {
            ThreadPool.GetMinThreads(out int workers, out int ports);
            ThreadPool.SetMinThreads(Math.Max(workers, 64), ports); // 否则线程池添线程很慢, 起动后的请求要排队十几秒
            var binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact };
            foreach (Type bllType in typeof(CityDataBLL).Assembly.GetTypes().Where(t => t.Namespace == "DataCollect.BLL" && t.IsPublic))
            {
                foreach (Type contract in bllType.GetInterfaces().Where(i => i.Namespace == "PortalServer" && i.Name.EndsWith("_IService")))
                {
                    var host = new ServiceHost(bllType);
                    string address = ClientManager.GetAddress(conf, contract);
                    host.AddServiceEndpoint(contract, binding, address);
                    host.Open();
                    _hosts.Add(host);
                    Console.WriteLine(address);
                }
            }

            // Mono 每秒最多新建 10 个线程池线程, 每个主机的监听各占住两个: 等都占到了再开放授权, 之后的请求不必排队
            ThreadPool.GetMaxThreads(out int maxWorkers, out ports);
            for (int busy = 0, end = Environment.TickCount + 10000; busy < 2 * _hosts.Count && Environment.TickCount < end; busy = maxWorkers - workers)
            {
                Thread.Sleep(100);
                ThreadPool.GetAvailableThreads(out workers, out ports);
            }
            _licenseListener.Prefixes.Add($"http://{licenseHost}:{LICENSE_PORT}/do_auth_auto/");
            _licenseListener.Start();
            new Thread(RefuseLicense) { IsBackground = true }.Start();
            Console.WriteLine($"http://{licenseHost}:{LICENSE_PORT}/do_auth_auto");
        }

        // 授权请求一律拒绝, 不给授权码
        private void RefuseLicense()
        {
            while (_licenseListener.IsListening)
            {
                HttpListenerContext context;
                try { context = _licenseListener.GetContext(); }
                catch (Exception) { return; }
                byte[] body = Encoding.UTF8.GetBytes("{\"code\":-1,\"msg\":\"拒绝: 替身不发放授权\",\"data\":\"\"}");
                try
                {
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception) { context.Response.Abort(); } // 客户端已挂断: 只丢这一个应答
            }
        }

        public void Dispose()
        {
            _licenseListener.Close();
            foreach (ServiceHost host in _hosts) host.Close();
        }

        public static void Main(string[] args)
        {
            using (new PortalHost(WCFClientSetting.GetRef().PortalDataConf, AppSetting.GetRef().LicenseHost))
            {
                Console.WriteLine("门户服务器替身已启动, Ctrl+C 退出");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
