using System;
using System.Linq;
using AngleSharp.Dom;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;
using bstcs.Util;

namespace calrator
{
	public class AngleParseEx
	{
        /// <summary>
        /// 获取文本提取规则
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rule_lst"></param>
        /// <param name="can_empty"></param>
        /// <param name="def_val"></param>
        /// <returns></returns>
        public static string get_value(
            string content, JArray rule_lst, bool can_empty = true, string def_val = "")
        {
            var sel = AngleScrapy.Selector(content);
            return get_value(sel, rule_lst, can_empty, def_val);
        }

        public static string get_value(
            IElement sel, JArray rule_lst, bool can_empty = true, string def_val = "")
        {
            string ret_text = def_val;

            try
            {
                //递归执行规则链中每一条规则
                //
                string content = sel.GetText();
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
        private static bool proc_one_css_rule( IElement sel, JArray rule, 
            bool can_empty, out string out_text )
        {
            out_text = string.Empty;

            string csspath = rule[1].ToString().Trim();

            if (csspath.IsFalse()) { return false; }

            if (sel.exist_selector(csspath).IsFalse()) { return false; }

            var tag_lst = sel.get_multi(csspath);

            JObject result_rule = (JObject)rule.Where(o => o.IsJObject() && ((JObject)o).GetStringValue("this", "") == "result").FirstOrDefault();

            int n = -1;
            foreach (var tag in tag_lst)
            {
                n++;
                string temp_text = string.Empty;
                if (result_rule == null)
                {
                    temp_text = tag.GetText();
                }
                else if (result_rule.GetStringValue("type", "") == "attr")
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
