using bstcs.Util;
using System.Net;
using AngleSharp.Html.Parser;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using System.Text;
using System.IO;

namespace calrator
{
	public class HtmlGetter
	{
		public static string GetHtml(string target_url)
		{
		    StreamReader sr = new StreamReader(((HttpWebResponse)((HttpWebRequest)WebRequest.Create(target_url)).GetResponse()).GetResponseStream(), Encoding.UTF8);
		    string res_html = sr.ReadToEnd();

		    return res_html;
        }
	}
}
