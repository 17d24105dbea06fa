using System.Collections.Generic;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JdLinkApp.Tests
{
    public class DalmetiaBindingTests
    {
        [Fact]
        public void ComboBoxEdit_DataSourceAndSelection()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var form = new Form())
                {
                    var combo = new ComboBoxEdit();
                    form.Controls.Add(combo);
                    form.Show();
                    combo.SetDataSourceEx(new List<MyComboItem> { new MyComboItem("京东", 1), new MyComboItem("淘宝", 2) }, 1);
                    Application.DoEvents();
                    Assert.Equal("淘宝", combo.Text);
                    Assert.Equal(2, combo.GetUserData<int>());

                    Assert.True(combo.SelectItemByValue(1));
                    Assert.Equal("京东", combo.GetUserText());
                    Assert.False(combo.SelectItemByText("拼多多"));
                    Assert.Equal(1, combo.GetUserData());

                    // 首项为空, 其余按数组各值
                    combo.Properties.Items.Clear();
                    combo.AddItems(JArray.Parse("['a','b']"), 1);
                    Assert.Equal(new[] { "", "a", "b" }, combo.Properties.Items.ConvertAll(o => o.ToString()));
                    Assert.True(combo.SelectItemByText("b"));
                    Assert.Equal("b", combo.GetUserData<string>());
                }
            });
        }

        [Fact]
        public void CheckedListBox_CheckByTextAndValue()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var list = new CheckedListBoxControl())
                {
                    list.SetDataSourceEx(new List<MyCheckedComboItem>
                        { new MyCheckedComboItem("a", 1, true), new MyCheckedComboItem("b", 2, false), new MyCheckedComboItem("c", 3, false) });
                    Assert.Equal(new[] { "a" }, list.GetCheckedItemsEx().ConvertAll(o => o.sText));

                    Assert.True(list.SetCheckedByValueListEx(new List<int> { 2, 3 }));
                    Assert.Equal(new[] { "b", "c" }, list.GetCheckedItemsEx2().ConvertAll(o => o.sText));
                    // 有一项找不到时返回false, 找到的仍勾上
                    Assert.False(list.SetCheckedByTextListEx(new List<string> { "a", "x" }));
                    Assert.Equal(new[] { "a" }, list.GetCheckedItemsEx().ConvertAll(o => o.sText));
                }
            });
        }

        [Fact]
        public void PropertyBags_KeepValuesInTag()
        {
            var btn = new BarButtonItem();
            Assert.True(btn.SetProperty("id", 7) && btn.SetOnlyProperty("x"));
            Assert.Equal(7, btn.GetProperty("id"));
            Assert.Equal("x", btn.GetOnlyProperty());
            Assert.True(btn.RemoveProperty("id"));
            Assert.False(btn.ExistProperty("id"));
            Assert.Equal("def", btn.GetProperty("id", "def"));
            // 空名不收
            Assert.False(btn.SetProperty("", 1));
            Assert.False(btn.ExistProperty(null));

            var edit = new RepositoryItemTextEdit();
            Assert.True(edit.SetProperty("k", "v"));
            Assert.Equal("v", edit.GetProperty("k"));
            Assert.Null(edit.GetProperty("none"));
        }
    }
}
