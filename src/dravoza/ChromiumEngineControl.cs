using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using calrator;
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;
using System.Threading;
using System.Windows.Forms;

using System.Data;
using ixnotia.Gui;
using ixnotia.UseToolsLib;
using ixnotia.Util;


namespace dravoza {
    public enum EWaitEventType {
        e_LoadFinishedEvent = 0,
        e_GetHtmlFinishedEvent= 1,
        e_ExecuteJavaScriptFinishedEvent=2,
    }
    public class EngineControl
    {
        #region 1.变量
        ChromiumWebBrowser _browser;
        ManualResetEvent _event_LoadFinished = new ManualResetEvent(false);
        ManualResetEvent _event_GetHtmlFinished = new ManualResetEvent(false);
        ManualResetEvent _event_ExecuteJavaScriptFinished = new ManualResetEvent(false);
        Dictionary<string, string> _cookie_dct = new Dictionary<string, string>();
        #endregion

        #region 2.构造函数
        public EngineControl(ChromiumWebBrowser browser)
        {
            _browser = browser;
            _browser.FrameLoadEnd += _browser_FrameLoadEnd;
            _browser.AddressChanged += _browser_AddressChanged;
        }
        #endregion
        
        #region 3.cookie
        // cookie访问器在浏览器线程上回调, 读写 _cookie_dct 都要加锁
        void visitor_SendCookie(Cookie cookie)
        {
            var cookieName = cookie.Name;
            var cookievalue = cookie.Value;
            var cookieDomain  = cookie.Domain;
            lock (_cookie_dct) {
                _cookie_dct[cookieName] = cookievalue;
            }
        }
        public string GetCookieStr()
        {
            lock (_cookie_dct) {
                List<string> lstCookie = _cookie_dct.Keys.Select(item => ( item + "=" + (_cookie_dct[item]))).ToList();
                return string.Join("; ", lstCookie);
            }
        }
        public Dictionary<string, string> GetCookieDct()
        {
            return _cookie_dct;
        }
        public JObject GetCookieJson() {
            JObject cookie_json = new JObject();
            lock (_cookie_dct) {
                foreach (var name in _cookie_dct.Keys) {
                    cookie_json[name] = _cookie_dct[name];
                }
            }
            return cookie_json;

        }
        #endregion

        #region 4.事件
        void _browser_FrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            var frame = e.Frame;
            if (frame.IsValid) {
                ixnotia.Util.DebugInfo.Write("frame[" + frame.Name+"] load finished", "white");
            }
            // 子框架(iframe)也会触发此事件, 只有主框架加载完才算页面加载完
            if (frame.IsMain)
                _event_LoadFinished.Set();
        }
        public bool WaitLoadFinished(string url, int wait_ms=10000)
        {
            ixnotia.Util.DebugInfo.Write("请求页面: " + url, "white");
            _event_LoadFinished.Reset();
            _browser.Load(url);
            bool b_ret = WaitOneEventComm(EWaitEventType.e_LoadFinishedEvent, wait_ms);
            if(!b_ret) {
                ixnotia.Util.DebugInfo.Write("[WARNING] 页面加载超时!", "white");
                return b_ret;
            }
            
            ixnotia.Util.DebugInfo.Write("[INFO] 页面加载完成!", "GREEN");
            return b_ret;
        }
        void _browser_AddressChanged(object sender, AddressChangedEventArgs e)
        {
            var address = e.Address.ToString();
            var visitor = new CookieVisitor();
            visitor.SendCookie += visitor_SendCookie;
            Cef.GetGlobalCookieManager(null).VisitAllCookies(visitor);
        }
        #endregion

        #region 5.发送请求方法
        public string GetPageSource(int wait_time=10000, long frame_id=-1)
        {
            var html_page = string.Empty;
            // 每次用新的事件: 上次超时的任务迟到完成时只触发它自己的事件
            var event_GetHtmlFinished = _event_GetHtmlFinished = new ManualResetEvent(false);
            try {
                System.Threading.Tasks.Task<String> task = null;
                if(frame_id==-1)
                    task = _browser.GetBrowser().MainFrame.GetSourceAsync();
                else {
                    if (_browser.GetBrowser().GetFrameIdentifiers().Contains(frame_id)) {
                       task = _browser.GetBrowser().GetFrame(frame_id).GetSourceAsync();
                    }
                }
                if(task != null) {
                    task.ContinueWith(t => {
                        if (!t.IsFaulted) {
                            html_page = t.Result;
                            event_GetHtmlFinished.Set();
                        }
                        else {
                            DebugInfo.Write("failed!", "RED");
                        }
                    }
                );
                
                if (WaitOneEventComm(EWaitEventType.e_GetHtmlFinishedEvent, wait_time))
                    DebugInfo.Print(string.Format("获取到了Frame[{0}]的HtmlSource.", frame_id));
                else
                    DebugInfo.Print(string.Format("没有获取到Frame[{0}]的HtmlSource, 超时!", frame_id));
                }
            }catch(Exception e ) {
                DebugInfo.TracePrint(e);
            }
            return html_page;
        }
        public string GetPageSource2(int wait_time = 10000, long frame_id = -1) {
            var html_page = string.Empty;
            
            System.Threading.Tasks.Task<string> task = _browser.GetBrowser().MainFrame.GetSourceAsync();
            if (task.Wait(wait_time))
                html_page = task.Result;
            return html_page;
        }
        public string get_html(int wait_time = 10000, long frame_id = -1) {
            return GetPageSource(wait_time, frame_id);
        }
        public string GetFrameHtml(int frameId=-1, int wait_time=10000) {
            return GetPageSource(wait_time, frameId);
        }
        public void ExecuteJavaScriptNoResp(string js_code)
        {
            _browser.GetBrowser().MainFrame.ExecuteJavaScriptAsync(js_code, "about:blank", 1);
        }
        public JavascriptResponse ExecuteJavaScriptWithResp(string js_code, int wait_time = 10000)
        {
            JavascriptResponse ret_jsResp = null;
            try {
                var event_ExecuteJavaScriptFinished = _event_ExecuteJavaScriptFinished = new ManualResetEvent(false); // 同 GetPageSource
                _browser.GetBrowser().MainFrame.EvaluateScriptAsync(js_code, "about:blank", 1).ContinueWith (t=>{ret_jsResp = t.Result; event_ExecuteJavaScriptFinished.Set(); });
                WaitOneEventComm(EWaitEventType.e_ExecuteJavaScriptFinishedEvent, wait_time);
            }catch(Exception e) {
                DebugInfo.TracePrint(e);
            }
            return ret_jsResp;
        }
        #endregion

        #region 6.滚动条接口
        public int get_scroll_max_pos() {
            int pos = -1;
            try {
                var js_code = "document.body.scrollHeight";
                var ret = ExecuteJavaScriptWithResp(js_code);
                if (ret != null) 
                    pos = ret.Result.ToInt();
            }catch(Exception e) {
                DebugInfo.TracePrint(e);
            }
            return pos;
        }
        public int get_scroll_cur_pos() {
            int pos = -1;
            try {
                var js_code = "document.documentElement.scrollTop";
                var ret = ExecuteJavaScriptWithResp(js_code);
                if (ret != null)
                    pos = ret.Result.ToInt();
            }
            catch (Exception e) {
                DebugInfo.TracePrint(e);
            }
            return pos;
        }
        public int scroll_to_top() {
            int pos = -1;
            try {
                var js_code = "window.scrollTo(0,0)";
                ExecuteJavaScriptNoResp(js_code);
                pos = get_scroll_cur_pos();
            }
            catch (Exception e) {
                DebugInfo.TracePrint(e);
            }
            return pos;
        }
        public int scroll_to_bottom() {
            int pos = -1;
            try {
                var js_code = "window.scrollTo(0,document.body.scrollHeight)";
                ExecuteJavaScriptNoResp(js_code);
                pos = get_scroll_cur_pos();
            }
            catch (Exception e) {
                DebugInfo.TracePrint(e);
            }
            return pos;
        }
        public int scroll_to(int new_pos) {
            int pos = -1;
            try {
                var js_code = string.Format("window.scrollTo(0,{0})", new_pos);
                ExecuteJavaScriptNoResp(js_code);
                pos = get_scroll_cur_pos();
            }
            catch (Exception e) {
                DebugInfo.TracePrint(e);
            }
            return pos;
        }
        public int scroll_to_add(int add_num) {
            int new_pos = get_scroll_cur_pos() + add_num;
            return scroll_to(new_pos);
        }
        public int scroll_multi_by_count(int cnt, int step_len=500, int wait_time=2) {
            if (cnt <= 0) return 0;
            foreach(var k in RangeEx.Range(cnt)) {
                int new_pos = get_scroll_cur_pos() + step_len;
                scroll_to(new_pos);
                show_load_progress_info();
                WaitS(wait_time);
            }
            return get_scroll_cur_pos();
        }
        public int scroll_multi_by_css(string css, int step_len = 500, int wait_time = 2, int max_count = 100) {
            if (css.IsFalse())
                return 0;

            int n = 0;
            while (true) {
                n += 1;
                if (exist_css(css))
                    break;
                if (is_arrived_bottom() || (max_count > 0 && n > max_count))//可能会加载不出来流畅名文件导致死循环
                    break;
                scroll_to_add(step_len);
                show_load_progress_info();
                WaitS(wait_time);
            }
            return get_scroll_cur_pos();
        }
        public int scroll_multi_to_end(int step_len, int max_count = 5, int wait_time = 2) {
            int n = 0;
            while (true) {
                n += 1;
                DebugInfo.Print(string.Format("scroll.{0}", n));
                if (is_arrived_bottom() || (max_count > 0 && n > max_count))//可能会加载不出来流畅名文件导致死循环
                    break;
                scroll_to_add(step_len);
                show_load_progress_info();
                WaitS(wait_time);
            }
            return get_scroll_cur_pos();
        }
        public bool is_arrived_bottom(int allow_offset = 400) {
            int cur_pos = get_scroll_cur_pos();
            int max_pos = get_scroll_max_pos();
            int real_offset = Math.Abs(max_pos - cur_pos);
            DebugInfo.Print(string.Format("cur_pos={0}, max_pos={1}, real_offset={2}", cur_pos, max_pos, real_offset));
            if (real_offset < allow_offset) {
                DebugInfo.Print("arivied end.");
                return true;
            }
            return false;
        }
        #endregion

        #region 7.点击方法
        public void click(string selector)
        {
            var js_code = "document.querySelector(" + JsonConvert.SerializeObject(selector) + ").click();";
            this.ExecuteJavaScriptNoResp(js_code);
            WaitS(10);
        }
        public void wk_click(string selector) {
            click(selector);
        }
        public void WkClick_ByJQuery(string strSelector)
        {
            string js = "$(" + JsonConvert.SerializeObject(strSelector) + ").offset();";
            var task = _browser.GetBrowser().MainFrame.EvaluateScriptAsync (js);
            task.Wait();
            if(task.Result.Result!=null)
            {
                var dct = task.Result.Result as System.Collections.Generic.IDictionary<string, object>;

                if(dct!=null && dct.ContainsKey("left") && dct.ContainsKey("top"))
                {
                    int x = Convert.ToInt32(dct["left"])+5;
                    int y = Convert.ToInt32(dct["top"])+5;

                    _browser.GetBrowser().GetHost().SendMouseClickEvent(x, y, MouseButtonType.Left, false, 1, CefEventFlags.None);
                    _browser.GetBrowserHost().SendMouseClickEvent(x, y, MouseButtonType.Left, true, 1, CefEventFlags.None);
                    DebugInfo.WriteYellow(string.Format("点击坐标: {0}, {1}", x, y));
                }
            }
            else
            {
                DebugInfo.WriteYellow("没有点上!!!");
            }
        }
        #endregion

        #region 8.选择器接口
        public bool exist_css(string css) {
            // 1.初始化selector
            var selector = Scrapy.Selector(this.get_html());
            // 2.判断是否存在
            if (selector.exist_css(css))
                return true;
            return false;
        }
        #endregion

        #region 9.浏览器其他操作
        public void Reload()
        {
            _browser.Reload();
        }
        public ChromiumWebBrowser GetBrowser()
        {
            return _browser;
        }
        public string GetUrl()
        {
            return _browser.GetBrowser().MainFrame.Url;
        }
        public void OpenUrl(string url)
        {
            _browser.Load(url);
        }
        #endregion

        #region 99.内部函数
        // wait_ms表示超时时间, 返回true表示 未超时 && 事件已触
        bool WaitOneEventComm(EWaitEventType eWaitEventType, int wait_ms=7000) {
            bool b = false;
            var dt_now = DateTime.Now;
            DateTime dt_future = dt_now.AddMilliseconds(wait_ms);
            while (DateTime.Now < dt_future)
            {
                Application.DoEvents();

                // 1.选择待检test事件
                if (eWaitEventType == EWaitEventType.e_LoadFinishedEvent)
                {
                    b = _event_LoadFinished.WaitOne(0);
                }
                if (eWaitEventType == EWaitEventType.e_GetHtmlFinishedEvent)
                {
                    b = _event_GetHtmlFinished.WaitOne(0);
                }
                else if(eWaitEventType== EWaitEventType.e_ExecuteJavaScriptFinishedEvent) {
                    b = _event_ExecuteJavaScriptFinished.WaitOne(0);
                }
                // 2.等待事件完成 或 超时
                if (b)
                {
                    // reset src event
                    if (eWaitEventType == EWaitEventType.e_LoadFinishedEvent)
                        _event_LoadFinished.Reset();
                    else if (eWaitEventType == EWaitEventType.e_GetHtmlFinishedEvent)
                        _event_GetHtmlFinished.Reset();
                    else if (eWaitEventType == EWaitEventType.e_ExecuteJavaScriptFinishedEvent)
                        _event_ExecuteJavaScriptFinished.Reset();
                    return true; // 返回true表示 未超时 && 事件已触
                }
            }
            return b;
        }
        public void WaitS(int nWaitSecond) {
            try {
                DateTime dt_now = DateTime.Now;
                DateTime dt_future = dt_now.AddMilliseconds(nWaitSecond * 1000);
                while (DateTime.Now < dt_future) {
                    Application.DoEvents();
                }
            }
            catch(Exception e) {
                DebugInfo.TracePrint(e);
            }
        }
        void show_load_progress_info() {
            int cur_pos = get_scroll_cur_pos();
            int max_pos = get_scroll_max_pos();
            var log = string.Empty;
            if (cur_pos >= max_pos) {
                log = "页面加载进度:100%";
            }
            else {
                var progress_val = (int)(((float)cur_pos / (float)max_pos) * 100);
                log = string.Format("页面加载进度:{0}%", progress_val);
            }
            SetStatusLog(log, "BLACK", false);
        }
        void SetStatusLog(string log_msg, string color="BLACK", bool toRunLog=true) {
        }
        #endregion
        #region 将cookie事件包装为函数
        public class CookieVisitor : ICookieVisitor
        {
            public event Action<Cookie> SendCookie;
            
            public void Dispose()
            {
            }

            /// <summary>
            /// Method that will be called once for each cookie. This method may never be called if no
            /// cookies are found.
            /// </summary>
            /// <returns>
            /// To continue visiting cookies return true; otherwise return false and the visiting of all
            /// cookies will be stopped.
            /// </returns>
            public bool Visit(Cookie cookie, int count, int total, ref bool deleteCookie)
            {
                deleteCookie = false;//Indicates whether the cookie should be deleted after visitation.
                if (SendCookie != null)
                {
                    SendCookie(cookie);
                }
                return true;
            }
        }
        #endregion

    }
}
