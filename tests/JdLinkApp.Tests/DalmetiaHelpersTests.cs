using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;
using Xunit;
using static JdLinkApp.Tests.DalmetiaFormsTests;

namespace JdLinkApp.Tests
{
    public class DalmetiaHelpersTests
    {
        [Fact]
        public void Settings_SetUpTheirControls()
        {
            RunSta(() =>
            {
                using (var form = new Form { Size = new Size(300, 200) })
                {
                    var combo = new ComboBoxEdit();
                    var spin = new SpinEdit();
                    var mru = new MRUEdit();
                    var drop = new DropDownButton();
                    var tabs = new DevExpress.XtraTab.XtraTabControl();
                    tabs.TabPages.Add(new DevExpress.XtraTab.XtraTabPage { Text = "页" });
                    var scroll = new XtraScrollableControl { Dock = DockStyle.Fill };
                    scroll.Controls.Add(new Panel { Height = 2000 });
                    form.Controls.AddRange(new Control[] { combo, spin, mru, drop, tabs, scroll });
                    ComboBoxEditSetting.Setting(combo, true, 12);
                    SpinEditSetting.Setting(spin);
                    MRUEditSetting.Setting(mru);
                    DropDownButtonSetting.Setting(drop);
                    XtraTabControlSetting.Setting(tabs, false);
                    XtraTabControlSetting.Setting(tabs); // 页头再显示, 仍宽 80
                    FormSetting.SetMouseWhellToScrollableControl(form, scroll);
                    form.Show();
                    Application.DoEvents();

                    Assert.True(combo.ReadOnly);
                    Assert.Equal(12, combo.Properties.DropDownRows);
                    Assert.Equal(80, tabs.ItemSize.Width);
                    spin.Value = 2.7m;
                    Assert.Equal(2m, spin.Value);
                    spin.Value = -3;
                    Assert.Equal(0m, spin.Value);
                    mru.EditValue = "a";
                    Assert.False(mru.Properties.Buttons[0].Visible || mru.Properties.Buttons[1].Visible);

                    bool popped = false;
                    var menu = new DevExpress.XtraBars.PopupMenu();
                    menu.BeforePopup += (s, e) => { popped = true; e.Cancel = true; };
                    drop.DropDownControl = menu;
                    drop.PerformClick();
                    Assert.True(popped);

                    typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120) });
                    Assert.Equal(-120, scroll.AutoScrollPosition.Y);
                }
            });
        }

        [Fact]
        public void EditorExtensions_FormatAndRouteInput()
        {
            RunSta(() =>
            {
                using (var form = new Form())
                {
                    var num = new TextEdit();
                    var date = new DateEdit();
                    var btn = new ButtonEdit();
                    btn.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
                    form.Controls.AddRange(new Control[] { num, date, btn });
                    form.Show();

                    num.BeUsedAsDecimal(2);
                    num.EditValue = 1234.5m;
                    Assert.Equal(1234.5m.ToString("n2"), num.Text);
                    Assert.Equal(HorizontalAlignment.Right, num.TextAlign);
                    num.BeUsedAsInt32Num();
                    num.Text = "";
                    Assert.Equal(0m, num.EditValue);

                    date.SettingStdDateFormat();
                    date.SetDateStringEx("2026/12/10");
                    Assert.Equal("2026-12-10", date.GetDateStringEx());
                    date.Properties.DisplayFormat.FormatString = "";   // 无显示格式: 按日期的默认写法
                    Assert.Equal(date.DateTime.ToString(), date.GetDateStringEx());
                    date.SetDateStringEx("不是日期");
                    Assert.Null(date.EditValue);

                    string done = "";
                    btn.BindOpenAction(() => done += "open;", () => done += "clear;");
                    btn.PerformClickEx();
                    btn.PerformClickEx(ButtonPredefines.Delete);
                    btn.SetReadOnlyEx(true);
                    btn.PerformClickEx();
                    Assert.Equal("open;clear;", done);
                    Assert.True(btn.ReadOnly);

                    var layout = new DevExpress.XtraLayout.LayoutControl();
                    var ok = new SimpleButton();
                    var item = new DevExpress.XtraLayout.LayoutControlItem { Control = ok };
                    layout.Root.Items.Add(item);
                    Assert.True(ok.SetLayoutItemVisible(layout, false));
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, item.Visibility);
                    Assert.False(new SimpleButton().SetLayoutItemVisible(layout, true));
                }
            });
        }

        [Fact]
        public void RichEdit_AppendsColouredTextAndClearsIt()
        {
            RunSta(() =>
            {
                using (var form = new Form())
                {
                    var rich = new DevExpress.XtraRichEdit.RichEditControl { Dock = DockStyle.Fill };
                    form.Controls.Add(rich);
                    form.Show();
                    rich.AddText("红", Color.Red);
                    rich.AddLine("行");
                    rich.AddLog("日志");
                    Assert.StartsWith("红行\n", rich.Text);
                    Assert.Matches(@"\d\d:\d\d:\d\d 日志\n$", rich.Text);
                    rich.Select(0, 1);
                    Assert.Equal(Color.Red.ToArgb(), rich.SelectionColor.ToArgb());
                    rich.ClearForeColor();
                    rich.Select(0, 1);
                    Assert.Equal(rich.ForeColor.ToArgb(), rich.SelectionColor.ToArgb());
                }
            });
        }

        [Fact]
        public void Skin_FromSkinList_ChangesOpenForms()
        {
            Assert.Contains("Darkroom", SkinConfig.SkinJson.Values<string>());
            RunSta(() =>
            {
                using (var form = new XtraForm())
                {
                    form.Show();
                    SkinHelperEx.SkinSetting("Darkroom");
                    Application.DoEvents();
                    Assert.Equal(Color.FromArgb(45, 45, 48).ToArgb(), form.BackColor.ToArgb());
                    SkinHelperEx.SkinSetting();
                    Assert.Equal(SystemColors.Control.ToArgb(), form.BackColor.ToArgb());
                }
            });
        }

        [Fact]
        public void FileDialogs_BuildFiltersAndFileNames()
        {
            Assert.Equal("Excel 文件(*.xlsx)|*.xlsx|所有文件(*.*)|*.*",
                IODialogHelper.GetFilterString(IODialogHelper.EFilterType.eFilterXLSX, IODialogHelper.EFilterType.eFilterAll));
            Assert.Matches(@"^订单_\d{14}$", IODialogHelper.GetOutFileNameWithDateTime("订单"));
            // 不在测试里打开文件对话框: Mono 的对话框在关闭后还在后台线程读目录, 会让测试进程崩溃
        }

        private class InitForm : XtraForm
        {
            public string User;
            private void AutoInit(string userId) { User = userId; }
            public int Count() => 3;
        }

        [Fact]
        public void FormExtensions_InvokeDefinedMethodsAndCloseOnEsc()
        {
            RunSta(() =>
            {
                using (var form = new InitForm())
                {
                    Assert.True(form.ExeAutoInitIfDefined("u1"));
                    Assert.Equal("u1", form.User);
                    Assert.Equal(3, form.ExeMethodIfDefined<int>("Count", "标题"));
                    Assert.False(form.IsDefinedMethod("NoSuch"));
                    Assert.False(new XtraForm().ExeAutoInitIfDefined());

                    form.SetEscExist();
                    form.Show();
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(Keys.Escape) });
                    Assert.True(form.IsDisposed || !form.Visible);
                }
            });
        }

        [Fact]
        public void FontImages_DrawIconCharOnPadding()
        {
            using (Bitmap image = FontImages.GetImage((FontIcons)'W', 32, Color.White, Color.Red))
            {
                Assert.Equal(new Size(32, 32), image.Size);
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(0, 0).ToArgb());
                bool drawn = false;
                for (int x = 0; x < 32 && !drawn; x++)
                    for (int y = 0; y < 32 && !drawn; y++)
                        drawn = image.GetPixel(x, y).R > 200 && image.GetPixel(x, y).G < 80;
                Assert.True(drawn);
            }
        }

        private class Holder
        {
            [TypeConverter(typeof(OptionValuesTypeConvertor))]
            [OptionCollection("内销", "外销")]
            public dcosys.Dept Sale { get; set; }
            [TypeConverter(typeof(OptionValuesTypeConvertor))]
            [OptionCollection("现金", "转账")]
            public dcosys.Dept Pay { get; set; }
        }

        private class Context : ITypeDescriptorContext
        {
            public object Instance { get; set; }
            public IContainer Container => null;
            public PropertyDescriptor PropertyDescriptor { get; set; }
            public void OnComponentChanged() { }
            public bool OnComponentChanging() => true;
            public object GetService(Type serviceType) => null;
        }

        [Fact]
        public void OptionValues_ListAttributeOptionsThenEmpty()
        {
            var values = new OptionValuesTypeConvertor().GetStandardValues(new Context { Instance = new Holder() });
            Assert.Equal(new[] { "内销", "外销", "(空)", "" }, values.Cast<CustomNameOption>().Select(o => o.Name));
            // 第二个选项属性的下拉: 列它自己的选项
            var pay = new Context { Instance = new Holder(), PropertyDescriptor = TypeDescriptor.GetProperties(typeof(Holder))["Pay"] };
            Assert.Equal(new[] { "现金", "转账", "(空)", "" }, new OptionValuesTypeConvertor().GetStandardValues(pay).Cast<CustomNameOption>().Select(o => o.Name));
        }
    }
}

namespace dcosys
{
    public class Dept : dalmetia.EntityBase { }
}
