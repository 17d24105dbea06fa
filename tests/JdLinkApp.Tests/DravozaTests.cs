using CefSharp;
using CefSharp.WinForms;
using dravoza;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace JdLinkApp.Tests
{
    public class DravozaTests
    {
        const string Page = "<html><body><div id='list'><a class='sku' href='/p/1.html'>手机</a></div></body></html>";

        // 在 STA 线程上用一个显示出来的浏览器控件运行
        static void OnBrowser(Action<EngineControl, LocalServer> job, params string[] cookies)
        {
            ExceptionDispatchInfo error = null;
            var t = new Thread(() =>
            {
                using (var server = new LocalServer(new Dictionary<string, string> { ["/a.html"] = Page, ["/b.html"] = "<p>b</p>" }, cookies))
                using (var form = new Form())
                {
                    var browser = new ChromiumWebBrowser { Dock = DockStyle.Fill };
                    form.Controls.Add(browser);
                    form.Show();
                    try { job(new EngineControl(browser), server); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            error?.Throw();
        }

        [Fact]
        public void WaitLoadFinished_OpenUrlReloadGetUrl_AndTimeout()
        {
            OnBrowser((engine, server) =>
            {
                Assert.True(engine.WaitLoadFinished(server.Url + "a.html"));
                Assert.Equal(server.Url + "a.html", engine.GetUrl());
                engine.OpenUrl(server.Url + "b.html");
                engine.WaitS(1);
                Assert.Equal(server.Url + "b.html", engine.GetUrl());
                engine.Reload();
                engine.WaitS(1);
                Assert.Equal(3, server.Hits);
                Assert.False(engine.WaitLoadFinished(server.Url + "never.html", 500));
                // 主框架未加载完时一个子框架(iframe)加载完: 页面仍未加载完
                var browser = engine.GetBrowser();
                var frameLoadEnd = (EventHandler<FrameLoadEndEventArgs>)typeof(ChromiumWebBrowser).GetField("FrameLoadEnd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                browser.BeginInvoke((Action)(() => frameLoadEnd(browser, new FrameLoadEndEventArgs { Frame = new SubFrame() })));
                Assert.False(engine.WaitLoadFinished(server.Url + "never.html", 500));
            });
        }

        // 页面中的一个子框架
        class SubFrame : IFrame
        {
            public bool IsValid { get { return true; } }
            public bool IsMain { get { return false; } }
            public string Name { get { return "sub"; } }
            public string Url { get { return "about:blank"; } }
            public Task<string> GetSourceAsync() { return Task.FromResult(""); }
            public void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1) { }
            public Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1) { return Task.FromResult(new JavascriptResponse()); }
        }

        [Fact]
        public void PageSource_AllFormsGiveLoadedHtml_UnknownFrameEmpty()
        {
            OnBrowser((engine, server) =>
            {
                engine.WaitLoadFinished(server.Url + "a.html");
                Assert.Equal(Page, engine.GetPageSource());
                Assert.Equal(Page, engine.get_html());
                Assert.Equal(Page, engine.GetFrameHtml());
                Assert.Equal(Page, engine.GetPageSource2());
                Assert.Equal("", engine.GetPageSource(1000, 99));
                Assert.True(engine.exist_css("#list a.sku"));
                Assert.False(engine.exist_css("table"));
            });
        }

        [Fact]
        public void Cookies_SetByPage_AreKept()
        {
            OnBrowser((engine, server) =>
            {
                engine.WaitLoadFinished(server.Url + "a.html");
                Assert.Contains("sid=abc", engine.GetCookieStr());
                Assert.Equal("5", engine.GetCookieDct()["cid"]);
                Assert.Equal("abc", (string)engine.GetCookieJson()["sid"]);
            }, "sid=abc; Path=/", "cid=5");
        }

        [Fact]
        public void ScriptsScrollAndClick_RunWithoutScriptEngine()
        {
            OnBrowser((engine, server) =>
            {
                engine.WaitLoadFinished(server.Url + "a.html");
                engine.ExecuteJavaScriptNoResp("alert(1)");
                var resp = engine.ExecuteJavaScriptWithResp("1+1");
                Assert.False(resp.Success);
                Assert.Contains("not run", resp.Message);
                Assert.Equal(0, engine.get_scroll_max_pos());
                Assert.Equal(0, engine.scroll_to_bottom());
                Assert.True(engine.is_arrived_bottom());
                Assert.Equal(0, engine.scroll_multi_by_css("table", 500, 0));
                Assert.Equal(0, engine.scroll_multi_to_end(500, 3, 0));
                Assert.Equal(0, engine.scroll_multi_by_count(2, 500, 0));
                // 脚本不运行, 取不到元素位置: 报告没有点上, 页面不变
                var output = new System.IO.StringWriter();
                System.IO.TextWriter oldOut = Console.Out;
                Console.SetOut(output);
                try { engine.WkClick_ByJQuery("a.sku"); }
                finally { Console.SetOut(oldOut); }
                Assert.Contains("没有点上!!!", output.ToString());
                Assert.Equal(Page, engine.GetPageSource());
            });
        }

        [Fact]
        public void BrowserProperties_SetGetRemove_EmptyNameRefused()
        {
            var browser = new ChromiumWebBrowser();
            Assert.True(browser.SetProperty("k", 1) && browser.SetOnlyProperty("x"));
            Assert.Equal(1, browser.GetProperty("k"));
            Assert.Equal("x", browser.GetOnlyProperty());
            Assert.True(browser.ExistProperty("k") && browser.RemoveProperty("k") && !browser.ExistProperty("k"));
            Assert.Equal("d", browser.GetProperty("k", "d"));
            Assert.False(browser.SetProperty("", 1) || browser.SetProperty(null, 1) || browser.ExistProperty(""));
            Assert.Equal("d", browser.GetProperty(null, "d"));
            Assert.Equal(EBrowserFingerPrint.eBrowserFingerPrint0, browser.GetFingerPrint()); // 未设置时
            browser.SetFingerPrint(EBrowserFingerPrint.eBrowserFingerPrint3);
            Assert.Equal(EBrowserFingerPrint.eBrowserFingerPrint3, browser.GetFingerPrint());
            browser.PrintUserData();
        }
    }
}
