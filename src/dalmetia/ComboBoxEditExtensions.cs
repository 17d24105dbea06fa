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
        /// <param name="asset">ComboBoxEdit类型的下拉列表控件</param>
        /// <param name="cust">字符串类型的列表</param>
        public static void AddNames(this DevExpress.XtraEditors.ComboBoxEdit asset,
            List<string> cust)
        {
            asset.Properties.AddNames(cust);
        }


        #region 为下拉列表组件(DevExpress.XtraEditors.ComboBoxEdit)添加扩展方法

        /// <summary>
        /// 为一个类型对象添加相应的列项
        /// </summary>
        /// <param name="spec">类型</param>
        /// <param name="token">类型对象</param>
        public static void AddItems<T>(this DevExpress.XtraEditors.ComboBoxEdit spec,
            List< T> token)
        {
            spec.Properties.AddItems(token);
        }

        /// <summary>
        /// 向MyComboBox中添加一个MyComboBoxItem下拉项
        /// </summary>
        /// <param name="v">类似字典的类（字符串型的列表）</param>
        /// <param name="ivk">选项的键，为了与V兼容先用字符型，为字符Key的项索引</param>
        /// <param name="control">类似设置字典项的值，表示该项的值</param>
        /// <returns>返回自定义类型的下拉列表项</returns>
        public static MyComboItem AddItem(this DevExpress.XtraEditors.ComboBoxEdit v,
            string ivk, object control)
        {
            return v.Properties.AddItem(ivk, control);
        }

        /// <summary>
        /// 在下拉列表中添加Json数组的列项
        /// </summary>
        /// <param name="info">下拉列表框对象</param>
        /// <param name="selection">Jason类型的数组</param>
        /// <param name="meantag">首项是否为空</param>
        public static void AddItems(this DevExpress.XtraEditors.ComboBoxEdit info,
            JArray selection, int meantag =0)
        {
            info.Properties.AddItems(selection, meantag);
        }

        #endregion

        #region 为下拉列表组件(ComboBoxEdit)添加数据相关的方法

        /// <summary>
        /// 获取下拉列表项的数据对象
        /// </summary>
        /// <param name="setup">下拉列表ComboBoxEdit</param>
        /// <returns>返回与下拉列表项对应的数据对象</returns>
        public static object GetUserData( this DevExpress.XtraEditors.ComboBoxEdit setup)
        {
           return (setup.SelectedItem as MyComboItem)?.Value;
        }

        /// <summary>
        /// 获取下拉列表选中项的用户定义数据,类型法
        /// 通过泛型指定返回类型，不必进行类型转换
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="first">下拉列表控件</param>
        /// <returns>返回类型指定的数据</returns>
        public static T GetUserData<T>( this DevExpress.XtraEditors.ComboBoxEdit first )
        {
            object data = first.GetUserData();
            return data is T ? (T)data : default(T);
        }


        /// <summary>
        /// 获取下拉列表选中项的数据
        /// </summary>
        /// <param name="instance">下拉列表框对象</param>
        /// <returns>返回选中项</returns>
        public static string GetUserText(this DevExpress.XtraEditors.ComboBoxEdit instance)
        {
            return instance.SelectedItem == null ? instance.Text : instance.SelectedItem.ToString();
        }


       


        /// <summary>
        /// 设置下拉列表控件的数据源，类似WinForm中下拉列表框的DataSource属性
        /// </summary>
        /// <param name="init">下拉列表控件对象</param>
        /// <param name="col">MyComboItem类型的实例对象，如List</param>
        /// <param name="rowrule">选中项的索引，默认为0</param>
        public static void SetDataSourceEx(this DevExpress.XtraEditors.ComboBoxEdit init,
            IList<MyComboItem> col, int rowrule = 0)
        {
            init.Properties.SetDataSourceEx(col);
            init.SelectedIndex = rowrule < col.Count ? rowrule : -1;
        }


        /// <summary>
        /// 如果下拉项包含输入文本项，使选中它
        /// </summary>
        /// <param name="reference">下拉列表框控件</param>
        /// <param name="col">要查找的项文本</param>
        /// <returns>是不是已添加的项</returns>
        public static bool SelectItemByText(this DevExpress.XtraEditors.ComboBoxEdit reference, string col)
        {
            int index = reference.Properties.Items.FindIndex(o => o != null && o.ToString() == col);
            if (index < 0) return false;
            reference.SelectedIndex = index;
            return true;
        }

        /// <summary>
        /// 如果下拉列表控件已添加与输入值相符的项，选中它
        /// </summary>
        /// <param name="first">下拉列表控件</param>
        /// <param name="second">要查找的项的值</param>
        /// <returns>该值的下拉列表项是否已添加</returns>
        public static bool SelectItemByValue(this DevExpress.XtraEditors.ComboBoxEdit first, object second)
        {
            int index = first.Properties.Items.FindIndex(o => o is MyComboItem && Equals(((MyComboItem)o).Value, second));
            if (index < 0) return false;
            first.SelectedIndex = index;
            return true;
        }

    #endregion
}

}
