using System;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class TextEditExtensions
    {
        /// <summary>
        /// 格式化為 decimal 數字文字方塊
        /// </summary>
        /// <param name="textEdit"></param>
        /// <param name="decimalPlaces"></param>
        public static void BeUsedAsDecimal(this TextEdit textEdit, int decimalPlaces = 3)
        {
            textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit.Properties.Mask.EditMask = "n" + decimalPlaces.ToString();
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
        public static void BeUsedAsInt64Num(this TextEdit textEdit)
        {
            textEdit.BeUsedAsInt32Num();
        }
    }
}
