using calrator;
using HtmlAgilityPack;
using Newtonsoft.Json.Linq;
using ScrapySharp.Extensions;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace JdLinkApp.Tests
{
    public class CalraTorTests
    {
        const string Html = "<html><body><div id='main' class='box list'><ul>"
            + "<li class='item'><a href='/p/1.html' data-sku='100'>手机 A</a></li>"
            + "<li class='item'><a href='https://x/p/2.html'>电脑 B</a></li></ul></div>"
            + "<div class='box'><span>价格: 99.50元</span><p class='item'>新品</p></div></body></html>";

        static string[] Texts(IEnumerable<HtmlNode> nodes) => nodes.Select(n => n.InnerText).ToArray();

        [Fact]
        public void CssSelectEx_TagsClassesIdsAttributesCombinators()
        {
            var doc = Scrapy.Selector(Html);
            Assert.Equal(new[] { "手机 A", "电脑 B" }, Texts(doc.CssSelectEx("div#main li.item > a")));
            Assert.Equal(new[] { "手机 A" }, Texts(doc.CssSelectEx("a[href^='/p']")));
            Assert.Equal(new[] { "电脑 B" }, Texts(doc.CssSelectEx("a[href$=\"2.html\"]")));
            Assert.Equal(2, doc.CssSelectEx("a[href*=p/]").Count());
            Assert.Equal(new[] { "手机 A" }, Texts(doc.CssSelectEx("[data-sku=100]")));
            Assert.Empty(doc.CssSelectEx("body > li"));
            Assert.Equal(new[] { "手机 A", "电脑 B", "新品" }, Texts(doc.CssSelectEx("p.item, a")));
            Assert.Equal(3, doc.CssSelectEx(".box").CssSelectEx(".item").Count());
        }

        [Fact]
        public void CssSelectAncestorsEx_MatchesAncestorsOnly()
        {
            var a = Scrapy.Selector(Html).css_single("a");
            Assert.Equal(new[] { "main" }, a.CssSelectAncestorsEx("div.box").Select(n => n.Id).ToArray());
            Assert.Equal("li", Assert.Single(new[] { a }.CssSelectAncestorsEx("ul > .item")).Name);
            Assert.Empty(a.CssSelectAncestorsEx("span"));
        }

        [Fact]
        public void SelectorExtensions_Readers()
        {
            var sel = Scrapy.Selector(Html);
            var a = sel.css_single("li a");
            Assert.Equal("手机 A", a.GetText());
            Assert.Equal("100", a.GetAttribute("data-sku"));
            Assert.Equal("", a.GetAttribute("title"));
            Assert.True(a.exist_attr("href") && !a.exist_attr("title"));
            Assert.Equal("<span>价格: 99.50元</span>", sel.xpath_single("//span").GetOuterHtml());
            Assert.Equal("<span>价格: 99.50元</span><p class='item'>新品</p>", sel.css_multi("div.box").Last().GetInnerHtml());
            Assert.Equal(2, sel.xpath_multi("//li").Count());
            Assert.True(sel.exist_xpath("//ul") && !sel.exist_xpath("//table"));
            Assert.True(sel.exist_css("span") && !sel.exist_css("table"));
            Assert.Equal(3, sel.css_multi(".item").Count());
            Assert.Equal("电脑 B", sel.css_single_filter_by_re("a", @"电脑\s").GetText());
            Assert.Equal("手机 A", sel.css_single_filter_by_attr("a", "data-sku").GetText());
            Assert.Equal(1, sel.css_multi_filter_by_attr("a", "href", "/p/1.html").Count);
            Assert.Equal(new[] { "电脑 B" }, Texts(sel.css_multi_filter_by_re("a", "B$")));
            Assert.True(sel.exist_css_single_filter_by_re("span", @"\d+\.\d+"));
            Assert.False(sel.exist_css_single_filter_by_attr("a", "data-sku", "200"));
            var miss = sel.css_single("table");
            Assert.True(miss.IsNullNode());
            Assert.Equal("", miss.GetText());
            Assert.Empty(miss.css_multi("a"));
        }

        [Fact]
        public void ParserEx_GetValue_FirstMatchingRuleWins_ElseDefault()
        {
            var rules = new List<object> { new object[] { "css", "table" }, new object[] { "CSS", "li a", "data-sku" }, new object[] { "re", @"(\d+\.\d+)元", "" } };
            Assert.Equal("100", ParserEx.get_value(Html, rules));
            rules.RemoveAt(1);
            Assert.Equal("99.50", ParserEx.get_value(Html, rules));
            Assert.Equal("无", ParserEx.get_value(Html, new List<object> { new object[] { "css", "table" } }, true, "无"));

            var jrules = new JArray(
                new JArray("CSS", "a", css.filter_by_attr("href", "https://x/p/2.html")),
                new JArray("CSS", "a", css.filter_by_re("A$"), css.get_by_attr("href")));
            Assert.Equal("电脑 B", ParserEx.get_value(Html, jrules));
            jrules.RemoveAt(0);
            Assert.Equal("/p/1.html", ParserEx.get_value(Html, jrules));
            jrules.Add(new JArray("RE", "价格: (?<p>[\\d.]+)", "p"));
            jrules.RemoveAt(0);
            Assert.Equal("99.50", ParserEx.get_value(Html, jrules));
            Assert.Equal("无", ParserEx.get_value(Html, JArray.Parse("[['CSS', 'table', " + css.get_by_text() + "]]"), true, "无"));
        }

        [Fact]
        public void ParserEx_SkipsUnknownAndShortRules_EmptyFallsThroughUnlessCanEmpty()
        {
            const string h = "<div><b class='e'></b><i>值</i></div>";
            var rules = new List<object> { new object[] { "xpath", "//i" }, new object[] { "re", "(值)" }, new object[] { "css", "b.e" }, new object[] { "css", "i" } };
            Assert.Equal("值", ParserEx.get_value(h, rules, false));
            Assert.Equal("", ParserEx.get_value(h, rules, true, "默认"));
            var jrules = new JArray(new JArray("xpath", "//i"), new JArray("RE", "(值)"), new JArray("CSS"), new JArray("CSS", "b.e"), new JArray("CSS", "i"));
            Assert.Equal("值", ParserEx.get_value(h, jrules, false));
            Assert.Equal("", ParserEx.get_value(h, jrules, true, "默认"));
            Assert.Equal("默认", ParserEx.get_value(h, JArray.Parse("[['RE', '无(.*)', '']]"), false, "默认"));
        }

        [Fact]
        public void AngleSharp_SelectorReadersAndGetValue()
        {
            var sel = AngleScrapy.Selector(Html);
            Assert.Equal("手机 A", sel.get_single("li a").GetText());
            Assert.Equal("100", sel.get_single("a").GetAttribute("data-sku"));
            Assert.True(sel.get_single("a").exist_attr("href") && sel.exist_selector("span"));
            Assert.Equal("<span>价格: 99.50元</span>", sel.get_single("span").GetOuterHtml());
            Assert.Equal("新品", sel.get_single("p.item").GetInnerHtml());
            Assert.Equal(2, sel.get_multi("li").Count);
            var miss = sel.get_single("table");
            Assert.True(miss.IsNullNode() && miss.IsFalse() && !miss.IsTrue());
            Assert.Equal("", miss.get_single("a").GetText());
            Assert.Equal("/p/1.html", AngleParseEx.get_value(Html, new JArray(new JArray("CSS", "table"), new JArray("CSS", "a", css.get_by_attr("href")))));
            Assert.Equal("99.50", AngleParseEx.get_value(Html, JArray.Parse(@"[['RE', '(\\d+\\.\\d+)', '']]")));
        }

        [Fact]
        public void HtmlGetter_GetHtml_ReadsPagesInARowFromLocalServer()
        {
            var pages = Enumerable.Range(1, 8).ToDictionary(i => "/p" + i + ".html", i => Html + i);
            using (var server = new LocalServer(pages))
            {
                for (int i = 1; i <= 8; i++)
                {
                    Assert.Equal(Html + i, HtmlGetter.GetHtml(server.Url + "p" + i + ".html")); // 连接用完即还: 同一主机可连续取页
                }
            }
        }

        [Fact]
        public void GetPureText_StripsTags()
        {
            Assert.Equal("价格: 99.50元新品", dravanix.HtmlParserHelper.GetPureText("<span>价格: 99.50元</span><p class='item'>新品</p>"));
        }
    }
}
