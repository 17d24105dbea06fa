using System.Collections.Generic;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace dalmetia
{
    /// <summary>
    /// 为 ComboBox下拉列表编辑框控件添加（扩展）相关方法
    /// </summary>
    public static class ComboBoxEditExtensions
    {
        // DevExpress下的ComboBox是ComboBoxEdit类型，不同于WinForm的ComboBox
        // 为了方便使用，添加扩展方法
        
        /// <summary>
        /// 添加下拉列表的列项，用List表提供的类别赋值
        /// </summary>
        /// <param name="comboBox">ComboBoxEdit类型的下拉列表控件</param>
        /// <param name="names">字符串类型的列表</param>
        public static void AddNames(this DevExpress.XtraEditors.ComboBoxEdit comboBox,
            List<string> names)
        {
            comboBox.Properties.AddNames(names);
        }


        #region 为下拉列表组件(DevExpress.XtraEditors.ComboBoxEdit)添加扩展方法

        /// <summary>
        /// 为一个类型对象添加相应的列项
        /// </summary>
        /// <param name="comboBox">类型</param>
        /// <param name="items">类型对象</param>
        public static void AddItems<T>(this DevExpress.XtraEditors.ComboBoxEdit comboBox,
            List< T> items)
        {
            comboBox.Properties.AddItems(items);
        }

        /// <summary>
        /// 向MyComboBox中添加一个MyComboBoxItem下拉项
        /// </summary>
        /// <param name="comboBox">类似字典的类（字符串型的列表）</param>
        /// <param name="name">选项的键，为了与V兼容先用字符型，为字符Key的项索引</param>
        /// <param name="value">类似设置字典项的值，表示该项的值</param>
        /// <returns>返回自定义类型的下拉列表项</returns>
        public static MyComboItem AddItem(this DevExpress.XtraEditors.ComboBoxEdit comboBox,
            string name, object value)
        {
            return comboBox.Properties.AddItem(name, value);
        }

        /// <summary>
        /// 在下拉列表中添加Json数组的列项
        /// </summary>
        /// <param name="comboBox">下拉列表框对象</param>
        /// <param name="array">Jason类型的数组</param>
        /// <param name="emptyFirst">首项是否为空</param>
        public static void AddItems(this DevExpress.XtraEditors.ComboBoxEdit comboBox,
            JArray array, int emptyFirst =0)
        {
            comboBox.Properties.AddItems(array, emptyFirst);
        }

        #endregion

        #region 为下拉列表组件(ComboBoxEdit)添加数据相关的方法

        /// <summary>
        /// 获取下拉列表项的数据对象
        /// </summary>
        /// <param name="comboBox">下拉列表ComboBoxEdit</param>
        /// <returns>返回与下拉列表项对应的数据对象</returns>
        public static object GetUserData( this DevExpress.XtraEditors.ComboBoxEdit comboBox)
        {
           return (comboBox.SelectedItem as MyComboItem)?.Value;
        }

        /// <summary>
        /// 获取下拉列表选中项的用户定义数据,类型法
        /// 通过泛型指定返回类型，不必进行类型转换
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="comboBox">下拉列表控件</param>
        /// <returns>返回类型指定的数据</returns>
        public static T GetUserData<T>( this DevExpress.XtraEditors.ComboBoxEdit comboBox )
        {
            object data = comboBox.GetUserData();
            return data is T ? (T)data : default(T);
        }


        /// <summary>
        /// 获取下拉列表选中项的数据
        /// </summary>
        /// <param name="comboBox">下拉列表框对象</param>
        /// <returns>返回选中项</returns>
        public static string GetUserText(this DevExpress.XtraEditors.ComboBoxEdit comboBox)
        {
            return comboBox.SelectedItem == null ? comboBox.Text : comboBox.SelectedItem.ToString();
        }


       


        /// <summary>
        /// 设置下拉列表控件的数据源，类似WinForm中下拉列表框的DataSource属性
        /// </summary>
        /// <param name="comboBox">下拉列表控件对象</param>
        /// <param name="items">MyComboItem类型的实例对象，如List</param>
        /// <param name="selectedIndex">选中项的索引，默认为0</param>
        public static void SetDataSourceEx(this DevExpress.XtraEditors.ComboBoxEdit comboBox,
            IList<MyComboItem> items, int selectedIndex = 0)
        {
            comboBox.Properties.SetDataSourceEx(items);
            comboBox.SelectedIndex = selectedIndex < items.Count ? selectedIndex : -1;
        }


        /// <summary>
        /// 如果下拉项包含输入文本项，使选中它
        /// </summary>
        /// <param name="comboBox">下拉列表框控件</param>
        /// <param name="text">要查找的项文本</param>
        /// <returns>是不是已添加的项</returns>
        public static bool SelectItemByText(this DevExpress.XtraEditors.ComboBoxEdit comboBox, string text)
        {
            int index = comboBox.Properties.Items.FindIndex(o => o != null && o.ToString() == text);
            if (index < 0) return false;
            comboBox.SelectedIndex = index;
            return true;
        }

        /// <summary>
        /// 如果下拉列表控件已添加与输入值相符的项，选中它
        /// </summary>
        /// <param name="comboBox">下拉列表控件</param>
        /// <param name="value">要查找的项的值</param>
        /// <returns>该值的下拉列表项是否已添加</returns>
        public static bool SelectItemByValue(this DevExpress.XtraEditors.ComboBoxEdit comboBox, object value)
        {
            int index = comboBox.Properties.Items.FindIndex(o => o is MyComboItem && Equals(((MyComboItem)o).Value, value));
            if (index < 0) return false;
            comboBox.SelectedIndex = index;
            return true;
        }

    #endregion
}

}
