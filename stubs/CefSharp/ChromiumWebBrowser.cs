// 替身: CefSharp / CefSharp.WinForms 的 Chromium 浏览器控件 (渲染器): 只取页面 HTML 与 cookie, 不渲染, 不运行脚本
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp
{
    public enum MouseButtonType { Left, Middle, Right }

    [Flags]
    public enum CefEventFlags : uint { None = 0 }

    public interface IBrowserHost
    {
        void SendMouseClickEvent(int x, int y, MouseButtonType mouseButtonType, bool mouseUp, int clickCount, CefEventFlags modifiers);
    }

    public interface IFrame
    {
        bool IsValid { get; }
        bool IsMain { get; }
        string Name { get; }
        string Url { get; }
        Task<string> GetSourceAsync();
        void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1);
        Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1);
    }

    public interface IBrowser
    {
        IFrame MainFrame { get; }
        IFrame GetFrame(long identifier);
        List<long> GetFrameIdentifiers();
        IBrowserHost GetHost();
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Domain { get; set; }
    }

    public interface ICookieVisitor : IDisposable
    {
        bool Visit(Cookie cookie, int count, int total, ref bool deleteCookie);
    }

    public class CookieManager
    {
        internal readonly CookieContainer m_jar = new CookieContainer();
        readonly Dictionary<string, Cookie> m_dct = new Dictionary<string, Cookie>();

        internal void Keep(CookieCollection cookies)
        {
            lock (m_dct)
            {
                foreach (System.Net.Cookie c in cookies)
                {
                    m_dct[c.Domain + c.Path + ";" + c.Name] = new Cookie { Name = c.Name, Value = c.Value, Domain = c.Domain };
                }
            }
        }

        public bool VisitAllCookies(ICookieVisitor visitor)
        {
            var lst = new List<KeyValuePair<string, Cookie>>();
            lock (m_dct) { lst.AddRange(m_dct); }
            for (int i = 0; i < lst.Count; i++)
            {
                bool bDelete = false;
                bool bGoOn = visitor.Visit(lst[i].Value, i, lst.Count, ref bDelete);
                if (bDelete) { lock (m_dct) { m_dct.Remove(lst[i].Key); } }
                if (!bGoOn) { break; }
            }
            visitor.Dispose();
            return true;
        }
    }

    public static class Cef
    {
        static readonly CookieManager s_cookieManager = new CookieManager();

        // callback: 完成回调, 此替身同步完成, 不使用
        public static CookieManager GetGlobalCookieManager(object callback)
        {
            return s_cookieManager;
        }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public IFrame Frame { get; set; }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public string Address { get; set; }
    }

    // 已加载的页面: 主框架 (唯一框架), 浏览器与宿主
    internal class LoadedPage : IBrowser, IBrowserHost, IFrame
    {
        internal const long MainFrameId = 1;
        public string Url { get; set; } = "";
        public string Html { get; set; } = "";

        public IFrame MainFrame { get { return this; } }
        public IFrame GetFrame(long identifier) { return identifier == MainFrameId ? this : null; }
        public List<long> GetFrameIdentifiers() { return new List<long> { MainFrameId }; }
        public IBrowserHost GetHost() { return this; }

        // 不渲染, 鼠标事件无处可送
        public void SendMouseClickEvent(int x, int y, MouseButtonType mouseButtonType, bool mouseUp, int clickCount, CefEventFlags modifiers) { }

        public bool IsValid { get { return true; } }
        public bool IsMain { get { return true; } }
        public string Name { get { return ""; } }
        public Task<string> GetSourceAsync() { return Task.FromResult(Html); }

        // 不运行脚本
        public void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1) { }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script, string scriptUrl = "about:blank", int startLine = 1)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "script not run: the browser stand-in runs no scripts" });
        }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        readonly LoadedPage m_page = new LoadedPage();
        int m_nLoadId;

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;

        public ChromiumWebBrowser()
        {
            ResizeRedraw = true;
        }

        // 以纯文本显示已加载的地址与 HTML
        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }

        public IBrowser GetBrowser() { return m_page; }
        public IBrowserHost GetBrowserHost() { return m_page; }

        public void Reload() { Load(m_page.Url); }

        // 后台取页面 (http(s) 与 file), 完成后在界面线程依次触发 AddressChanged, FrameLoadEnd
        public void Load(string url)
        {
            if (!IsHandleCreated) { CreateHandle(); }
            int nLoadId = ++m_nLoadId;
            Task.Run(() => Fetch(url)).ContinueWith(t =>
            {
                string html = t.IsFaulted ? "" : t.Result;
                if (nLoadId != m_nLoadId || IsDisposed) { return; }
                BeginInvoke((Action)(() =>
                {
                    m_page.Url = url;
                    m_page.Html = html;
                    Text = url + "\n\n" + html;
                    Invalidate();
                    AddressChanged?.Invoke(this, new AddressChangedEventArgs { Address = url });
                    FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs { Frame = m_page });
                }));
            });
        }

        static string Fetch(string url)
        {
            var manager = Cef.GetGlobalCookieManager(null);
            WebRequest req = WebRequest.Create(url);
            if (req is HttpWebRequest http) { http.CookieContainer = manager.m_jar; }
            WebResponse resp;
            try { resp = req.GetResponse(); }
            catch (WebException e) when (e.Response != null) { resp = e.Response; }
            using (resp)
            using (var sr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
            {
                if (resp is HttpWebResponse hr) { manager.Keep(hr.Cookies); }
                return sr.ReadToEnd();
            }
        }
    }
}
