using System.Collections.Generic;

namespace DataCollect.Helper
{
    public class CommentFilterHelp
    {
        /// <summary>
        /// Returns true if the comment contains any listed phrase as a substring. Matching is
        /// ordinal and case-sensitive. A null comment throws, and an empty one returns false.
        /// </summary>
        public static bool IsBadComment(string strComment)
        {
            List<string> lstFilterChars = new List<string>()
            {
                "辣鸡",
                "不好",
                "坏的",
                "真的服了",
                "后悔",
                "缺",
                "不建议",
                "质量一般",
                "假货",
                "不检查",
                "要退货",
                "垃圾",
                "骗",
                "不是特别好",
                "退货",
                "太慢",
                "差评",
                "无语",
                "失望",
                "谴责"
            };

            foreach (string szFilterChar in lstFilterChars)
            {
                if (strComment.Contains(szFilterChar))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
