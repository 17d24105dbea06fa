using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;

namespace dalmetia
{
    public static class TreeListSetting_Events
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public void BindEvent_CustomDrawRowIndicator(this DevExpress.XtraTreeList.TreeList tree, int minWidth = 50, string indexColumnName = null)
        {
            tree.CustomDrawNodeIndicator += (sender, e) =>
            {
                string columnName = indexColumnName ?? tree.Name;
                if (tree.Columns[columnName] != null)
                {
                    tree.Columns[columnName].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (minWidth > 0 && tree.IndicatorWidth < minWidth)
                {
                    tree.IndicatorWidth = minWidth;
                }
                if (e.ObjectArgs.DisplayText == "")
                {
                    e.ObjectArgs.DisplayText = (tree.GetVisibleIndexByNode(e.Node) + 1).ToString();
                }
                e.ImageIndex = -1;
            };
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 勾选节点时同时勾选/取消其子节点; 父节点在其子节点全勾选时勾选, 否则取消.
        /// onNodeChecked 对每个改变的节点调用, onKeyIdsChecked 收到所有改变的节点的 KeyId
        /// </summary>
        static public void BindEvent_AutoSelectRelNodes(this DevExpress.XtraTreeList.TreeList tree, Action<DevExpress.XtraTreeList.Nodes.TreeListNode, bool> onNodeChecked = null, Action<List<int>, bool> onKeyIdsChecked = null)
        {
            tree.AfterCheckNode += (sender, e) =>
            {
                bool check = e.Node.Checked;
                List<DevExpress.XtraTreeList.Nodes.TreeListNode> changed = new List<DevExpress.XtraTreeList.Nodes.TreeListNode> { e.Node };
                Stack<DevExpress.XtraTreeList.Nodes.TreeListNode> stack = new Stack<DevExpress.XtraTreeList.Nodes.TreeListNode>(e.Node.Nodes);
                while (stack.Count > 0)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode n = stack.Pop();
                    if (n.Checked != check)
                    {
                        changed.Add(n);
                    }
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode c in n.Nodes)
                    {
                        stack.Push(c);
                    }
                }
                tree.SetNodeCheckState(e.Node, check ? CheckState.Checked : CheckState.Unchecked, true);

                for (DevExpress.XtraTreeList.Nodes.TreeListNode p = e.Node.ParentNode; p != null; p = p.ParentNode)
                {
                    bool all = true;
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode c in p.Nodes)
                    {
                        all &= c.Checked;
                    }
                    if (p.Checked == all)
                    {
                        break;
                    }
                    tree.SetNodeCheckState(p, all ? CheckState.Checked : CheckState.Unchecked);
                    changed.Add(p);
                }

                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in changed)
                {
                    onNodeChecked?.Invoke(n, n.Checked);
                }
                onKeyIdsChecked?.Invoke(changed.ConvertAll(n => n.GetKeyId()), check);
            };
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         
        static public void BindEvent_CustomDrawEmptyForeground(this DevExpress.XtraTreeList.TreeList tree, string text = "没有数据!")
        {
            tree.CustomDrawEmptyArea += (sender, e) =>
            {
                if (tree.Nodes.Count > 0)
                {
                    return;
                }
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                System.Drawing.Rectangle textBounds = new System.Drawing.Rectangle(e.Bounds.Left, e.Bounds.Top + 30, e.Bounds.Width, e.Bounds.Height - 30);
                TextRenderer.DrawText(e.Graphics, text, e.Appearance.Font, textBounds, e.Appearance.ForeColor, flags);
            };
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RestartResolver()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void QueryResolver()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PushResolver()
        {
        }
    }
}
