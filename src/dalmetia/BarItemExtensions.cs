using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;

namespace dalmetia
{
    public static class BarItemExtensions
    {
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetOnlyProperty(this DevExpress.XtraBars.BarItem first, object b)
        {
            return first.SetProperty("only", b);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetOnlyProperty(this DevExpress.XtraBars.BarItem init, object selection = null)
        {
            return init.GetProperty("only", selection);
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetProperty(this DevExpress.XtraBars.BarItem reference, object cfg, object serv)
        {
            // 属性Null和空字符串 过滤
            if (!IsName(cfg)) return false;
            Bag(reference)[cfg] = serv;
            return true;
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetProperty(this DevExpress.XtraBars.BarItem item, object selection, object consumer = null)
        {
            if (!IsName(selection) || !Bag(item).Contains(selection)) return consumer;
            return Bag(item)[selection];
        }
        [System.Runtime.CompilerServices
                .MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ExistProperty(this DevExpress.XtraBars.BarItem def, object pred)
        {
            return IsName(pred) && Bag(def).Contains(pred);
        }

        /// <summary>
        /// 移除指定属性
        /// </summary>
        internal static bool RemoveProperty(this DevExpress.XtraBars.BarItem item, object name)
        {
            if (!IsName(name)) return false;
            Bag(item).Remove(name);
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
        public static void PrintProperty(this DevExpress.XtraBars.BarItem i)
        {
            foreach (System.Collections.DictionaryEntry de in Bag(i))
            {
                System.Console.WriteLine("--> key={0}, value={1}", de.Key, de.Value);
            }
        }
    }
}
