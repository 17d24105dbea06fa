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
        public static bool SetFocusedByTag(this TreeList tr, int value)
        {
            TreeListNode node = tr.GetNodeByTag(value);
            if (node == null)
            {
                return false;
            }
            tr.FocusedNode = node;
            return true;
        }
        public static TreeListNode GetNodeByTag(this TreeList tr, int value)
        {
            return tr.GetNodeByFunc(n => Equals(n.GetOnlyProperty(), value));
        }
        public static bool SetFocusedByKeyId(this TreeList tr, int value)
        {
            TreeListNode node = tr.GetNodeByKeyId(value);
            if (node == null)
            {
                return false;
            }
            tr.FocusedNode = node;
            return true;
        }
        public static TreeListNode GetNodeByKeyId(this TreeList tr, int value)
        {
            return tr.GetNodeByFunc(n => n.GetKeyId() == value);
        }
        /// <summary>
        /// 所有节点 (含子节点) 中第一个满足 fn 的
        /// </summary>
        public static TreeListNode GetNodeByFunc(this TreeList tr, Func<TreeListNode, bool> fn)
        {
            foreach (TreeListNode n in tr.GetNodeList())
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
