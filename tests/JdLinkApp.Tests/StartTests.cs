using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JdLinkApp.Tests
{
    public class StartTests
    {
        static readonly Assembly App = typeof(app.AppUtils).Assembly;

        [Fact]
        public void Start_ShowsMainWindow_WithHomePageLoaded()
        {
            var psi = new ProcessStartInfo("mono", "\"" + App.Location + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                var loaded = new ManualResetEventSlim();
                p.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("load finished")) loaded.Set(); };
                p.BeginOutputReadLine();
                bool ok = loaded.Wait(30000);
                bool running = !p.HasExited;
                p.Kill();
                Assert.True(ok && running);
            }
        }

        // 在 STA 线程上运行 Main, 每 300 毫秒把打开的窗体交给 onTick (在窗体的线程上)
        static void RunMain(Action<Form> onTick)
        {
            var t = new Thread(() => App.EntryPoint.Invoke(null, new object[] { new string[0] }));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            for (int i = 0; i < 100 && !t.Join(300); i++)
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    try { f.Invoke(new Action(() => onTick(f))); } catch (Exception) { }
            Assert.False(t.IsAlive);
        }

        [Fact]
        public void ClosingMainWindowReleasesMutex_SecondStartShowsMessageAndReturns()
        {
            string suffix = (string)App.GetType("JdLinkApp.Exporters.StringTable").GetMethod("GetString", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { 19764 });
            string name = Path.GetFileNameWithoutExtension(Application.ExecutablePath) + suffix;

            // 正常启动: 主窗体载入首页, 关闭它则 Main 结束并释放互斥量
            string url = null;
            RunMain(f => { if (f is app.FrmMain && (url = ((CefSharp.WinForms.ChromiumWebBrowser)f.Controls[0]).GetBrowser().MainFrame.Url) != "") f.Close(); });
            Assert.EndsWith("/home.html", url);
            var mutex = Mutex.OpenExisting(name);
            Assert.True(mutex.WaitOne(0));

            // 互斥量被持有时再启动: 弹出 "已在运行" 并退出, 不再建主窗体
            typeof(app.FrmMain).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            string shown = null;
            RunMain(f => { shown += string.Join("|", Texts(f)); f.Close(); });
            mutex.ReleaseMutex();
            Assert.Contains("程序已经在运行中!", shown);
            Assert.Null(typeof(app.FrmMain).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        }

        // 消息框自己画出文字: 取它的字符串字段
        static System.Collections.Generic.IEnumerable<string> Texts(Form f)
        {
            foreach (var fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                if (fi.FieldType == typeof(string)) yield return (string)fi.GetValue(f);
        }
    }
}
