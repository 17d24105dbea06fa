using DevExpress.XtraTreeList.Nodes;
using System.Runtime.CompilerServices;
namespace dalmetia
{
    public static class TreeListNodeExtensions
    {
        public static bool SetOnlyProperty(this TreeListNode node, object obj)
        {
            return true;
        }
        public static object GetOnlyProperty(this TreeListNode node, object val = null)
        {
            return null;
        }
        public static bool SetProperty(this TreeListNode node, object key, object obj)
        {
            return true;
        }
        public static object GetProperty(this TreeListNode node, object key, object val = null)
        {
            return null;
        }
        public static bool ExistProperty(this TreeListNode node, object val)
        {
            return true;
        }
        public static bool RemoveProperty(this TreeListNode node, object key)
        {
            return true;
        }
        public static void PrintUserData(this TreeListNode node)
        {
        }
        public static int GetKeyId(this TreeListNode node)
        {
            return 0;
        }
    }
}
