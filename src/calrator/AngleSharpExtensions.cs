using bstcs.Util;
using AngleSharp.Dom;
using System.Collections.Generic;
using System.Linq;

namespace calrator
{
    /// <summary>
    /// AngleSharp 的查询有一个问题，最好封装起来：
    /// 如果在层级中发现node为null节点时, 会出异常
    /// </summary>
    public static class AngleSharpExtensions
    {
        public static bool IsNullNode(this IElement node)
        {
            if ( node == null || node.NodeName.ToUpper() == "NULL" )
            {
                return true;
            }

            return false;
        }

        public static bool IsTrue(this IElement node)
        {
            return IsNullNode(node).IsFalse();
        }

        public static bool IsFalse( this IElement node )
        {
            return IsNullNode(node);
        }

        /// <summary>
        /// 得到节点的所有文本
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static string GetText(this IElement node)
        {
            if (node.IsNullNode()) { return string.Empty;}

            return node.TextContent;
        }

        public static string GetInnerHtml(this IElement node)
        {
            if (node.IsNullNode()) { return string.Empty; }

            return node.InnerHtml;
        }

        public static string GetOuterHtml(this IElement node)
        {
            if (node.IsNullNode()) { return string.Empty; }

            return node.OuterHtml;
        }

        /// <summary>
        /// 得到节点中属性为 strAttrName 的值
        /// </summary>
        /// <param name="node"></param>
        /// <param name="strAttrName"></param>
        /// <returns></returns>
        public static string GetAttribute(this IElement node, string strAttrName)
        {
            if ( node.IsNullNode() ) { return string.Empty; }

            string result = string.Empty;
            if (node.HasAttribute(strAttrName))
            {
                result = node.GetAttribute(strAttrName);
            }

            return result;
        }

        /// <summary>
        /// 返回第一个匹配的节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="selector"></param>
        /// <returns></returns>
        public static IElement get_single(this IElement node, string selector)
        {
            //不允许出现异常,如果为node空节点则返回
            //
            if ( node.IsNullNode() ) { return node?.Owner.CreateElement("NULL"); }

            var sel = node.QuerySelector(selector);
            if ( sel == null){return node.Owner.CreateElement("NULL");}

            return sel;
        }

        /// <summary>
        /// 返回所有匹配的节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="selector"></param>
        /// <returns></returns>
        public static IList<IElement> get_multi(this IElement node, string selector)
        {
            if ( node.IsNullNode() ) { return new List<IElement>(); }

            return node.QuerySelectorAll(selector).ToList();
        }

        public static bool exist_selector(this IElement node, string selector)
        {
            if ( node.IsNullNode() ) { return false;  }
            return (node.QuerySelector(selector) != null);
        }

        public static bool exist_attr(this IElement node, string attr)
        {
            if ( node.IsNullNode() ) {return false;}

            return node.HasAttribute(attr);
        }


    }
}
