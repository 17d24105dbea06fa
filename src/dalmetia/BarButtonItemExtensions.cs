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
        /// <param name="first">扩展的按钮对象</param>
        /// <param name="visitor">该属性的键</param>
        /// <param name="temp">该属性的值</param>
        /// <returns>返回true</returns>
        public static bool SetProperty(this BarButtonItem first,
            Object visitor, Object temp)
        {
            return BarItemExtensions.SetProperty(first, visitor, temp);
        }

        /// <summary>
        /// 取按按钮对象的指定属性的值
        /// </summary>
        /// <param name="v">按钮对象</param>
        /// <param name="vis">属性的键</param>
        /// <param name="temp">默认的属性值</param>
        /// <returns>返回属性的值</returns>
        public static Object GetProperty( this BarButtonItem v,
            Object vis, Object temp =null)
        {
            return BarItemExtensions.GetProperty(v, vis, temp);
        }

        /// <summary>
        /// 判断按钮中是否存在用指定的key命名的属性
        /// </summary>
        /// <param name="instance">按钮对象</param>
        /// <param name="ivk">属性的键</param>
        /// <returns>返回true</returns>
        public static bool ExistProperty(this BarButtonItem instance ,
            Object ivk)
        {
            return BarItemExtensions.ExistProperty(instance, ivk);
        }

        /// <summary>
        /// 移除按钮的指定属性
        /// </summary>
        /// <param name="res">按钮对象</param>
        /// <param name="visitor">要移除属性的键</param>
        /// <returns>返回true</returns>
        public static bool RemoveProperty(this BarButtonItem res,
           Object visitor)
        {
            return BarItemExtensions.RemoveProperty(res, visitor);
        }
        
        /// <summary>
        /// 扩展方法：设置按钮是否可见
        /// </summary>
        /// <param name="spec">按钮对象</param>
        /// <param name="verifyord">可见为true,不可见为false</param>
        public static void SetVisible(this BarButtonItem spec , bool verifyord)
        {
            spec.Visibility = verifyord ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
    }
}
