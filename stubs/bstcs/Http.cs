// 替身: 作者共享库 bstcs.Http 的表单参数与 POST 请求
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace bstcs.Http
{
    public class BigParam
    {
        private readonly List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();

        public string this[string key]
        {
            get { return _items.FirstOrDefault(kv => kv.Key == key).Value; }
            set
            {
                _items.RemoveAll(kv => kv.Key == key);
                _items.Add(new KeyValuePair<string, string>(key, value));
            }
        }

        public string to_post_data()
        {
            return string.Join("&", _items.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value ?? "")));
        }
    }

    public class HttpResult
    {
        public int StatusCode { get; set; }
        public string Html { get; set; } = "";
    }

    public static class RequestEx
    {
        public static HttpResult Post(string url, string data, int connectTimeout, int timeout, string contentType)
        {
            var result = new HttpResult();
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            request.Timeout = connectTimeout * 1000;
            request.ReadWriteTimeout = timeout * 1000;
            byte[] body = Encoding.UTF8.GetBytes(data ?? "");
            try
            {
                using (Stream s = request.GetRequestStream()) s.Write(body, 0, body.Length);
                using (var response = (HttpWebResponse)request.GetResponse())
                    Read(response, result);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                Read(response, result);
            }
            return result;
        }

        private static void Read(HttpWebResponse response, HttpResult result)
        {
            result.StatusCode = (int)response.StatusCode;
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                result.Html = reader.ReadToEnd();
        }
    }
}
