using HtmlAgilityPack;
using ScrapySharp.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

// 实现选择器的链式拓展
namespace calrator
{
    public static partial class SelectorExtensions
    {
        // 获取节点的 InnerText ，如无值则返回空字符串
        public static string GetInnerText(this HtmlNode node)
        {
            if (node.IsNullNode()) { return string.Empty; }
            return node.InnerText;
        }

        // 获取节点的 InnerText ，如无值则返回空字符串
        public static string GetText(this HtmlNode node)
        {
            return node.GetInnerText();
        }

        // 获取节点的 InnerHtml ，如无值则返回空字符串
        public static string GetInnerHtml(this HtmlNode node)
        {
            if (node.IsNullNode()) { return string.Empty; }
            return node.InnerHtml;
        }

        // 获取节点的 OuterHtml ，如无值则返回空字符串
        public static string GetOuterHtml(this HtmlNode node)
        {
            if (node.IsNullNode()) { return string.Empty; }
            return node.OuterHtml;
        }

        // 获取节点的指定属性，如无值则返回空字符串
        public static string GetAttribute(this HtmlNode node, string strAttrName)
        {
            string res_str = string.Empty;
            // The sentinel carries no attributes, so it also yields an empty string here.
            if (node.Attributes.Contains(strAttrName))
            {
                res_str = node.Attributes[strAttrName].Value;
            }

            return res_str;
        }

        // 基于 xpath select 返回节点列表；如无值则返回空列表
        public static IEnumerable<HtmlNode> xpath_multi(this HtmlNode node, string xpath)
        {
            if (node.IsNullNode()) { return new HtmlNodeCollection(null); }
            // SelectNodes returns null, not an empty collection, when nothing matches; an empty
            // collection is returned instead so callers can iterate directly.
            var results = node.SelectNodes(xpath);
            if (results == null)
            {
                return new HtmlNodeCollection(null);
            }
            return results;
        }

        // 基于 xpath select 返回指定单节点；如无值则返回 NULL 节点
        public static HtmlNode xpath_single(this HtmlNode node, string xpath)
        {
            HtmlNode node_result = node.SelectSingleNode(xpath);
            if (node_result != null)
            {
                return node_result;
            }
            // Absence is signalled by a "<NULL/>" sentinel rather than null, so chained calls
            // never dereference null; IsNullNode recognises it by name.
            return HtmlNode.CreateNode("<NULL/>");
        }

        // 列表原地更新，注意区别于 List<T>.Add 方法
        public static void Update(this List<HtmlNode> node_lst, HtmlNodeCollection tmp_node_coll)
        {
            if (node_lst == null) { return; }
            // Sentinel nodes are dropped so the list holds only real matches; a null target list
            // is left alone.
            foreach (var tmp_node in tmp_node_coll)
            {   if (tmp_node.IsTrue()) { node_lst.Add(tmp_node); } }
        }

        public static void Update(this List<HtmlNode> node_lst, List<HtmlNode> tmp_node_lst)
        {
            if (node_lst == null) { return; }
            foreach (var tmp_node in tmp_node_lst)
            {   if (tmp_node.IsTrue()) { node_lst.Add(tmp_node); } }
        }

        // 判断是否 NULL 节点
        public static bool IsNullNode(this HtmlNode node)
        {
            // Only the name is tested, case-sensitively, so a real null element in the document
            // would also count as missing.
            if (node.Name == "null" )
            {   return true;    }
            return false;
        }

        // 判断节点是否非 NULL
        public static bool IsTrue(this HtmlNode node)
        {
            return !(node.IsNullNode());
        }

        // 判断节点是否 NULL
        public static bool IsFalse(this HtmlNode node)
        {
            return node.IsNullNode();
        }

        // 判断满足 xpath 的子代节点是否存在
        public static bool exist_xpath(this HtmlNode node, string xpath)
        {
            if (node.IsNullNode()) { return false;  }
            // A null result from SelectNodes means no descendant matched.
            if (node.SelectNodes(xpath) == null) { return false; }
            return true;
        }

        // 判断当前节点是否存在 xxx 属性
        public static bool exist_attr(this HtmlNode node, string attr)
        {
            if (node.IsNullNode()) { return false;  }
            if (node.Attributes.Contains(attr))
            {   return true;    }
            return false;
        }

        // 判断满足 css 的子代节点是否存在，以及是否有相关属性值
        public static bool exist_css_single_filter_by_attr(this HtmlNode node, string css
            , string attr_name, string attr_val = "$$$$$")
        {
            // Existence means the filter returned anything other than the sentinel node.
            if (css_single_filter_by_attr(node, css, attr_name, attr_val)
                .IsFalse())
            {   return false;    }
            return true;
        }

        // 判断满足 css 的子代节点是否存在，以及内 innertext 是否含有指定字符子串
        public static bool exist_css_single_filter_by_re(this HtmlNode node, string css, string re_str)
        {
            if (css_single_filter_by_re(node, css, re_str)
                .IsFalse())
            {   return false;    }
            return true;
        }
    }
}
