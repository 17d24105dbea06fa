using HtmlAgilityPack;
using ScrapySharp.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

// 实现选择器的链式拓展: css 部分
namespace calrator
{
    public static partial class SelectorExtensions
    {
        // 判断满足 css 的子代节点是否存在
        public static bool exist_css(this HtmlNode node, string css)
        {
            if (node.IsNullNode()) { return false; }
            return node.CssSelectEx(css).Any();
        }

        // 基于 css select 返回指定单节点；如无值则返回 NULL 节点
        public static HtmlNode css_single(this HtmlNode node, string css)
        {
            if (node.IsNullNode()) { return Scrapy.CreateNullNode(); }
            HtmlNode node_result = node.CssSelectEx(css).FirstOrDefault();
            if (node_result != null)
            {
                return node_result;
            }
            return Scrapy.CreateNullNode();
        }

        // 基于 css select 返回节点列表；如无值则返回空列表
        public static IEnumerable<HtmlNode> css_multi(this HtmlNode node, string css)
        {
            if (node.IsNullNode()) { return new List<HtmlNode>(); }
            return node.CssSelectEx(css).ToList();
        }

        // 满足 css 且有 attr_name 属性 (attr_val 不为 "$$$$$" 时还须属性值相等) 的第一个节点；如无则返回 NULL 节点
        public static HtmlNode css_single_filter_by_attr(this HtmlNode node, string css
            , string attr_name, string attr_val = "$$$$$")
        {
            return css_multi_filter_by_attr(node, css, attr_name, attr_val).FirstOrDefault() ?? Scrapy.CreateNullNode();
        }

        // 满足 css 且 innertext 匹配正则 pattern 的第一个节点；如无则返回 NULL 节点
        public static HtmlNode css_single_filter_by_re(this HtmlNode node, string css, string pattern)
        {
            return css_multi_filter_by_re(node, css, pattern).FirstOrDefault() ?? Scrapy.CreateNullNode();
        }

        // 满足 css 且有 attr_name 属性 (attr_val 不为 "$$$$$" 时还须属性值相等) 的节点列表
        public static List<HtmlNode> css_multi_filter_by_attr(this HtmlNode node, string css
            , string attr_name, string attr_val = "$$$$$")
        {
            return node.css_multi(css)
                .Where(n => n.exist_attr(attr_name) && (attr_val == "$$$$$" || n.GetAttribute(attr_name) == attr_val))
                .ToList();
        }

        // 满足 css 且 innertext 匹配正则 pattern 的节点列表
        public static List<HtmlNode> css_multi_filter_by_re(this HtmlNode node, string css, string pattern)
        {
            return node.css_multi(css).Where(n => Regex.IsMatch(n.GetInnerText(), pattern)).ToList();
        }
    }
}
