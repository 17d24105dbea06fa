// 替身: ScrapySharp.Core 的 CSS 选择器分词器与执行器 (CssQueryExtensions 调用), 遍历 HtmlAgilityPack 节点
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ScrapySharp.Core
{
    public enum TokenType { TagName, ClassPrefix, IdPrefix, Attribute, Descendant, Child }

    public class Token
    {
        public TokenType Type;
        public string Name;
        public string Operator;     // 属性测试: null (仅存在), =, ^=, $=, *=
        public string Value;
    }

    public class CssSelectorTokenizer
    {
        private static readonly Regex s_reToken = new Regex(
            @"\G(?:(?<comb>\s*>\s*|\s+)|\.(?<cls>[\w-]+)|#(?<id>[\w-]+)|(?<tag>\*|[\w-]+)"
            + @"|\[\s*(?<attr>[\w-]+)\s*(?:(?<op>[\^$*]?=)\s*(?:'(?<val>[^']*)'|""(?<val>[^""]*)""|(?<val>[^\]\s]*))\s*)?\])");

        public Token[] Tokenize(string expression)
        {
            string s = expression.Trim();
            var lst = new List<Token>();
            for (int i = 0; i < s.Length;)
            {
                Match m = s_reToken.Match(s, i);
                if (!m.Success || m.Length == 0) { throw new ArgumentException("不支持的 css 选择器: " + expression); }
                i += m.Length;
                if (m.Groups["comb"].Success)
                    lst.Add(new Token { Type = m.Value.Contains(">") ? TokenType.Child : TokenType.Descendant });
                else if (m.Groups["cls"].Success)
                    lst.Add(new Token { Type = TokenType.ClassPrefix, Name = m.Groups["cls"].Value });
                else if (m.Groups["id"].Success)
                    lst.Add(new Token { Type = TokenType.IdPrefix, Name = m.Groups["id"].Value });
                else if (m.Groups["tag"].Success)
                    lst.Add(new Token { Type = TokenType.TagName, Name = m.Groups["tag"].Value });
                else
                    lst.Add(new Token { Type = TokenType.Attribute, Name = m.Groups["attr"].Value,
                        Operator = m.Groups["op"].Success ? m.Groups["op"].Value : null, Value = m.Groups["val"].Value });
            }
            return lst.ToArray();
        }
    }

    public interface INavigationProvider<T>
    {
        IEnumerable<T> ChildNodes(T node);     // 仅元素子节点
        T ParentNode(T node);                  // 顶层返回 null
        string GetName(T node);
        string GetAttributeValue(T node, string name);  // 无此属性返回 null
    }

    public class AgilityNavigationProvider : INavigationProvider<HtmlNode>
    {
        public IEnumerable<HtmlNode> ChildNodes(HtmlNode node)
        {
            return node.ChildNodes.Where(n => n.NodeType == HtmlNodeType.Element);
        }

        public HtmlNode ParentNode(HtmlNode node)
        {
            return node.ParentNode;
        }

        public string GetName(HtmlNode node)
        {
            return node.Name;
        }

        public string GetAttributeValue(HtmlNode node, string name)
        {
            return node.Attributes[name]?.Value;
        }
    }

    public class CssSelectorExecutor<T> where T : class
    {
        private readonly List<T> m_nodes;
        private readonly List<Token> m_tokens;
        private readonly INavigationProvider<T> m_nav;

        // true: 匹配节点的祖先, 而非子代
        public bool MatchAncestors { get; set; }

        public CssSelectorExecutor(List<T> nodes, List<Token> tokens, INavigationProvider<T> navigationProvider)
        {
            m_nodes = nodes;
            m_tokens = tokens;
            m_nav = navigationProvider;
        }

        public List<T> GetElements()
        {
            if (!MatchAncestors) { return Select(m_nodes); }

            // 祖先匹配: 从顶层节点选出全部匹配, 保留其中是本节点祖先的
            var lst = new List<T>();
            foreach (var node in m_nodes)
            {
                var ancestors = new List<T>();
                for (T p = m_nav.ParentNode(node); p != null; p = m_nav.ParentNode(p)) { ancestors.Insert(0, p); }
                if (ancestors.Count == 0) { continue; }
                var matched = new HashSet<T>(Select(new List<T> { ancestors[0] }));
                lst.AddRange(ancestors.Where(matched.Contains));
            }
            return lst.Distinct().ToList();
        }

        private List<T> Select(List<T> nodes)
        {
            var current = nodes;
            bool child = false;
            for (int i = 0; i < m_tokens.Count;)
            {
                if (m_tokens[i].Type == TokenType.Descendant || m_tokens[i].Type == TokenType.Child)
                {
                    child = m_tokens[i++].Type == TokenType.Child;
                    continue;
                }
                var simple = new List<Token>();
                while (i < m_tokens.Count && m_tokens[i].Type != TokenType.Descendant && m_tokens[i].Type != TokenType.Child)
                {
                    simple.Add(m_tokens[i++]);
                }
                var candidates = child ? current.SelectMany(m_nav.ChildNodes) : current.SelectMany(Descendants);
                current = candidates.Where(n => simple.All(t => IsMatch(n, t))).Distinct().ToList();
                child = false;
            }
            return current;
        }

        private IEnumerable<T> Descendants(T node)
        {
            foreach (var c in m_nav.ChildNodes(node))
            {
                yield return c;
                foreach (var d in Descendants(c)) { yield return d; }
            }
        }

        private bool IsMatch(T node, Token t)
        {
            switch (t.Type)
            {
                case TokenType.TagName:
                    return t.Name == "*" || string.Equals(m_nav.GetName(node), t.Name, StringComparison.OrdinalIgnoreCase);
                case TokenType.ClassPrefix:
                    return (m_nav.GetAttributeValue(node, "class") ?? "").Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Contains(t.Name);
                case TokenType.IdPrefix:
                    return m_nav.GetAttributeValue(node, "id") == t.Name;
            }
            string v = m_nav.GetAttributeValue(node, t.Name);
            if (v == null) { return false; }
            switch (t.Operator)
            {
                case "=": return v == t.Value;
                case "^=": return v.StartsWith(t.Value, StringComparison.Ordinal);
                case "$=": return v.EndsWith(t.Value, StringComparison.Ordinal);
                case "*=": return v.Contains(t.Value);
            }
            return true;
        }
    }
}

namespace ScrapySharp.Html
{
    // 代码中 using ScrapySharp.Html; 引用此命名空间, 但不使用其中类型
    internal static class NamespaceDoc { }
}
