using HtmlAgilityPack;
using ScrapySharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ScrapySharp.Extensions
{
    public static class CssQueryExtensions
    {
        private static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var seenKeys = new HashSet<TKey>();
            foreach (var element in source)
            {
                if (seenKeys.Add(keySelector(element))) {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Select nodes using a CSS expression, you can also include multiple expressions separeted by comma
        /// <para>http://www.w3.org/TR/CSS2/selector.html</para>
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static IEnumerable<HtmlNode> CssSelectEx(
            this IEnumerable<HtmlNode> nodes, string expression)
        {
            expression = expression.Trim();
            
            return nodes.SelectMany(node => node.CssSelectEx(expression));
        }

        /// <summary>
        /// Select nodes using a CSS expression, you can also include multiple expressions separeted by comma
        /// <para>http://www.w3.org/TR/CSS2/selector.html</para>
        /// </summary>
        /// <param name="node"></param>
        /// <param name="expressions"></param>
        /// <returns></returns>
        public static IEnumerable<HtmlNode> CssSelectEx(
            this HtmlNode node, params string[] expressions)
        {
            List<HtmlNode> list = new List<HtmlNode>();
            foreach(var part in expressions)
            {
                string expression = part.Trim();
                var items = CssSelectEx(node, expression);

                list.AddRange(items);
            }

            return list.DistinctBy(node => new { node.StreamPosition, node.OuterHtml.Length })
                .OrderBy(node => node.StreamPosition);
        }

        /// <summary>
        /// Select nodes using a CSS expression, you can also include multiple expressions separeted by comma
        /// <para>http://www.w3.org/TR/CSS2/selector.html</para>
        /// </summary>
        /// <param name="node"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static IEnumerable<HtmlNode> CssSelectEx(
            this HtmlNode node, string expression)
        {
            expression = expression.Trim();

            var expressions = expression.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            if (expressions.Length > 1)
            {
                return node.CssSelectEx(expressions);
            }

            var tokenizer = new CssSelectorTokenizer();
            var tokens = tokenizer.Tokenize(expression);

            var executor = new CssSelectorExecutor<HtmlNode>(new List<HtmlNode> { node }, tokens.ToList(), new AgilityNavigationProvider());

            return executor.GetElements();
        }

        /// <summary>
        /// Match a ancestor nodes using a CSS expression,
        /// you can also include multiple expressions separeted by comma
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static IEnumerable<HtmlNode> CssSelectAncestorsEx(this IEnumerable<HtmlNode> nodes, String expression)
        {
            return nodes.SelectMany(node => node.CssSelectAncestorsEx(expression)).ToArray().Distinct();
        }

        /// <summary>
        /// Match the ancestor node using a single CSS expression
        /// </summary>
        /// <param name="node"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static IEnumerable<HtmlNode> CssSelectAncestorsEx(this HtmlNode node, string expression)
        {
            var tokenizer = new CssSelectorTokenizer();
            var tokens = tokenizer.Tokenize(expression);

            var executor = new CssSelectorExecutor<HtmlNode>(new List<HtmlNode> { node }, tokens.ToList(), new AgilityNavigationProvider());
            executor.MatchAncestors = true;

            return executor.GetElements();
        }
    }
}
