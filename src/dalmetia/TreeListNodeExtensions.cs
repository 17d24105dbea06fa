using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace dalmetia
{
    public static class TreeListNodeExtensions
    {
        // 节点的属性保存在 Tag 中的 Hashtable 里
        private static Hashtable Bag(TreeListNode node)
        {
            if (!(node.Tag is Hashtable))
            {
                node.Tag = new Hashtable();
            }
            return (Hashtable)node.Tag;
        }
        private static bool IsEmptyKey(object key)
        {
            return key == null || (key is string && (string)key == string.Empty);
        }
        public static bool SetOnlyProperty(this TreeListNode node, object value)
        {
            return node.SetProperty("only", value);
        }
        public static object GetOnlyProperty(this TreeListNode node, object defaultValue = null)
        {
            return node.GetProperty("only", defaultValue);
        }
        public static bool SetProperty(this TreeListNode node, object key, object value)
        {
            if (IsEmptyKey(key))
            {
                return false;
            }
            Bag(node)[key] = value;
            return true;
        }
        public static object GetProperty(this TreeListNode node, object key, object defaultValue = null)
        {
            if (IsEmptyKey(key) || !(node.Tag is Hashtable) || !Bag(node).Contains(key))
            {
                return defaultValue;
            }
            return Bag(node)[key];
        }
        public static bool ExistProperty(this TreeListNode node, object key)
        {
            return !IsEmptyKey(key) && node.Tag is Hashtable && Bag(node).Contains(key);
        }
        public static bool RemoveProperty(this TreeListNode node, object key)
        {
            if (IsEmptyKey(key))
            {
                return false;
            }
            Bag(node).Remove(key);
            return true;
        }
        public static void PrintUserData(this TreeListNode node)
        {
            foreach (DictionaryEntry de in Bag(node))
            {
                Console.WriteLine("--> key={0}, value={1}", de.Key, de.Value);
            }
        }
        /// <summary>
        /// 节点的键值: 树表 KeyFieldName 列的值, 没有时为节点的 Id
        /// </summary>
        public static int GetKeyId(this TreeListNode node)
        {
            object v = node.GetValue(node.TreeList.KeyFieldName);
            return v == null || v is DBNull ? node.Id : Convert.ToInt32(v);
        }
    }
}
