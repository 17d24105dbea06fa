using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JdLinkApp.Tests
{
    public class DalmetiaTreeTests
    {
        internal static Form Host(Control c)
        {
            var f = new Form { Width = 400, Height = 300 };
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            f.Show();
            Application.DoEvents();
            return f;
        }

        // 树表: 编号 10 (根) 下有 11, 12
        internal static TreeList Tree(out TreeListNode root)
        {
            var tree = new TreeList { KeyFieldName = "id" };
            int created = 0;
            Assert.True(tree.CreateByJson(JArray.Parse("[{name:'_checkselected_'},{name:'id',caption:'编号',index:2},{name:'title',caption:'名称',index:1},{name:'s_id'}]"), () => created++));
            Assert.Equal(2, created);
            root = tree.AppendNode(new object[] { 10, "根" }, null);
            tree.AppendNode(new object[] { 11, "子" }, root);
            tree.AppendNode(new object[] { 12, "子二" }, root);
            return tree;
        }

        [Fact]
        public void TreeList_FromJson_FindNodes_CheckRelatedNodes()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                TreeList tree = Tree(out TreeListNode root);
                using (Host(tree))
                {
                    Assert.True(tree.OptionsView.ShowCheckBoxes);
                    Assert.Equal(new[] { "title", "id", "s_id" }, tree.VisibleColumns.Select(c => c.FieldName).ToArray());
                    tree.BindEvent_CustomDrawRowIndicator();
                    tree.EndUpdate();
                    Assert.Equal("[2] 子  11  ", tree.Controls.OfType<TreeView>().Single().Nodes[0].Nodes[0].Text);

                    TreeListNode child = root.Nodes[0];
                    Assert.True(child.SetOnlyProperty(7));
                    Assert.Same(child, tree.GetNodeByTag(7));
                    Assert.True(tree.SetFocusedByKeyId(12));
                    Assert.Same(root.Nodes[1], tree.FocusedNode);
                    Assert.False(tree.SetFocusedByKeyId(99));
                    Assert.False(child.SetProperty("", 1));
                    Assert.Equal("无", child.GetProperty("k", "无"));
                    Assert.True(child.RemoveProperty("only") && !child.ExistProperty("only"));

                    // 勾选根时子节点跟随; 取消一个子节点时根也取消
                    List<int> ids = null;
                    tree.BindEvent_AutoSelectRelNodes(null, (l, c) => ids = l);
                    root.Checked = true;
                    Assert.True(child.Checked && root.Nodes[1].Checked);
                    Assert.Equal(new[] { 10, 11, 12 }, ids.OrderBy(i => i).ToArray());
                    child.Checked = false;
                    Assert.False(root.Checked);
                    Assert.Equal(new[] { 11, 10 }, ids.ToArray());
                }

                // 数据表和表格按 ColumnConf 键建列
                var table = new DataTable();
                var view = new GridView();
                Assert.True(TableConf.Create(JArray.Parse("[{FieldName:'code',Caption:'编码',Width:500,MaxWidth:200,DataType:'int32'},{Name:'flag',DataType:'bool',Visible:false},{Caption:'无字段'}]"), table, view));
                Assert.Equal(new[] { typeof(int), typeof(bool) }, table.Columns.Cast<DataColumn>().Select(c => c.DataType).ToArray());
                Assert.Equal(200, view.Columns["code"].Width);
                Assert.False(view.Columns["flag"].Visible);
            });
        }

        [Fact]
        public void TreeList_RunAs_LookUp_EmptyText()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                TreeList tree = Tree(out TreeListNode root);
                tree.SetReadColumnListProperty(new List<string> { "id" });
                tree.SetCanEdit("1");
                Assert.Equal(EGridViewRunAs.RunAsEditor, tree.GetRunAsProperty());
                Assert.True(tree.OptionsBehavior.Editable && tree.Columns["id"].OptionsColumn.ReadOnly && !tree.Columns["title"].OptionsColumn.ReadOnly);
                tree.RunAsEditor(() => false);
                Assert.False(tree.OptionsBehavior.Editable || tree.Columns["title"].OptionsColumn.AllowEdit);

                // 下拉树: 编辑值为编号, 显示名称
                var edit = new TreeListLookUpEdit();
                TreeListLookUpEditSetting.Setting(edit, tree);
                edit.EditValue = 11;
                Assert.Equal("子", edit.Text);

                var empty = new TreeList();
                empty.BindEvent_CustomDrawEmptyForeground();
                using (Host(empty))
                using (var bmp = new Bitmap(empty.Width, empty.Height))
                {
                    empty.DrawToBitmap(bmp, new Rectangle(0, 0, empty.Width, empty.Height));
                    Assert.Contains(Enumerable.Range(0, empty.Width), x => Enumerable.Range(0, empty.Height).Any(y => bmp.GetPixel(x, y).R < 200));
                }
            });
        }
    }
}
