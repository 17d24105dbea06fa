using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalmetia;
using dalmetia.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static JdLinkApp.Tests.DalmetiaFormsTests;

namespace JdLinkApp.Tests
{
    public class DalmetiaWaitingTests
    {
        private static T OpenForm<T>() => Application.OpenForms.OfType<T>().FirstOrDefault();

        // Mono 的 WindowsFormsSynchronizationContext 只投递到进程里第一个界面线程: 测试线程改用自己窗体投递
        private sealed class FormContext : SynchronizationContext
        {
            private readonly Control m_Owner;
            public FormContext(Control owner) { m_Owner = owner; }
            public override void Post(SendOrPostCallback d, object state) => m_Owner.BeginInvoke(d, state);
        }

        private static void RunStaOwnContext(Action<Form> act)
        {
            RunSta(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                try
                {
                    using (var frm = new Form())
                    {
                        frm.Show();
                        SynchronizationContext.SetSynchronizationContext(new FormContext(frm));
                        act(frm);
                    }
                }
                finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
            });
        }

        // 在界面线程上泵消息直到任务结束
        private static void Pump(Task task)
        {
            while (!task.IsCompleted) { Application.DoEvents(); Thread.Sleep(5); }
        }

        [Fact]
        public void FrmBusyBar_OpenProgress_RunsWorkAndClosesWithResult()
        {
            RunStaOwnContext(owner =>
            {
                int nProgress = 0;
                RunWorkerCompletedEventArgs result = null;
                FrmBusyBar.OpenProgress("导出", 10, false, (bw, e) =>
                {
                    bw.ReportProgress(5);
                    Thread.Sleep(50);
                    e.Result = "ok";
                }, e => { result = e; nProgress = ((ProgressBar)OpenForm<FrmBusyBar>().Controls.Find("progressBar1", true)[0]).Value; });
                Assert.Equal("ok", result.Result);
                Assert.Equal(5, nProgress);
                Assert.Null(OpenForm<FrmBusyBar>());
            });
        }

        [Fact]
        public void MyControlHelper_Wait_PumpsMessagesForTheTime()
        {
            RunSta(() =>
            {
                using (var frm = new Form())
                {
                    frm.Show();
                    bool bRan = false;
                    frm.BeginInvoke(new Action(() => bRan = true));
                    DateTime dtStart = DateTime.Now;
                    MyControlHelper.Wait(120);
                    Assert.True(bRan);
                    Assert.True((DateTime.Now - dtStart).TotalMilliseconds >= 110);
                }
            });
        }

        [Fact]
        public void SSM_OpenSSM_ShowsWaitFormUntilDone()
        {
            RunSta(() =>
            {
                using (var frm = new Form())
                {
                    frm.Show();
                    WaitFormLoad shown = null;
                    SSM.OpenSSM(frm, "请等待", "读取商品", ssm =>
                    {
                        ssm.UpdateLog("第二步");
                        Application.DoEvents();
                        shown = OpenForm<WaitFormLoad>();
                        Assert.True(shown.Visible);
                    });
                    Assert.True(shown.IsDisposed);
                }
            });
        }

        [Fact]
        public void SSM_OpenSSM_LockAsync_RunsActOnShownDialogThenCloses()
        {
            var done = new TaskCompletionSource<WaitFormDialog>();
            bool bVisible = false;
            SSM.OpenSSM_LockAsync(async dlg =>
            {
                dlg.BestSetDesc("第一页");
                bVisible = dlg.Visible;
                await Task.Delay(20);
                done.SetResult(dlg);
            });
            Assert.True(done.Task.Wait(5000));
            Assert.True(bVisible);
            WaitFormDialog dialog = done.Task.Result;
            for (int i = 0; i < 200 && !dialog.IsDisposed; i++) Thread.Sleep(10);
            Assert.True(dialog.IsDisposed);
            // 所做的事出错: 调用方从返回的任务得知
            Task failed = SSM.OpenSSM_LockAsync(dlg => throw new InvalidOperationException("读取失败"));
            Assert.Throws<AggregateException>(() => failed.Wait(5000));
        }

        [Fact]
        public void WaitFormDialog_OpenWaitFormDialog_RunsWorkThenCloses()
        {
            RunStaOwnContext(owner =>
            {
                int nChecks = 0;
                WaitFormDialog dialog = WaitFormDialog.OpenWaitFormDialog(async dlg =>
                {
                    dlg.BestSetDesc("加载商品...");
                    await UIWaiting.WaitMiniSecondAsync(2000, () => ++nChecks < 3, null);
                });
                Assert.Equal(3, nChecks);
                Assert.True(dialog.IsDisposed);
                // 无事可做或事已做完: 也关闭并返回
                Assert.True(WaitFormDialog.OpenWaitFormDialog(null).IsDisposed);
                Assert.True(WaitFormDialog.OpenWaitFormDialog(dlg => Task.CompletedTask).IsDisposed);
                // 所做的事出错: 对话框也关闭
                WaitFormDialog failed = WaitFormDialog.OpenWaitFormDialog(dlg => throw new InvalidOperationException("读取失败"), bNoModal: true);
                for (int i = 0; i < 100 && !failed.IsDisposed; i++) { Application.DoEvents(); Thread.Sleep(10); }
                bool bClosed = failed.IsDisposed;
                failed.Dispose();
                Assert.True(bClosed);
            });
        }

        [Fact]
        public void LoadingExtensions_WaitLoading_ShowsTextsUntilClosed()
        {
            RunSta(() =>
            {
                using (var frm = new Form())
                {
                    frm.Show();
                    var manager = LoadingExtensions.WaitLoading(frm, "请等待", "读取店铺...");
                    Application.DoEvents();
                    MahPleaseWaitForm wait = OpenForm<MahPleaseWaitForm>();
                    Assert.True(wait.Visible);
                    Assert.Equal("读取店铺...", wait.lblContent.Text);
                    LoadingExtensions.CloseWaitForm(manager);
                    Assert.True(wait.IsDisposed);
                }
            });
        }

        [Fact]
        public void ProjectTry_CatchesErrorsAndRetries()
        {
            string sError = null;
            Assert.False(ProjectTry.TrySafeCall(() => throw new InvalidOperationException("断网"), s => sError = s));
            Assert.Equal("断网", sError);
            Assert.Null(ProjectTry.TrySafeCall<string>(() => throw new InvalidOperationException("超时"), s => sError = s));
            Assert.Equal("超时", sError);
            Assert.Equal("ok", ProjectTry.TrySafeCall(() => "ok"));

            int nTries = 0;
            Assert.True(ProjectTry.TrySafeCall_tryN(0, () => { if (++nTries < 3) throw new Exception("第" + nTries + "次"); }, s => sError = s));
            Assert.Equal(3, nTries);
            Assert.Equal("第2次", sError);
            nTries = 0;
            Assert.False(ProjectTry.TrySafeCall_tryN(0, () => { nTries++; throw new Exception("总失败"); }, null, 2));
            Assert.Equal(2, nTries);
            nTries = 0;
            Assert.Equal("ok", ProjectTry.TrySafeCall_tryN(0, () => ++nTries < 2 ? throw new Exception() : "ok"));
            Assert.Equal(2, nTries);
            // 值类型的结果: 出错也重试
            nTries = 0;
            Assert.Equal(5, ProjectTry.TrySafeCall_tryN(0, () => ++nTries < 3 ? throw new Exception() : 5));
            Assert.Equal(3, nTries);
            nTries = 0;
            Assert.Equal(5, ProjectTry.TrySafeCallAsync_tryN(0, async () => { await Task.Yield(); return ++nTries < 3 ? throw new Exception() : 5; }).Result);
            Assert.Equal(3, nTries);
            // 异步重试: 两次之间等待而不占住调用线程
            var watch = System.Diagnostics.Stopwatch.StartNew();
            Task<bool> retried = ProjectTry.TrySafeCallAsync_tryN(1, () => Task.FromException(new Exception()), null, 1);
            Task<int> retriedValue = ProjectTry.TrySafeCallAsync_tryN<int>(1, () => Task.FromException<int>(new Exception()), null, 1);
            Assert.True(watch.ElapsedMilliseconds < 500, watch.ElapsedMilliseconds + " ms");
            Assert.False(retried.Result);
            Assert.Equal(0, retriedValue.Result);
        }

        [Fact]
        public void DoLockedTask_LocksDuringTaskAndUnlocksAfterThrow()
        {
            RunStaOwnContext(frm =>
            {
                var edit = new ButtonEdit();
                var button = new SimpleButton();
                var layout = new DevExpress.XtraLayout.LayoutControl();
                frm.Controls.AddRange(new Control[] { edit, button, layout });

                Assert.Throws<InvalidOperationException>(() => edit.DoLockedTask(() =>
                {
                    Assert.True(edit.Properties.ReadOnly);
                    throw new InvalidOperationException();
                }));
                Assert.False(edit.Properties.ReadOnly);

                layout.DoLockedTask(() => Assert.False(layout.Enabled));
                Assert.True(layout.Enabled);

                bool bLocked = false;
                Task task = button.DoLockedTaskAsync(async () =>
                {
                    bLocked = !button.Enabled;
                    await Task.Delay(10);
                    throw new InvalidOperationException();
                });
                Pump(task);
                Assert.True(task.IsFaulted);
                Assert.True(bLocked);
                Assert.True(button.Enabled);

                task = edit.DoLockedTaskAsync(() => Task.Run(() => throw new InvalidOperationException()));
                Pump(task);
                Assert.True(task.IsFaulted);
                Assert.False(edit.Properties.ReadOnly);
            });
        }

        [Fact]
        public void DoBestSmooth_LaysOutOnceAfterAction()
        {
            RunSta(() =>
            {
                using (var frm = new Form { ClientSize = new System.Drawing.Size(300, 200) })
                {
                    frm.Show();
                    var panel = new Panel { Dock = DockStyle.Fill, Size = new System.Drawing.Size(10, 10) };
                    frm.DoBestSmooth(() =>
                    {
                        frm.Controls.Add(panel);
                        Assert.Equal(10, panel.Width);
                    });
                    Assert.Equal(300, panel.Width);
                }
            });
        }
    }
}
