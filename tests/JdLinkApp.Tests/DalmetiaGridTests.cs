using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dalmetia;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JdLinkApp.Tests
{
    public class DalmetiaGridTests
    {
        public class Item { public string Name { get; set; } public int Qty { get; set; } }

        // 引发控件的受保护事件方法 (OnKeyDown, OnMouseDown ...)
        internal static void Raise(Control c, string method, EventArgs e)
            => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        internal static Color Pixel(Control c, Rectangle cell)
        {
            using (var bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                return bmp.GetPixel(cell.Left + 4, cell.Top + 4);
            }
        }

        internal static Form Host(GridControl gc, object data)
        {
            var f = new Form { Width = 640, Height = 300 };
            gc.Dock = DockStyle.Fill;
            f.Controls.Add(gc);
            gc.DataSource = data;
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void BandedView_FromJson_CellsFollowSpec()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                var view = new BandedGridView();
                var gc = new GridControl { MainView = view };
                using (Host(gc, JArray.Parse("[{code:'A1',tags:'',qty:1},{code:'B2',tags:'x',qty:3},{code:'C3',tags:'',qty:null}]")))
                {
                    var spec = JArray.Parse("[{name:'_checkselected_',index:1},{name:'code',caption:'编码',width:80,align:'center',index:2,colbacklight:'all'}," +
                                            "{name:'tags',caption:'标签',createby:'tag',index:3},{name:'qty',caption:'数量',required:1,index:4},{caption:'无名'}]");
                    Assert.True(view.CreateBandedViewByJson(spec));
                    view.CreateBands(new List<string> { "_checkselected_", "code", "tags", "qty" });
                    Application.DoEvents();

                    Assert.Equal(new[] { "_checkselected_", "code", "tags", "qty" }, view.VisibleColumns.Select(c => c.Name).ToArray());
                    GridBand undef = view.Bands.Single();
                    Assert.Equal(new[] { "编码", "标签", "数量" }, undef.Children.Select(b => b.Caption).ToArray());
                    Assert.Equal(HorzAlignment.Center, view.Columns["code"].AppearanceCell.TextOptions.HAlignment);

                    // 勾选列按行记下勾选
                    var chk = view.Columns["_checkselected_"];
                    view.SetRowCellValue(1, chk, true);
                    Assert.Equal(new object[] { false, true, false }, Enumerable.Range(0, 3).Select(i => view.GetRowCellValue(i, chk)).ToArray());

                    // 固定列所有行灰底, 必填列空值标红
                    var dgv = gc.Controls.OfType<DataGridView>().First();
                    Assert.Equal(GridColumnExtensions_Cell.FixedBackColor.ToArgb(), Pixel(dgv, dgv.GetCellDisplayRectangle(1, 1, false)).ToArgb());
                    Assert.Equal(GridColumnExtensions_Cell.RequireBackColor.ToArgb(), Pixel(dgv, dgv.GetCellDisplayRectangle(3, 2, false)).ToArgb());
                    Assert.NotEqual(GridColumnExtensions_Cell.RequireBackColor.ToArgb(), Pixel(dgv, dgv.GetCellDisplayRectangle(3, 1, false)).ToArgb());

                    // 标签列: 输入的文字分成去重的标签
                    dgv.CurrentCell = dgv.Rows[1].Cells[2];
                    dgv.BeginEdit(false);
                    dgv.EditingControl.Text = "a， b a";
                    dgv.EndEdit();
                    Assert.Equal("a,b", view.GetRowCellValue(1, "tags"));

                    // 列已在分组里时再建分组
                    view.CreateBands(new List<string> { "code" });
                    Assert.Contains("code", view.VisibleColumns.Select(c => c.Name));
                }
            });
        }

        [Fact]
        public void GridView_Behaviours_FindMoveHitScrollFooter()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                var view = new GridView();
                var gc = new GridControl { MainView = view };
                var items = new List<Item> { new Item { Name = "a", Qty = 1 }, new Item { Name = "b", Qty = 2 }, new Item { Name = "cc", Qty = 4 } };
                view.OptionsView.ColumnAutoWidth = false;
                view.OptionsView.ShowFooter = true;
                foreach (string f in new[] { "Name", "Qty", "Name", "Qty", "Name", "Qty" })
                {
                    var c = view.Columns.Add();
                    c.FieldName = f;
                    c.Width = 100;
                    c.Visible = true;
                }
                view.Columns["Qty"].SummaryItem.SummaryType = SummaryItemType.Sum;
                using (Form form = Host(gc, items))
                {
                    form.Width = 260;
                    var dgv = gc.Controls.OfType<DataGridView>().First();

                    // F5 打开查找栏, 聚焦到含所找文字的行
                    view.BindEvent_CopyCellContent();
                    Raise(dgv, "OnKeyDown", new KeyEventArgs(Keys.F5));
                    Assert.True(view.IsFindPanelVisible);
                    view.ApplyFindFilter("C");
                    Assert.Equal(2, view.FocusedRowHandle);

                    // Ctrl+上 把焦点行在数据源中上移
                    view.SettingMoveUpDown<Item>();
                    Raise(dgv, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Up));
                    Assert.Equal("a,cc,b", string.Join(",", items.Select(i => i.Name)));
                    Assert.Equal(1, view.FocusedRowHandle);
                    Assert.True(view.MoveDown<Item>());              // 下移一次
                    Assert.Equal("a,b,cc", string.Join(",", items.Select(i => i.Name)));
                    Assert.False(view.MoveDown<Item>());             // 已在末行: 拒绝
                    Assert.Equal("a,b,cc", string.Join(",", items.Select(i => i.Name)));

                    // 行标头编号: 视图无名时不改任何列的对齐
                    view.BindEvent_CustomDrawRowIndicator();
                    dgv.DrawToBitmap(new Bitmap(dgv.Width, dgv.Height), dgv.ClientRectangle);
                    Assert.All(view.Columns, c => Assert.Equal(HorzAlignment.Default, c.AppearanceCell.TextOptions.HAlignment));

                    // 鼠标是否在数据行上
                    Rectangle r = dgv.GetCellDisplayRectangle(0, 1, false);
                    Assert.True(view.IsHitInRowEx(new MouseEventArgs(MouseButtons.Left, 1, r.Left + 5, r.Top + 5, 0)));
                    Assert.False(view.IsHitInRowEx(new MouseEventArgs(MouseButtons.Left, 1, r.Left + 5, dgv.Height - 3, 0)));
                    Assert.False(view.IsHitInRowEx(EventArgs.Empty));

                    // 水平拉动后对齐到最近的列
                    GridViewSetting_Scroll.Setting(view);
                    foreach (int[] pull in new[] { new[] { 30, 0 }, new[] { 70, 100 }, new[] { 140, 100 } })
                    {
                        Raise(dgv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                        view.LeftCoord = pull[0];
                        Raise(dgv, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                        Assert.Equal(pull[1], view.LeftCoord);
                    }

                    // 页脚对齐: 有合计的列靠右, 其余按所选方式
                    var seen = new Dictionary<DevExpress.XtraGrid.Columns.GridColumn, HorzAlignment>();
                    view.BindEvent_CustomDrawFooterCell(EFooterAlignType.eFooterAlignCener);
                    view.CustomDrawFooterCell += (s, e) => seen[e.Column] = e.Appearance.TextOptions.HAlignment;
                    view.LeftCoord = 0;
                    Panel footer = gc.Controls.OfType<Panel>().Single();
                    Assert.True(footer.Visible);
                    footer.DrawToBitmap(new Bitmap(footer.Width, footer.Height), footer.ClientRectangle);
                    Assert.Equal(HorzAlignment.Center, seen[view.Columns["Name"]]);
                    Assert.Equal(HorzAlignment.Far, seen[view.Columns["Qty"]]);
                }
            });
        }

        [Fact]
        public void CellEditors_InGrid_EmptyText_DataGridViewSetting()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                var view = new GridView();
                var gc = new GridControl { MainView = view };
                var items = new List<Item> { new Item { Name = "a" } };
                foreach (string f in new[] { "Name", "Qty", "Name" })
                {
                    var c = view.Columns.Add();
                    c.FieldName = f;
                    c.Visible = true;
                }
                var pressed = new List<object>();
                var button = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                button.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
                button.SettingActions(o => pressed.Add(o), null);
                view.Columns[1].ColumnEdit = button;
                var link = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
                link.SettingActions(() => pressed.Add(link));
                view.Columns[2].ColumnEdit = link;
                var plug = RepositoryPlug.GetStringPlug(3);
                var valid = new List<object>();
                plug.SettingValidActions(o => valid.Add(o));
                Assert.True(view.BindColumnEditEx("Name", plug));
                Assert.False(view.BindColumnEditEx("None", plug));
                using (Host(gc, items))
                {
                    var dgv = gc.Controls.OfType<DataGridView>().First();
                    dgv.CurrentCell = dgv.Rows[0].Cells[0];
                    dgv.BeginEdit(false);
                    Assert.Equal(3, ((TextBox)dgv.EditingControl).MaxLength);
                    dgv.EditingControl.Text = "xyz";
                    dgv.EndEdit();
                    Assert.Equal("xyz", items[0].Name);
                    Assert.Single(valid);

                    // 按钮列: 编辑框是 ButtonEdit, 它的按钮引发 ButtonPressed, 离开时 (末个按钮可见) 再调一次; 链接列: 单击引发 OpenLink, 之后只读
                    dgv.CurrentCell = dgv.Rows[0].Cells[1];
                    dgv.BeginEdit(false);
                    var edit = Assert.IsAssignableFrom<DevExpress.XtraEditors.ButtonEdit>(dgv.EditingControl);
                    edit.Controls.OfType<Button>().Single().PerformClick();
                    Assert.Equal(new object[] { edit }, pressed);
                    dgv.EndEdit();
                    Assert.Equal(new object[] { edit, edit }, pressed);
                    Raise(dgv, "OnCellContentClick", new DataGridViewCellEventArgs(2, 0));
                    Raise(dgv, "OnCellContentClick", new DataGridViewCellEventArgs(2, 0));
                    Assert.Equal(3, pressed.Count);
                    view.InitStd();
                    Assert.True(view.IsFindPanelVisible);
                }
                Assert.Equal(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, RepositoryPlug.GetComboBoxPlug(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, 1).Buttons[1].Kind);

                // 卡片视图没有数据时显示文字
                var tile = new TileView();
                var tc = new GridControl { MainView = tile };
                tile.BindEvent_CustomDrawEmptyForeground("没有数据!");
                using (Host(tc, new List<Item>()))
                {
                    var g = tc.Controls.OfType<DataGridView>().First();
                    using (var bmp = new Bitmap(g.Width, g.Height))
                    {
                        g.DrawToBitmap(bmp, new Rectangle(0, 0, g.Width, g.Height));
                        Assert.Contains(Enumerable.Range(0, g.Width), x => Enumerable.Range(0, g.Height).Any(y => bmp.GetPixel(x, y).R < 200));
                    }
                }

                var d = new DataGridView();
                DataGridViewSetting.Setting(d);
                d.Rows.Add("x", "y");
                DataGridViewSetting.Clear(d);
                Assert.Equal(2, d.Columns.Count);
                Assert.DoesNotContain(d.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
            });
        }
    }
}
