using AngleSharp.Html.Dom;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;

namespace calrator
{
    public class AngleScrapy
    {
        public static IElement Selector(string html_content)
        {
            HtmlParser parser = new HtmlParser();
            return parser.ParseDocument(html_content).DocumentElement;
        }

        protected static IElement CreateNullNode(IHtmlDocument doc)
        {
            return doc.CreateElement("NULL");
        }
    }
}
