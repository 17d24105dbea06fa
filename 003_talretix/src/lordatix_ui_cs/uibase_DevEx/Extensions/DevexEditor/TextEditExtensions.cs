using System;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class TextEditExtensions
    {
        /// <summary>
        /// 格式化為 decimal 數字文字方塊
        /// </summary>
        /// <param name="first"></param>
        /// <param name="vis"></param>
        public static void BeUsedAsDecimal(this TextEdit first, int vis = 3)
        {
        }

        /// <summary>
        /// 格式化為 Int32 ，不可為空
        /// </summary>
        /// <param name="textEdit"></param>
        public static void BeUsedAsInt32Num(this TextEdit textEdit)
        {
        }

        /// <summary>
        /// 格式化為 Int64 ，不可為空
        /// </summary>
        public static void BeUsedAsInt64Num(this TextEdit i)
        {
        }
    }
}
