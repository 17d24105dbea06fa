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
            first.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            first.Properties.Mask.EditMask = "n" + vis.ToString();
            first.Properties.Mask.UseMaskAsDisplayFormat = true;
            first.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        /// <summary>
        /// 格式化為 Int32 ，不可為空
        /// </summary>
        /// <param name="textEdit"></param>
        public static void BeUsedAsInt32Num(this TextEdit textEdit)
        {
            textEdit.BeUsedAsDecimal(0);
            textEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            textEdit.EditValue = 0m;
        }

        /// <summary>
        /// 格式化為 Int64 ，不可為空
        /// </summary>
        public static void BeUsedAsInt64Num(this TextEdit i)
        {
            i.BeUsedAsInt32Num();
        }
    }
}
