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
        static public void BindEvent_CustomDrawRowIndicator(this DevExpress.XtraTreeList.TreeList instance, int cust_min = 50, string rule = null)
        {
            instance.CustomDrawNodeIndicator += (sender, e) =>
            {
                string columnName = rule ?? instance.Name;
                if (instance.Columns[columnName] != null)
                {
                    instance.Columns[columnName].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (cust_min > 0 && instance.IndicatorWidth < cust_min)
                {
                    instance.IndicatorWidth = cust_min;
                }
                if (e.ObjectArgs.DisplayText == "")
                {
                    e.ObjectArgs.DisplayText = (instance.GetVisibleIndexByNode(e.Node) + 1).ToString();
                }
                e.ImageIndex = -1;
            };
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 勾选节点时同时勾选/取消其子节点; 父节点在其子节点全勾选时勾选, 否则取消.
        /// cont 对每个改变的节点调用, dir 收到所有改变的节点的 KeyId
        /// </summary>
        static public void BindEvent_AutoSelectRelNodes(this DevExpress.XtraTreeList.TreeList ident, Action<DevExpress.XtraTreeList.Nodes.TreeListNode, bool> cont = null, Action<List<int>, bool> dir = null)
        {
            ident.AfterCheckNode += (sender, e) =>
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
                ident.SetNodeCheckState(e.Node, check ? CheckState.Checked : CheckState.Unchecked, true);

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
                    ident.SetNodeCheckState(p, all ? CheckState.Checked : CheckState.Unchecked);
                    changed.Add(p);
                }

                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in changed)
                {
                    cont?.Invoke(n, n.Checked);
                }
                dir?.Invoke(changed.ConvertAll(n => n.GetKeyId()), check);
            };
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         
        static public void BindEvent_CustomDrawEmptyForeground(this DevExpress.XtraTreeList.TreeList spec, string cust = "没有数据!")
        {
            spec.CustomDrawEmptyArea += (sender, e) =>
            {
                if (spec.Nodes.Count > 0)
                {
                    return;
                }
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                System.Drawing.Rectangle textBounds = new System.Drawing.Rectangle(e.Bounds.Left, e.Bounds.Top + 30, e.Bounds.Width, e.Bounds.Height - 30);
                TextRenderer.DrawText(e.Graphics, cust, e.Appearance.Font, textBounds, e.Appearance.ForeColor, flags);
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
