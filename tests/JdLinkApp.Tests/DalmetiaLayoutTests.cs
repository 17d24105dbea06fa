using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Xunit;

namespace JdLinkApp.Tests
{
    public class DalmetiaLayoutTests
    {
        // 调用控件受保护的 OnXxx, 模拟用户操作
        private static void On(Control c, string name, EventArgs e)
        {
            c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        // 窗体里放一个填满的布局控件
        private static void WithLayout(Action<Form, LayoutControl> act)
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var form = new Form { Size = new Size(600, 300) })
                {
                    var layout = new LayoutControl { Dock = DockStyle.Fill };
                    form.Controls.Add(layout);
                    act(form, layout);
                }
            });
        }

        [Fact]
        public void LayoutControl_FactoryLinesAndHelpers()
        {
            WithLayout((form, layout) =>
            {
                var factory = new LayoutControlDynamicFactoryEx(layout);
                LineEditEx name = factory.NewLineEditEx("名称", "txtName", 200);
                SimpleButton query = factory.NewSimpeButton("查询", "btnQuery");
                int clicks = 0;
                query.Click += (s, e) => clicks++;
                Assert.True(factory.AutoLineOrdered(name, query));
                Assert.False(factory.AutoLineOrdered(name, new TextEdit()));
                form.Show();
                Application.DoEvents();

                Assert.Equal(name.Top, query.Top);
                Assert.True(query.Left >= name.Right);
                Assert.True(factory.PerformClick("btnQuery"));
                Assert.Equal(1, clicks);
                Assert.False(factory.SetEnabled("none", false));
                // 名字里没有 '_' 的项 (设计器的默认名) 不妨碍查找
                layout.Root.AddItem(new LayoutControlItem { Name = "layoutControlItem1" }, null, InsertType.Bottom);
                Assert.Same(layout.GetLayoutItem(name), layout.FindLayoutItemEx<LayoutControlItem>("txtName"));
                Assert.Null(layout.FindLayoutItemEx<LayoutControlItem>("none"));
                // 停用只停用, 控件仍在布局里
                layout.SetControlEnableEx(name, false);
                Assert.True(!name.Enabled && name.Visible && layout.GetLayoutItem(name).Visibility == LayoutVisibility.Always);
                layout.SetControlEnableEx(name, true);

                layout.GetLayoutItem(name).SetBackColorEx(Color.Red);
                Assert.True(layout.GetLayoutItem(name).AppearanceItemCaption.BackColor.IsTrue(Color.FromArgb(255, 0, 0)));
                Assert.False(Color.Red.IsTrue(Color.Blue));
                LayoutControlSetting.SettingReadOnly(layout);
                Assert.True(name.Properties.ReadOnly);

                Assert.True(layout.RemoveControlEx(query));
                Assert.Null(layout.FindControlEx<SimpleButton>("btnQuery"));
                Assert.False(layout.RemoveControlEx(query));
            });
        }

        [Fact]
        public void LayoutControl_TableCells()
        {
            WithLayout((form, layout) =>
            {
                layout.SetLayoutModeEx(LayoutMode.Table);
                layout.Root.CreateTableCellDefines(2, 2, 30);
                LayoutControlItem item = layout.Root.NewDefaultItem(new SimpleButton { Name = "b" });
                form.Show();
                item.SetNewMaxWidth(50);
                item.SetCellPositionEx(1, 1);
                Application.DoEvents();
                Assert.Equal(new Rectangle(layout.ClientSize.Width / 2, 30, 50, 30), item.Control.Bounds);
            });
        }

        [Fact]
        public void SetControlPosition_PlacesItemBesideTarget()
        {
            WithLayout((form, layout) =>
            {
                var factory = new LayoutControlDynamicFactoryEx(layout);
                LineEditEx name = factory.NewLineEditEx("名称", "txtName");
                LineEditEx code = factory.NewLineEditEx("编码", "txtCode");
                LineEditEx addr = factory.NewLineEditEx("地址", "txtAddr");
                var button = new SimpleButton { Name = "btnExtra" };
                factory.AddControlToRightSide(button, 60, code);
                form.Show();
                Application.DoEvents();
                Assert.Equal(new Point(code.Right, code.Top), button.Location);

                // 移到左边: 不出布局的左缘, 同一行的项让开
                Assert.True(layout.SetControlPosition(button, name, InsertType.Left));
                Assert.True(button.Left >= 0 && button.Right <= name.Left && button.Top == name.Top, button.Bounds + " " + name.Bounds);
                // 移到下边: 下面的项让开, 不盖住别的控件
                Assert.True(layout.GetLayoutItem(button).SetItemPosition(code, InsertType.Bottom, EMoveTypeEx.Outside));
                Assert.True(button.Top >= code.Bottom);
                Assert.All(new Control[] { name, code, addr }, c => Assert.False(c.Bounds.IntersectsWith(button.Bounds), c.Name + " " + c.Bounds));
            });
        }

        [Fact]
        public void InputBinders_EnterEscAndDrop()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var form = new Form())
                {
                    var log = new List<string>();
                    var binder = new KeyPressBinder(form) { EnterAction = () => log.Add("enter"), OtherAction = e => log.Add("other " + e.KeyChar) };
                    var edit = new TextEdit { Text = "abc" };
                    edit.BindEvent_EnterDoSomething(t => log.Add("edit " + t));
                    var memo = new MemoEdit();
                    memo.BindEvent_DragFile(f => f.EndsWith(".txt"), f => log.Add("drop " + f));
                    form.Controls.AddRange(new Control[] { edit, memo });
                    form.Show();

                    var enter = new KeyPressEventArgs('\r');
                    On(form, "OnKeyPress", enter);
                    Assert.True(enter.Handled);
                    On(form, "OnKeyPress", new KeyPressEventArgs('\x1b'));   // 未设置 EscAction 时交给 OtherAction
                    On(edit, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    var data = new DataObject(DataFormats.FileDrop, new[] { "a.txt", "b.png" });
                    On(memo, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                    Assert.Equal(new[] { "enter", "other \x1b", "edit abc", "drop a.txt" }, log);
                    Assert.True(memo.AllowDrop);

                    // 文本框与按钮: 拖入时允许复制, 放下时才交出文件
                    var button = new SimpleButton();
                    button.BindEvent_DragFile(f => true, f => log.Add("button " + f));
                    button.BindEvent_DragFileList(f => true, f => log.Add("button list " + f.Count));
                    edit.BindEvent_DragFile(f => true, f => log.Add("edit " + f));
                    foreach (Control target in new Control[] { button, edit })
                    {
                        var enterFile = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                        On(target, "OnDragEnter", enterFile);
                        Assert.Equal(DragDropEffects.Copy, enterFile.Effect);
                        Assert.Equal(4, log.Count);
                    }
                    On(button, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                    On(edit, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                    Assert.Equal(new[] { "button a.txt", "button list 2", "edit a.txt" }, log.Skip(4));
                }
            });
        }
    }
}
