using System;
using System.Collections.Generic;
using System.Linq;
using ScrapySharp.Extensions;
using HtmlAgilityPack;
using bstcs.Util;
using Newtonsoft.Json.Linq;

namespace calrator
{
	public class ParserEx
	{
        public static string get_value( 
            string content, 
            List<object> rule_lst, bool can_empty=true, string def_val="")
        {
            HtmlDocument html_doc = new HtmlDocument();
            html_doc.LoadHtml(content);

            return ParserEx.get_value(html_doc.DocumentNode, rule_lst, can_empty, def_val);
        }

        /// <summary>
        /// 获取文本提取规则
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rule_lst"></param>
        /// <param name="can_empty"></param>
        /// <param name="def_val"></param>
        /// <returns></returns>
        public static string get_value(
            HtmlNode sel, 
            List<object> rule_lst, bool can_empty = true, string def_val = "")
        {
            string ret_text = def_val;

            try
            {
                //递归执行规则链中每一条规则
                //
                string content = SelectorExtensions.GetOuterHtml(sel);
                string rtype = string.Empty;
                string path = string.Empty;

                foreach ( object[] rule in rule_lst )
                {
                    rtype = (string)rule[0];
                    rtype = rtype.ToLower();
                    if (rtype == "css")
                    {
                        path = (string)rule.ElementAtOrDefault(1);
                        if (string.IsNullOrEmpty(path) || sel.exist_css(path).IsFalse()) { continue; }

                        string attr = string.Empty;
                        if (rule.Length >= 3)
                        {
                            // 解释: 获取元素的behave属性值
                            //
                            attr = (string)rule[2];
                            attr = attr.Trim();
                        }

                        //是否存在此CSS路径
                        //
                        if (sel.exist_css(path))
                        {
                            if (attr.IsTrue())
                            {
                                if (sel.css_single(path).exist_attr(attr).IsFalse()) { continue; }
                                ret_text = sel.css_single(path).GetAttribute(attr);
                            }
                            else
                            {
                                ret_text = sel.css_single(path).GetInnerText();
                            }

                            if (ret_text != string.Empty)
                            {
                                //找到了文本
                                //
                                throw new GotoFinally();
                            }

                            if (can_empty)
                            {
                                throw new GotoFinally();
                            }
                            ret_text = def_val; // 空文本又不许为空: 交给下一条规则
                        }
                    }
                    else if (rtype == "re")
                    {
                        if (rule.Length < 3)
                        {
                            ReleaseInfo.WriteRedEx("规则格式错误, RE规格字段不够: {0}, {1}!", rule[0], rule.ElementAtOrDefault(1));
                            continue;
                        }

                        //解释: 正则表达式，用于提取文本
                        string pattern = (string)rule[1];
                        //解释: 正则表达式中捕获组的名字，如果没有则取默认值(第一组)
                        string regexGroup = (string)rule[2];


                        //执行正则提取
                        //
                        bool isMatched = false;

                        (bool isMatched, string value) tuple = content.TryGroup(pattern, regexGroup, def_val);
                        isMatched = tuple.isMatched;
                        ret_text = tuple.value;

                        if (isMatched)
                        {
                            //语句: 找到了文本
                            if (ret_text != string.Empty)
                            {
                                throw new GotoFinally();
                            }

                            //语句: 能为空
                            if (can_empty)
                            {
                                throw new GotoFinally();
                            }
                            ret_text = def_val; // 空文本又不许为空: 交给下一条规则
                        }
                    }
                    else
                    {
                        ReleaseInfo.WriteRed("parser_ex, unkown rtype: " + rtype);
                        continue;
                    }
                }
            }
            catch (GotoFinally) { }
            finally
            {
                if ( ret_text == null) { ret_text = string.Empty; }
            }

            return ret_text.Trim();
        }

        public static string get_value(
            string content, JArray rule_lst, bool can_empty = true, string def_val = "")
        {
            HtmlDocument html_doc = new HtmlDocument();
            html_doc.LoadHtml(content);

            return ParserEx.get_value(html_doc.DocumentNode, rule_lst, can_empty, def_val);
        }

        /// <summary>
        /// 获取文本提取规则
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rule_lst"></param>
        /// <param name="can_empty"></param>
        /// <param name="def_val"></param>
        /// <returns></returns>
        public static string get_value(
            HtmlNode sel, JArray rule_lst, bool can_empty = true, string def_val = "")
        {
            string ret_text = def_val;

            try
            {
                //递归执行规则链中每一条规则
                //
                string content = SelectorExtensions.GetInnerText(sel);
                int k = -1;
                
                foreach ( JArray rule in rule_lst )
                {
                    k++;
                    if (rule.Count < 2)
                    {
                        ReleaseInfo.Write($"[WARNING] 规则{k}格式不正确!", "RED");
                        continue;
                    }

                    string type = ((string)rule[0]).ToUpper();
                    if (type == calrator.css.CSS)
                    {
                        string temp_text = string.Empty;
                        if ( proc_one_css_rule(sel, rule, can_empty, out temp_text) == false )
                        {
                            continue;
                        }

                        ret_text = temp_text;
                        break;
                    }
                    else if ( type == calrator.css.RE )
                    {
                        string temp_text = string.Empty;
                        if (proc_one_re_rule(content, rule, can_empty, out temp_text) == false)
                        {
                            continue;
                        }

                        ret_text = temp_text;
                        break;
                    }

                    ReleaseInfo.WriteRed("parser_ex, unkown rtype: " + type);
                }
            }
            catch (GotoFinally) { }
            finally
            {
                if ( ret_text == null) { ret_text = string.Empty; }
            }

            return ret_text.Trim();
        }
        //
        // 返回值: 是否匹配成功
        //
        private static bool proc_one_css_rule( HtmlNode sel, JArray rule, 
            bool can_empty, out string out_text )
        {
            out_text = string.Empty;

            string csspath = rule[1].ToString().Trim();

            if (csspath.IsFalse()) { return false; }

            if (sel.exist_css(csspath).IsFalse()) { return false; }

            var tag_lst = new List<HtmlNode>();
            JObject filter = (JObject)rule.Where(o => o.IsJObject() && ((JObject)o).GetStringValue("this", "") == "filter").FirstOrDefault();
            if (filter != null)
            {
                var type = filter.GetStringValue("type", "");
                if (type == "attr")
                {
                    var attr_name = filter.GetStringValue("attr_name", "");
                    var attr_val = "$$$$$";
                    if (filter.ExistAttr("attr_val"))
                    {
                        attr_val = filter.GetStringValue("attr_val", "");
                    }
                    var lst = sel.css_multi_filter_by_attr(csspath, attr_name, attr_val);
                    tag_lst.Update(lst);
                }
                else if (type == "re")
                {
                    var pattern = filter.GetStringValue("pattern", "");
                    var lst = sel.css_multi_filter_by_re(csspath, pattern);
                    tag_lst.Update(lst);
                }
            }
            else
            {
                tag_lst = sel.css_multi(csspath).ToList();
            }
            
            JObject result_rule = (JObject)rule.Where(o => o.IsJObject() && ((JObject)o).GetStringValue("this", "") == "result").FirstOrDefault();

            int n = -1;
            foreach (var tag in tag_lst)
            {
                n++;
                string temp_text = string.Empty;
                if ( result_rule == null )
                {
                    temp_text = tag.GetText();
                }
                else if ( result_rule.GetStringValue("type", "") == "attr" )
                {
                    var attr_name = result_rule.GetStringValue("attr_name", "");
                    if (attr_name.IsTrue())
                    {
                        if (tag.exist_attr(attr_name).IsFalse()) { continue; }

                        temp_text = tag.GetAttribute(attr_name);
                    }
                    else
                    {
                        ReleaseInfo.Write("conf[" + csspath + "] attr_name is empty!", "RED");
                    }
                }
                else
                {
                    temp_text = tag.GetText();
                }

                if (temp_text.IsFalse() == false || can_empty.IsFalse() == false)
                {
                    DebugInfo.Print(string.Format("规则[{0}]被匹配到.", n));
                    out_text = temp_text;
                    return true;
                }
            }

            return false;
        }

        private static bool proc_one_re_rule( string content, JArray rule,
            bool can_empty, out string out_text )
        {
            out_text = string.Empty;

            if (rule.Count < 3)
            {
                ReleaseInfo.WriteRedEx("规则格式错误, RE规格字段不够: {0}, {1}!", rule[0], rule[1]);
                return false;
            }

            //解释: 正则表达式，用于提取文本
            string pattern = (string)rule[1];
            //解释: 正则表达式中捕获组的名字，如果没有则取默认值(第一组)
            string group_name = (string)rule[2];
            string temp_text = string.Empty;

            //执行正则提取
            //
            (bool isMatched, string value) tuple = content.TryGroup(pattern, group_name);
            bool isMatched = tuple.isMatched;
            temp_text = tuple.value;

            if (isMatched)
            {
                if (temp_text.IsFalse() && can_empty.IsFalse()) { return false; }

                out_text = temp_text;
                return true;
            }

            return false;
        }

    }
}
