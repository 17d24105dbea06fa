using bstlib;
using bstwcf;
using Cross.Models;
using DataCollect.BLL;
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using PortalServer;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Xunit;

namespace JdLinkApp.Tests
{
    // 单机模式 (App.config: DeployMode=SingleUser): 每个 CCL 调用本地 BLL
    public class SingleUserCCLTests
    {
        [Fact]
        public void CityDataCCL_FindsCity_NullOrEmptyWhenUnknown()
        {
            var ccl = new CityDataCCL();
            Assert.Equal("广东省", ccl.GetCityObj("广州市").sProvince);
            Assert.Equal("310100", ccl.GetXZQHDM("上海市"));
            Assert.Equal(4, ccl.GetCityList().Count);
            Assert.Null(ccl.GetCityObj("火星市"));
            Assert.Equal("", ccl.GetXZQHDM("火星市"));
        }

        [Fact]
        public void XianDataCCL_ListsCountiesOfCity()
        {
            var list = new XianDataCCL().GetXianNameListOfCity("北京市");
            Assert.Equal("110108", list.Single(x => x.sXianName == "海淀区").sXZQHDM);
            Assert.Empty(new XianDataCCL().GetXianNameListOfCity("火星市"));
        }

        [Fact]
        public void BaiduXianCodeCCL_ListsNamesAndCodes()
        {
            var ccl = new BaiduXianCodeCCL();
            Assert.Equal(new[] { "黄浦区", "徐汇区", "浦东新区" }, ccl.GetXianNameListOfCity("上海市"));
            Assert.Equal("310115", ccl.GetBaiduXianCodeList("上海市")[2].sXianCode);
        }

        [Fact]
        public void TDTAreaBoundCCL_ListsAreas()
        {
            Assert.Equal(new[] { "上城区", "西湖区" }, new TDTAreaBoundCCL().GetAreaList("杭州市").Select(a => a.sAreaName));
        }

        [Fact]
        public void BaiduXYCCL_ConvertsMercatorToLngLat()
        {
            Assert.Equal("116.405141,39.724058", new BaiduXYCCL().MCT_2_BD09("12958160.97,4825923.77"));
        }

        [Fact]
        public void BaiduACS2057CCL_RunsNoScript()
        {
            Assert.StartsWith("not run", new BaiduACS2057CCL().GetACSInit("var a = 1;"));
        }

        [Fact]
        public void ProductExtCCL_KnownProductOnly()
        {
            Assert.Equal("京东商品采集器", new ProductExtCCL().GetProductExt(2057).sProductName);
            Assert.Null(new ProductExtCCL().GetProductExt(1));
        }

        [Fact]
        public void VideoCCL_HelpVideoOfProduct()
        {
            Assert.EndsWith("/2057.mp4", new VideoCCL().GetHelpVideo(2057));
            Assert.Equal("", new VideoCCL().GetHelpVideo(1));
        }

        [Fact]
        public void ReportCCL_ReportIsKept()
        {
            var report = new ReportModel { sReportType = "test", sMsg = "单机上报" };
            Assert.True(new ReportCCL().AddReport(report));
            Assert.Contains(report, ReportBLL.Reports);
        }

        [Fact]
        public void StoreLicenseCCL_RefusesLicense_KeepsLog()
        {
            var ccl = new StoreLicenseCCL();
            var store = new StoreLicenseModel { nSoftId = 2057, sOrderNo = "A1" };
            string strError = "";
            Assert.False(ccl.CanGetLicense(store, ref strError));
            Assert.NotEqual("", strError);
            strError = "";
            Assert.Equal("", ccl.TryGetLicense(store, ref strError));
            Assert.NotEqual("", strError);
            Assert.True(ccl.AddStoreLog(store));
            Assert.Contains(store, StoreLicenseBLL.StoreLogs);
            Assert.StartsWith("https://", ccl.GetTaobaoLink(2057));
        }

        [Fact]
        public void UserCCL_RefusesLoginAndTrial()
        {
            var ccl = new UserCCL();
            string strOutJson = "";
            Assert.False(ccl.DoLogin(ClientLicenseHelper.GetClientLicenseModel()));
            Assert.False(ccl.DoLogin_20240315(1, ClientLicenseHelper.GetClientLicenseModel(), "{}", ref strOutJson));
            Assert.Contains("\"code\":-1", strOutJson);
            Assert.Equal("", ccl.AutoGetTryLicense(2057));
        }

        [Fact]
        public void LotterCCL_Refuses()
        {
            Assert.False(new LotterCCL().CheckLotter());
        }

        [Fact]
        public void BaderRuleCCL_Refuses()
        {
            Assert.Equal(-1, new BaderRuleCCL().DoDoctorReq().nResult);
        }

        [Fact]
        public void GatewayCCL_Refuses()
        {
            var ccl = new GatewayCCL();
            string strBody = "body", strOutJson;
            Assert.Equal(0, ccl.AllocateReq("search", "手机"));
            Assert.False(ccl.ConsumeReq(2057, 1, ref strBody));
            Assert.False(ccl.GwReqV2("search", "手机", out strOutJson));
            Assert.Contains("\"code\":-1", strOutJson);
        }

        [Fact]
        public void JsCallCCL_Refuses()
        {
            JsCallModel model = JsCallHelper.GetjsCallModel("sign", "input");
            Assert.False(new JsCallCCL().DoJsCall(ref model));
        }

        [Fact]
        public void GetClientLicenseModel_MachineAndStoredOrGivenLicense()
        {
            LicenseModel model = ClientLicenseHelper.GetClientLicenseModel();
            Assert.Equal("", model.sLicense);
            Assert.Equal(2057, model.nSoftId);
            Assert.Equal(Dns.GetHostName(), model.sComputerName);
            Assert.Equal(ShieldHelper.CheckNumId(), model.sNumId);
            Assert.Equal(MacHelperEx.GetMac(), model.sMacId);
            Assert.Equal(Environment.CurrentDirectory, model.sDirectory);
            model = ClientLicenseHelper.GetClientLicenseModel("LIC-1", "a@b.cn");
            Assert.Equal("LIC-1", model.sLicense);
            Assert.Equal("a@b.cn", model.sEmail);
        }
    }

    // 网络模式: 测试在 127.0.0.1 上启动门户服务器替身
    public class PortalHostFixture : IDisposable
    {
        public readonly PortalHost Host = new PortalHost(WCFClientSetting.GetRef().PortalDataConf, AppSetting.GetRef().LicenseHost);

        public PortalHostFixture()
        {
            AppSetting.GetRef().DeployMode = EDeployMode.Network;
        }

        public void Dispose()
        {
            AppSetting.GetRef().DeployMode = EDeployMode.SingleUser;
            Host.Dispose();
        }
    }

    [ServiceContract]
    public interface HeaderEcho_IService
    {
        [OperationContract]
        string Echo(string name);
    }

    public class HeaderEcho : HeaderEcho_IService
    {
        public string Echo(string name)
        {
            return OperationContext.Current.IncomingMessageHeaders.GetHeader<string>(name, MessageHeaderHelper.HeaderNs);
        }
    }

    public class NetworkModeTests : IClassFixture<PortalHostFixture>
    {
        [Fact]
        public void ModelAndListResults_ComeFromHost()
        {
            Assert.Equal("广东省", new CityDataCCL().GetCityObj("广州市").sProvince);
            Assert.Null(new CityDataCCL().GetCityObj("火星市"));
            Assert.Equal(4, new BaiduXianCodeCCL().GetBaiduXianCodeList("北京市").Count);
        }

        [Fact]
        public void RefAndOutParams_CarryRefusal()
        {
            string strError = "";
            Assert.False(new StoreLicenseCCL().CanGetLicense(new StoreLicenseModel(), ref strError));
            Assert.NotEqual("", strError);
            string strOutJson;
            Assert.False(new GatewayCCL().GwReqV2("search", "手机", out strOutJson));
            Assert.Contains("\"code\":-1", strOutJson);
        }

        [Fact]
        public void ServerFault_ReachesCaller()
        {
            Assert.ThrowsAny<FaultException>(() => new BaiduXYCCL().MCT_2_BD09("bad"));
        }

        [Fact]
        public void HeaderAddedInCall_ArrivesAtServer()
        {
            ServerConf conf = WCFClientSetting.GetRef().PortalDataConf;
            var host = new ServiceHost(typeof(HeaderEcho));
            host.AddServiceEndpoint(typeof(HeaderEcho_IService), new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact }, ClientManager.GetAddress(conf, typeof(HeaderEcho_IService)));
            host.Open();
            try
            {
                string echo = null;
                ClientManager.DoSomething<HeaderEcho_IService>(conf, channel =>
                {
                    CookieHeaderFactory.AddHeaderEx(CookieHeaderFactory.cookie_token, "t-1");
                    echo = channel.Echo(CookieHeaderFactory.cookie_token);
                });
                Assert.Equal("t-1", echo);
            }
            finally
            {
                host.Close();
            }
        }
    }

    // 如 README 所说启动 PortalHost.exe: 起动后 3 秒内应答授权与数据请求, 客户端挂断不拖垮主机
    public class PortalHostProcessTests
    {
        [Fact]
        public void HostProcess_AnswersSoonAfterStart_SurvivesClientHangingUp()
        {
            var psi = new ProcessStartInfo("mono", "\"" + typeof(PortalHost).Assembly.Location + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                try
                {
                    var started = new ManualResetEventSlim();
                    p.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("已启动")) started.Set(); };
                    p.BeginOutputReadLine();
                    Assert.True(started.Wait(30000));

                    var output = new StringWriter();
                    TextWriter oldOut = Console.Out;
                    Console.SetOut(output);
                    var watch = Stopwatch.StartNew();
                    try
                    {
                        Assert.Equal("", AutoLicenseBuilder.Get(2057));
                        AppSetting.GetRef().DeployMode = EDeployMode.Network;
                        Assert.Equal("广东省", new CityDataCCL().GetCityObj("广州市").sProvince);
                    }
                    finally
                    {
                        AppSetting.GetRef().DeployMode = EDeployMode.SingleUser;
                        Console.SetOut(oldOut);
                    }
                    Assert.InRange(watch.ElapsedMilliseconds, 0, 3000);
                    Assert.Equal("", output.ToString()); // 无超时: 拒绝来自主机

                    // 客户端发出授权请求后不等应答就挂断, 接连三次
                    string host = AppSetting.GetRef().LicenseHost;
                    for (int i = 0; i < 3; i++)
                    {
                        using (var client = new TcpClient(host, PortalHost.LICENSE_PORT))
                        {
                            byte[] request = Encoding.ASCII.GetBytes($"POST /do_auth_auto HTTP/1.1\r\nHost: {host}:{PortalHost.LICENSE_PORT}\r\nContent-Length: 0\r\n\r\n");
                            client.GetStream().Write(request, 0, request.Length);
                        }
                        Thread.Sleep(20);
                    }
                    Thread.Sleep(1000);
                    Assert.False(p.HasExited);
                    Assert.Equal("", AutoLicenseBuilder.Get(2057));
                }
                finally
                {
                    if (!p.HasExited) p.Kill();
                }
            }
        }
    }
}
