using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
namespace dalmetia
{
    /// <summary>
    /// 为按钮添加属性操作方法扩展
    /// </summary>
    public static class BarButtonItemExtensions
    {
        /// <summary>
        /// 设置按钮对象的一个属性，属性的值用key命名
        /// </summary>
        /// <param name="barItem">扩展的按钮对象</param>
        /// <param name="name">该属性的键</param>
        /// <param name="value">该属性的值</param>
        /// <returns>返回true</returns>
        public static bool SetProperty(this BarButtonItem barItem,
            Object name, Object value)
        {
            return BarItemExtensions.SetProperty(barItem, name, value);
        }

        /// <summary>
        /// 取按按钮对象的指定属性的值
        /// </summary>
        /// <param name="barItem">按钮对象</param>
        /// <param name="name">属性的键</param>
        /// <param name="defaultValue">默认的属性值</param>
        /// <returns>返回属性的值</returns>
        public static Object GetProperty( this BarButtonItem barItem,
            Object name, Object defaultValue =null)
        {
            return BarItemExtensions.GetProperty(barItem, name, defaultValue);
        }

        /// <summary>
        /// 判断按钮中是否存在用指定的key命名的属性
        /// </summary>
        /// <param name="barItem">按钮对象</param>
        /// <param name="name">属性的键</param>
        /// <returns>返回true</returns>
        public static bool ExistProperty(this BarButtonItem barItem ,
            Object name)
        {
            return BarItemExtensions.ExistProperty(barItem, name);
        }

        /// <summary>
        /// 移除按钮的指定属性
        /// </summary>
        /// <param name="barItem">按钮对象</param>
        /// <param name="name">要移除属性的键</param>
        /// <returns>返回true</returns>
        public static bool RemoveProperty(this BarButtonItem barItem,
           Object name)
        {
            return BarItemExtensions.RemoveProperty(barItem, name);
        }
        
        /// <summary>
        /// 扩展方法：设置按钮是否可见
        /// </summary>
        /// <param name="barItem">按钮对象</param>
        /// <param name="visible">可见为true,不可见为false</param>
        public static void SetVisible(this BarButtonItem barItem , bool visible)
        {
            barItem.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
    }
}
