using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JdLinkApp.Tests
{
    public class DalmetiaDialogsTests
    {
        static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>模态对话框打开后, 在其消息循环里对它做 act; 失败或 5 秒后仍开着则关掉它, 由 Check 报出</summary>
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            DateTime start = DateTime.Now;
            T form = null;
            timer.Tick += (s, e) =>
            {
                if (form == null)
                {
                    form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    try { act(form); } catch (Exception ex) { s_Failure = ex; form.Close(); }
                }
                else if (!form.Visible || form.IsDisposed) timer.Dispose();
                else if (DateTime.Now - start > TimeSpan.FromSeconds(5)) { s_Failure = new TimeoutException(typeof(T).Name); timer.Dispose(); form.Close(); }
            };
            timer.Start();
        }

        [ThreadStatic] static Exception s_Failure;

        static void Check()
        {
            Exception ex = s_Failure;
            s_Failure = null;
            if (ex != null) throw new Exception("dialog: " + ex.Message, ex);
        }

        [Fact]
        public void FrmGridColumnConf_ShowsHidesValidatesAndReportsChanges()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                var spec = JArray.Parse("[{visible:true,caption:'名称',display_name:'名称',field_name:'name'}," +
                                        "{visible:false,caption:'价格',display_name:'价格',field_name:'price'}," +
                                        "{visible:true,caption:'店铺',display_name:'店铺',field_name:'shop'}]");
                int resumed = 0;
                using (var conf = new FrmGridColumnConf())
                {
                    conf.Setting(spec);
                    conf.ResumeAction = () => resumed++;
                    Assert.Null(conf.GetUserConf());
                    conf.Show();
                    Application.DoEvents();
                    var grid = Find<GridControl>(conf, "gridControl1");
                    var view = (GridView)grid.MainView;
                    // 显示的列排在前面
                    Assert.Equal(new[] { "name", "shop", "price" }, Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "field_name")));

                    // 下移, 上移: 行随之移动, 焦点跟随
                    view.FocusedRowHandle = 1;
                    Find<SimpleButton>(conf, "btnDown").PerformClick();
                    Assert.Equal(new[] { "name", "price", "shop" }, Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "field_name")));
                    Assert.Equal(2, view.FocusedRowHandle);
                    Find<SimpleButton>(conf, "btnUp").PerformClick();
                    Assert.Equal(new[] { "name", "shop", "price" }, Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "field_name")));

                    // F8 隐藏当前行
                    view.FocusedRowHandle = 1;
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.F8) });
                    Assert.False((bool)view.GetRowCellValue(1, "visible"));

                    // 列名与别的描述冲突、描述为空: 确定不关闭
                    view.SetRowCellValue(1, "field_name", "NAME");
                    Find<SimpleButton>(conf, "btnOk").PerformClick();
                    Assert.True(conf.Visible);
                    view.SetRowCellValue(1, "field_name", "shop");
                    view.SetRowCellValue(1, "caption", "");
                    Find<SimpleButton>(conf, "btnOk").PerformClick();
                    Assert.True(conf.Visible);
                    view.SetRowCellValue(1, "caption", "店铺");

                    // 右键菜单: 新增一行 (不显示), 删除它
                    var items = (BarButtonItem)typeof(FrmGridColumnConf).GetField("barBtnNew", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(conf);
                    items.PerformClick();
                    Assert.Equal(4, view.RowCount);
                    Assert.False((bool)view.GetRowCellValue(3, "visible"));
                    ((BarButtonItem)typeof(FrmGridColumnConf).GetField("barBtnDelete", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(conf)).PerformClick();
                    Assert.Equal(3, view.RowCount);

                    JArray changed = conf.GetUserConf();
                    Assert.False((bool)changed.Single(o => (string)o["field_name"] == "shop")["visible"]);

                    Find<SimpleButton>(conf, "btnReset").PerformClick();
                    Assert.Equal(1, resumed);
                    Find<SimpleButton>(conf, "btnOk").PerformClick();
                    Assert.False(conf.Visible);
                }
            });
        }

        [Fact]
        public void FrmMultiStepDialog_NextEndsWithOk_TabHelpersFollowPages()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var steps = new FrmMultiStepDialog())
                {
                    var first = new XtraForm { Text = "第一步" };
                    var second = new XtraForm { Text = "第二步" };
                    var input = new TextBox();
                    second.Controls.Add(input);
                    steps.AddTabPageList(first, second);
                    var tabs = Find<XtraTabControl>(steps, "xtraTabControl1");
                    Assert.True(tabs.IsFirstPageEx());
                    Assert.Same(first, tabs.GetIfc<XtraForm>());
                    Assert.Same(second, tabs.GetIfc<Form>(1));
                    Assert.False(tabs.GotoPreviousPageEx());
                    Assert.True(tabs.GotoNextPageEx());
                    Assert.True(tabs.IsLastPageEx());
                    Assert.False(tabs.GotoNextPageEx());
                    Assert.Same(second, tabs.GetIfc<XtraForm>());
                    tabs.SetTabHeaderVisibleEx(false);
                    Assert.False(tabs.GetTabHeaderVisibleEx());
                    Assert.False(steps.TabHeaderVisibleEx);
                    tabs.GotoPreviousPageEx();

                    WhenShown<FrmMultiStepDialog>(f =>
                    {
                        Find<SimpleButton>(f, "btnNext").PerformClick();
                        Assert.Equal(1, tabs.SelectedTabPageIndex);
                        Assert.True(input.Enabled && second.Enabled); // 对话框开着时, 各步的窗体仍可输入
                        Find<SimpleButton>(f, "btnNext").PerformClick();
                    });
                    Assert.Equal(DialogResult.OK, steps.ShowDialog());
                    Check();
                }
            });
        }

        [Fact]
        public void FrmContentDialog_ReturnsTextOrLines_NullOnCancel()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                WhenShown<FrmContentDialog>(f =>
                {
                    Assert.Equal("关键词", f.Text);
                    Assert.Equal("a", Find<MemoEdit>(f, "_ParserWrapper").Text);
                    Find<MemoEdit>(f, "_ParserWrapper").Text = "手机\r\n\r\n电脑\n";
                    Find<SimpleButton>(f, "m_GlobalWrapper").PerformClick();
                });
                Assert.Equal(new[] { "手机", "电脑" }, FrmContentDialog.GetInputList("关键词", "每行一个", "a"));
                Check();

                WhenShown<FrmContentDialog>(f => Find<SimpleButton>(f, "resolverWrapper").PerformClick());
                Assert.Null(FrmContentDialog.GetInputText("关键词", "每行一个"));
                Check();
            });
        }

        [Fact]
        public void TipDialogs_AnswerByButton_CloseThemselvesOnTime()
        {
            Assert.True(DialogResult.Yes.IsTrue());
            Assert.True(DialogResult.Cancel.IsFalse());
            Assert.False(DialogResult.OK.IsFalse());
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var tip = new RichTipDialog())
                {
                    WhenShown<RichTipDialog>(f =>
                    {
                        Assert.Equal("保存成功?", Find<LabelControl>(f, "m_TextVisitor").Text);
                        Find<SimpleButton>(f, "descriptorVisitor").PerformClick();
                    });
                    Assert.True(tip.Setting("保存成功?"));
                    Check();
                }
                using (var tip = new RichTipDialog())
                {
                    WhenShown<RichTipDialog>(f => Assert.False(Find<SimpleButton>(f, "descriptorVisitor").Visible));
                    // 只有关闭按钮: 到时自己关闭
                    Assert.False(tip.Setting("已保存", (int)EDialogButtonResult.eCloseButtonSelect));
                    Check();
                }
                using (var display = new DisplayDialog())
                {
                    WhenShown<DisplayDialog>(f => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Find<LabelControl>(f, "queueWrapper"), new object[] { EventArgs.Empty }));
                    Assert.True(display.Setting("开始获取数据"));
                    Check();
                }
                using (var display = new DisplayDialog())
                {
                    Assert.False(display.Setting("获取完成", (int)EDialogButtonResult.eCloseButtonSelect));
                }
            });
        }

        [Fact]
        public void ImageDialog_ShowsImage_EscCloses()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                using (var bmp = new System.Drawing.Bitmap(40, 30))
                using (var dlg = new ImageDialog { Title = "主图", ImageObj = bmp, ImageName = "a.jpg" })
                {
                    WhenShown<ImageDialog>(f =>
                    {
                        Assert.Same(bmp, Find<PictureEdit>(f, "pictureBox1").Image);
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyPressEventArgs((char)27) });
                    });
                    dlg.ShowDialog();
                    Check();
                    Assert.Equal("主图", dlg.Text);
                }
            });
        }

        [Fact]
        public void SelectDialog_OkHandsBackPageData_ThatRefreshesTheOpenList()
        {
            DalmetiaFormsTests.RunSta(() =>
            {
                var dlg = new SelectDialog();
                SelectDialogControl list = null;
                SimpleButton ok = null;
                WhenShown<SelectDialog>(f =>
                {
                    list = Find<SelectDialogControl>(f, "serializerWrapper");
                    (ok = Find<SimpleButton>(f, "_TemplateWrapper")).PerformClick();
                });
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Check();
                // 确定后对话框关闭但未释放, 页数据交给调用方, 刷新作用于仍在的列表
                Assert.False(dlg.IsDisposed);
                Assert.Equal("流程获取", dlg.CrossPageData.sCaption);
                Assert.Empty((JArray)dlg.CrossPageData.JsonData["WF_PROCESSES"]);
                Assert.True(dlg.CrossPageData.RefreshPageAction(new System.Collections.Generic.List<string> { "流程A", "流程B" }));
                // 列出所给的流程, 控件随之长高; 填表不算改选, 按钮仍可用
                var items = ((CheckedListBox)list.m_ListControl).Items;
                Assert.Equal(new[] { "流程A", "流程B" }, items.Cast<string>());
                Assert.True(list.Height >= 2 * ((CheckedListBox)list.m_ListControl).ItemHeight);
                Assert.True(ok.Enabled && list.m_ListControl.Enabled);
                Assert.False(dlg.CrossPageData.RefreshPageAction(null));
                dlg.Dispose();
            });
        }
    }
}
