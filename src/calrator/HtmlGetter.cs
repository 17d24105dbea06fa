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
		    using (HttpWebResponse response = (HttpWebResponse)WebRequest.Create(target_url).GetResponse())
		    using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
		    {
		    return sr.ReadToEnd();
		    }
        }
	}
}
