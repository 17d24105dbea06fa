using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 添加（扩展）日期编辑框相关方法
    /// </summary>
    public static class DateEditExtensions
    {
        #region 扩展日期编辑框的修改日期字符串的方法

        /// <summary>
        /// 获取日期编辑框的日期字符
        /// </summary>
        /// <param name="dateEdit">日期编辑框对象</param>
        /// <returns>返回日期字符串</returns>
        public static string GetDateStringEx(this DateEdit dateEdit)
        {
            System.DateTime date = dateEdit.DateTime;
            string format = dateEdit.Properties.DisplayFormat.FormatString;
            return (string.IsNullOrEmpty(format) || format.Contains("{")) ? string.Format(string.IsNullOrEmpty(format) ? "{0}" : format, date) : date.ToString(format);
        }

        /// <summary>
        /// 设置日期编辑框的日期字符
        /// </summary>
        /// <param name="dateEdit">日期编辑框对象</param>
        /// <param name="dateString">日期字符串</param>
        public static void SetDateStringEx(this DateEdit dateEdit, string dateString)
        {
            dateEdit.EditValue = System.DateTime.TryParse(dateString, out System.DateTime date) ? (object)date : null;
        }
               
        #endregion
        #region 扩展日期编辑框控件的设置格式和是否只读的方法

        /// <summary>
        /// 设置日期编辑框对象年月日的格式
        /// </summary>
        /// <param name="dateEdit">日期编辑框对象</param>
        public static void SettingStdDateFormat(this DateEdit dateEdit)
        {
            dateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            dateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            dateEdit.Properties.Mask.EditMask = "yyyy-MM-dd";
            dateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// 设置日期编辑框对象的是否ReadOnly
        /// </summary>
        /// <param name="dateEdit">日期编辑框对象</param>
        /// <param name="readOnly">是（true）,否（false）</param>
        public static void ReadOnly(this DateEdit dateEdit, bool readOnly)
        {
            dateEdit.Properties.ReadOnly = readOnly;
        }

        #endregion
    }
}
