using ScrapySharp.Html;
using ScrapySharp.Extensions;
using HtmlAgilityPack;

namespace calrator
{
    public class Scrapy
    {
        /// <summary>
        /// 解析页面
        /// </summary>
        /// <param name="html_content"></param>
        /// <returns></returns>
        public static HtmlNode Selector( string html_content )
        {
            HtmlDocument html_doc = new HtmlDocument();
            html_doc.LoadHtml(html_content);

            return html_doc.DocumentNode;
        }

        public static HtmlNode CreateNullNode()
        {
            // Returns a placeholder <NULL/> element rather than null, so callers always get a node
            // back.
            return HtmlNode.CreateNode("<NULL/>");
        }

        public static HtmlNodeCollection CreateNullNodeCollection()
        {
            // The collection is built with no parent node.
            return new HtmlNodeCollection(null);
        }
    }
}
