using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Runtime.CompilerServices;
namespace dalmetia
{
    public static class TreeListExtensions
    {
        /// <summary>
        /// 聚焦到 Tag (节点的唯一属性) 为 value 的节点; 没有时返回 false
        /// </summary>
        public static bool SetFocusedByTag(this TreeList tree, int value)
        {
            TreeListNode node = tree.GetNodeByTag(value);
            if (node == null)
            {
                return false;
            }
            tree.FocusedNode = node;
            return true;
        }
        public static TreeListNode GetNodeByTag(this TreeList tree, int value)
        {
            return tree.GetNodeByFunc(n => Equals(n.GetOnlyProperty(), value));
        }
        public static bool SetFocusedByKeyId(this TreeList tree, int value)
        {
            TreeListNode node = tree.GetNodeByKeyId(value);
            if (node == null)
            {
                return false;
            }
            tree.FocusedNode = node;
            return true;
        }
        public static TreeListNode GetNodeByKeyId(this TreeList tree, int value)
        {
            return tree.GetNodeByFunc(n => n.GetKeyId() == value);
        }
        /// <summary>
        /// 所有节点 (含子节点) 中第一个满足 fn 的
        /// </summary>
        public static TreeListNode GetNodeByFunc(this TreeList tree, Func<TreeListNode, bool> fn)
        {
            foreach (TreeListNode n in tree.GetNodeList())
            {
                if (fn(n))
                {
                    return n;
                }
            }
            return null;
        }
    }
}
