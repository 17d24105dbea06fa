using bstcs.Util;
using HtmlAgilityPack;
using ScrapySharp.Extensions;
using System;

namespace dravanix
{
    public class HtmlParserHelper
    {
        /// <summary>
        /// 得到纯文本, 去掉HTML标签
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetPureText(string text)
        {
            string result = string.Empty;

            // On any failure, an empty string is returned.
            try
            {
                // The lazy match strips each tag on its own, so "<b>a</b>" gives "a".
                result = RegexEx.Replace(text, "(?:<.*?>)", "");
            }
            catch(Exception ex)
            {
                bstcs.Util.DebugInfo.Print(ex);
            }

            return result;
        }
    }
}
