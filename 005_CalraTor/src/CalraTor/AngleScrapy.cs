using AngleSharp.Dom.Html;
using AngleSharp.Dom;
using AngleSharp.Parser.Html;

namespace calrator
{
    public class AngleScrapy
    {
        public static IElement Selector(string html_content)
        {
            HtmlParser parse = new HtmlParser();
            return parse.Parse(html_content).DocumentElement;
        }

        protected static IElement CreateNullNode(IHtmlDocument doc)
        {
            return doc.CreateElement("NULL");
        }
    }
}
