using System;
using System.Threading;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JdLinkApp.Tests
{
    public class DalmetiaFormsTests
    {
        /// <summary>在 STA 线程上运行 WinForms 代码, 把异常带回测试线程</summary>
        internal static void RunSta(Action act)
        {
            Exception error = null;
            var t = new Thread(() => { try { act(); } catch (Exception ex) { error = ex; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null) throw new Exception("STA: " + error.Message, error);
        }

        [Fact]
        public void Dalmetia_FormsAndControls_OpenOnStandIn()
        {
            RunSta(() =>
            {
                var spec = JArray.Parse("[{visible:true,caption:'名称',display_name:'名称',field_name:'name',order:0}," +
                                        "{visible:false,caption:'价格',display_name:'价格',field_name:'price',order:1}]");
                using (var conf = new FrmGridColumnConf())
                {
                    conf.Setting(spec);
                    conf.Show();
                    Application.DoEvents();
                }

                using (var steps = new FrmMultiStepDialog())
                {
                    Assert.True(steps.AddTabPageList(new XtraForm { Text = "第一步" }, new XtraForm { Text = "第二步" }));
                    steps.TabHeaderVisibleEx = false;
                    steps.Show();
                    Application.DoEvents();
                    Assert.False(steps.TabHeaderVisibleEx);
                }

                using (var host = new Form())
                {
                    var date = new DateEditEx();
                    host.Controls.Add(date);
                    host.Show();
                    date.DateTime = new DateTime(2026, 12, 10);
                    Application.DoEvents();
                    Assert.Equal(new DateTime(2026, 12, 10), date.DateTime);
                }
            });
        }
    }
}
