using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Runtime.CompilerServices;
namespace dalmetia
{
    public static class TreeListExtensions
    {
        public static bool SetFocusedByTag(this TreeList tr, int value)
        {
            return true;
        }
        public static TreeListNode GetNodeByTag(this TreeList tr, int value)
        {
            return null;
        }
        public static bool SetFocusedByKeyId(this TreeList tr, int value)
        {
            return true;
        }
        public static TreeListNode GetNodeByKeyId(this TreeList tr, int value)
        {
            return null;
        }
        public static TreeListNode GetNodeByFunc(this TreeList tr, Func<TreeListNode, bool> fn)
        {
            return null;
        }
    }
}
