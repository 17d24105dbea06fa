// Stand-in for DevExpress.XtraTreeList (TreeList on a TreeView: columns, nodes with values, check boxes, indicator text, empty area) and TreeListLookUpEdit
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.Utils.Drawing
{
    public partial class IndicatorObjectInfoArgs { public string DisplayText { get; set; } = ""; }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public partial class TreeListColumn
    {
        private bool m_Visible;
        private int m_VisibleIndex = -1;
        internal TreeList TreeList;

        public string Name { get; set; }
        public int Width { get; set; } = 75;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;

        public bool Visible
        {
            get => m_Visible;
            set { m_Visible = value; if (value && m_VisibleIndex < 0) m_VisibleIndex = TreeList?.VisibleColumns.Count ?? 0; if (!value) m_VisibleIndex = -1; TreeList?.RefreshNodes(); }
        }

        public int VisibleIndex
        {
            get => m_VisibleIndex;
            set { m_VisibleIndex = value; m_Visible = value >= 0; TreeList?.RefreshNodes(); }
        }
    }

    public partial class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly TreeList m_Tree;
        private readonly List<TreeListColumn> m_List = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList tree) { m_Tree = tree; }

        public int Count => m_List.Count;
        public TreeListColumn this[int index] => m_List[index];
        public TreeListColumn this[string fieldName] => m_List.FirstOrDefault(c => c.FieldName == fieldName) ?? m_List.FirstOrDefault(c => c.Name == fieldName);
        public int IndexOf(TreeListColumn c) => m_List.IndexOf(c);
        public TreeListColumn Add() { var c = new TreeListColumn { TreeList = m_Tree }; m_List.Add(c); return c; }
        public void Clear() { m_List.Clear(); m_Tree.RefreshNodes(); }
        public IEnumerator<TreeListColumn> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_List.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>节点: 各列的值 (按列的 AbsoluteIndex), 显示为一个 TreeNode</summary>
    public partial class TreeListNode
    {
        private readonly Dictionary<TreeListColumn, object> m_Values = new Dictionary<TreeListColumn, object>();
        internal readonly TreeNode View = new TreeNode();

        internal TreeListNode(TreeList tree, TreeListNode parent, int id) { TreeList = tree; ParentNode = parent; Id = id; Nodes = new TreeListNodes(this); View.Tag = this; }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public int Id { get; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Checked { get => View.Checked; set => View.Checked = value; }
        public bool Expanded { get => View.IsExpanded; set { if (value) View.Expand(); else View.Collapse(); } }

        public object GetValue(object column)
        {
            TreeListColumn c = column as TreeListColumn ?? (column is string s ? TreeList.Columns[s] : column is int i && i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i] : null);
            return c != null && m_Values.TryGetValue(c, out object v) ? v : null;
        }

        public string GetDisplayText(object column) => Convert.ToString(GetValue(column));

        public void SetValue(object column, object value)
        {
            TreeListColumn c = column as TreeListColumn ?? (column is string s ? TreeList.Columns[s] : null);
            if (c == null) return;
            m_Values[c] = value;
            TreeList.RefreshNodes();
        }

        internal void SetValues(object data)
        {
            if (data is object[] a)
                for (int i = 0; i < a.Length && i < TreeList.Columns.Count; i++) m_Values[TreeList.Columns[i]] = a[i];
            else if (data is System.Data.DataRow r)
                foreach (TreeListColumn c in TreeList.Columns.Where(c => c.FieldName != null && r.Table.Columns.Contains(c.FieldName))) m_Values[c] = r[c.FieldName];
        }
    }

    public partial class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> m_List = new List<TreeListNode>();
        internal TreeListNodes(TreeListNode owner) { ParentNode = owner; }
        public TreeListNode ParentNode { get; }
        public int Count => m_List.Count;
        public TreeListNode this[int index] => m_List[index];
        public TreeListNode FirstNode => m_List.FirstOrDefault();
        internal void Add(TreeListNode n) => m_List.Add(n);
        internal void Remove(TreeListNode n) => m_List.Remove(n);
        internal void Clear() => m_List.Clear();
        public IEnumerator<TreeListNode> GetEnumerator() => m_List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_List.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
    }

    public partial class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public partial class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode old, TreeListNode node) : base(node) { OldNode = old; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public partial class CustomDrawNodeIndicatorEventArgs : EventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public Utils.Drawing.IndicatorObjectInfoArgs ObjectArgs { get; } = new Utils.Drawing.IndicatorObjectInfoArgs();
        public int ImageIndex { get; set; } = -1;
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);

    public partial class CustomDrawEmptyAreaEventArgs : XtraGrid.Views.Base.CustomDrawEventArgs
    {
        public CustomDrawEmptyAreaEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance) : base(g, bounds, appearance) { }
    }
    public delegate void CustomDrawEmptyAreaEventHandler(object sender, CustomDrawEmptyAreaEventArgs e);

    /// <summary>树表: 每个节点一行, 显示为 "指示文字  列1  列2 ..."; 没有节点时画空白区</summary>
    public partial class TreeList
    {
        private readonly TreeView m_View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };
        private readonly TreeListNode m_Root;
        private int m_NextId, m_Update;
        private bool m_Checking;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            m_Root = new TreeListNode(this, null, -1);
            Controls.Add(m_View);
            m_View.Visible = false;
            m_View.AfterCheck += (s, e) => { if (!m_Checking && e.Node.Tag is TreeListNode n) AfterCheckNode?.Invoke(this, new NodeEventArgs(n)); };
            m_View.AfterSelect += (s, e) => FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(null, e.Node.Tag as TreeListNode));
            m_View.NodeMouseClick += (s, e) => { m_View.SelectedNode = e.Node; NodeClick?.Invoke(this, EventArgs.Empty); };
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes => m_Root.Nodes;
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public string KeyFieldName { get; set; } = "";
        public int IndicatorWidth { get; set; } = -1;
        public List<TreeListColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        public event NodeEventHandler AfterCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;
        public event CustomDrawEmptyAreaEventHandler CustomDrawEmptyArea;
        internal event EventHandler NodeClick;

        public TreeListNode FocusedNode
        {
            get => m_View.SelectedNode?.Tag as TreeListNode;
            set { m_View.SelectedNode = value?.View; value?.View.EnsureVisible(); }
        }

        /// <summary>加一个节点; nodeData 为各列值的数组或 DataRow</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode p = parentNode ?? m_Root;
            var n = new TreeListNode(this, p == m_Root ? null : p, m_NextId++);
            n.SetValues(nodeData);
            p.Nodes.Add(n);
            (p == m_Root ? m_View.Nodes : p.View.Nodes).Add(n.View);
            RefreshNodes();
            return n;
        }

        public void DeleteNode(TreeListNode node)
        {
            (node.ParentNode ?? m_Root).Nodes.Remove(node);
            node.View.Remove();
            RefreshNodes();
        }

        public void ClearNodes() { m_Root.Nodes.Clear(); m_View.Nodes.Clear(); RefreshNodes(); }

        /// <summary>所有节点 (先序)</summary>
        public IEnumerable<TreeListNode> GetNodeList() => Flatten(Nodes);
        private static IEnumerable<TreeListNode> Flatten(TreeListNodes nodes) => nodes.SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));

        public int GetVisibleIndexByNode(TreeListNode node) => GetNodeList().ToList().IndexOf(node);

        public void SetNodeCheckState(TreeListNode node, CheckState state, bool recursive = false)
        {
            m_Checking = true;
            try { foreach (TreeListNode n in recursive ? new[] { node }.Concat(Flatten(node.Nodes)) : new[] { node }) n.Checked = state == CheckState.Checked; }
            finally { m_Checking = false; }
        }

        public void ExpandAll() => m_View.ExpandAll();
        public void BeginUpdate() => m_Update++;
        public void EndUpdate() { if (m_Update > 0) m_Update--; RefreshNodes(); }

        /// <summary>重写节点文字 (指示文字 + 可见列的值)</summary>
        internal void RefreshNodes()
        {
            if (m_Update > 0) return;
            m_View.CheckBoxes = OptionsView.ShowCheckBoxes;
            m_View.Visible = Nodes.Count > 0;
            List<TreeListColumn> cols = VisibleColumns;
            foreach (TreeListNode n in GetNodeList())
            {
                string ind = "";
                if (OptionsView.ShowIndicator && CustomDrawNodeIndicator != null)
                {
                    var e = new CustomDrawNodeIndicatorEventArgs(n);
                    CustomDrawNodeIndicator(this, e);
                    ind = string.IsNullOrEmpty(e.ObjectArgs.DisplayText) ? "" : "[" + e.ObjectArgs.DisplayText + "] ";
                }
                n.View.Text = ind + string.Join("  ", cols.Select(c => n.GetDisplayText(c)));
            }
            Invalidate();
        }

        protected override void OnCreateControl() { base.OnCreateControl(); RefreshNodes(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Nodes.Count == 0)
                CustomDrawEmptyArea?.Invoke(this, new CustomDrawEmptyAreaEventArgs(e.Graphics, ClientRectangle, new AppearanceObject { Font = Font, ForeColor = Color.Gray }));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTreeListLookUpEdit : RepositoryItemPopupBase
    {
        public TreeList TreeList { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>下拉为树表: 单击节点选中它, 编辑值为其 ValueMember 列的值, 显示 DisplayMember 列</summary>
    public partial class TreeListLookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)PropertiesCore;

        public TreeListNode FindNode(object value) => Properties.TreeList?.GetNodeList().FirstOrDefault(n => Equals(n.GetValue(Properties.ValueMember), value));

        protected override string FormatEditValue(object value) => FindNode(value)?.GetDisplayText(Properties.DisplayMember) ?? base.FormatEditValue(value);

        protected override Control CreatePopupControl()
        {
            TreeList t = Properties.TreeList;
            if (t == null) return null;
            t.Parent?.Controls.Remove(t);
            t.MinimumSize = t.Size = new Size(Math.Max(Width, 200), 200);
            t.FocusedNode = FindNode(EditValue);
            t.NodeClick -= OnPopupNode;
            t.NodeClick += OnPopupNode;
            return t;
        }

        private void OnPopupNode(object sender, EventArgs e) => (((Control)sender).Parent as ToolStripDropDown)?.Close();

        protected override object GetPopupValue(Control popup) => ((TreeList)popup).FocusedNode?.GetValue(Properties.ValueMember);
    }
}
