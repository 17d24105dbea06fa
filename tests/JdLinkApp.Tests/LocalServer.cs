using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace JdLinkApp.Tests
{
    // 测试用: 在 127.0.0.1 上提供页面; 不在 pages 中的路径永不应答
    public sealed class LocalServer : IDisposable
    {
        readonly HttpListener m_listener = new HttpListener();
        public readonly string Url;
        public int Hits;

        public LocalServer(Dictionary<string, string> pages, params string[] cookies)
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/";
            tcp.Stop();
            m_listener.Prefixes.Add(Url);
            m_listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    HttpListenerContext ctx;
                    try { ctx = m_listener.GetContext(); } catch (Exception) { return; }
                    if (!pages.TryGetValue(ctx.Request.Url.AbsolutePath, out string html)) { continue; }
                    Hits++;
                    foreach (var c in cookies) { ctx.Response.AppendHeader("Set-Cookie", c); }
                    byte[] body = Encoding.UTF8.GetBytes(html);
                    ctx.Response.ContentLength64 = body.Length; // 如常见服务器: 带长度, 连接保持
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            m_listener.Close();
        }
    }
}
