using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;

namespace dalmetia
{
    public static class BarItemExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetOnlyProperty(this DevExpress.XtraBars.BarItem barItem, object value)
        {
            return barItem.SetProperty("only", value);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetOnlyProperty(this DevExpress.XtraBars.BarItem barItem, object defaultValue = null)
        {
            return barItem.GetProperty("only", defaultValue);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetProperty(this DevExpress.XtraBars.BarItem barItem, object name, object value)
        {
            // 属性Null和空字符串 过滤
            if (!IsName(name)) return false;
            Bag(barItem)[name] = value;
            return true;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetProperty(this DevExpress.XtraBars.BarItem barItem, object name, object defaultValue = null)
        {
            if (!IsName(name) || !Bag(barItem).Contains(name)) return defaultValue;
            return Bag(barItem)[name];
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistProperty(this DevExpress.XtraBars.BarItem barItem, object name)
        {
            return IsName(name) && Bag(barItem).Contains(name);
        }

        /// <summary>
        /// 移除指定属性
        /// </summary>
        internal static bool RemoveProperty(this DevExpress.XtraBars.BarItem barItem, object name)
        {
            if (!IsName(name)) return false;
            Bag(barItem).Remove(name);
            return true;
        }

        // 属性表存在Tag中, 只创建一次
        internal static System.Collections.Hashtable Bag(object tag, System.Action<System.Collections.Hashtable> setTag)
        {
            System.Collections.Hashtable ht = tag as System.Collections.Hashtable;
            if (ht == null) setTag(ht = new System.Collections.Hashtable());
            return ht;
        }

        private static System.Collections.Hashtable Bag(DevExpress.XtraBars.BarItem item)
        {
            return Bag(item.Tag, o => item.Tag = o);
        }

        internal static bool IsName(object name)
        {
            return name != null && !(name is string && (string)name == string.Empty);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PrintProperty(this DevExpress.XtraBars.BarItem barItem)
        {
            foreach (System.Collections.DictionaryEntry de in Bag(barItem))
            {
                System.Console.WriteLine("--> key={0}, value={1}", de.Key, de.Value);
            }
        }
    }
}
