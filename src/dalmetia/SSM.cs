using System;
using DevExpress.XtraSplashScreen;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalmetia
{

    public class SSM
    {
        private DevExpress.XtraSplashScreen.SplashScreenManager myScreenManager;

        protected SSM()
        {
        }

        /// <summary>
        /// 打开(同步执行其他程序) 
        /// </summary>
        public static void OpenSSM(Form frm, string strCaption = "请等待", string strDesc = "正在加载中...", Action<SSM> act = null)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager manager;
            if (frm == null)
            {
                manager = new DevExpress.XtraSplashScreen.SplashScreenManager();
            }
            else
            {
                manager = new DevExpress.XtraSplashScreen.SplashScreenManager(frm, typeof(global::dalmetia.WaitFormLoad), true, false);
            }

            var ssm = new SSM();
            ssm.myScreenManager = manager;

            try
            {
                manager.ShowWaitForm();
                manager.SetWaitFormCaption(strCaption);
                manager.SetWaitFormDescription(strDesc);
                act?.Invoke(ssm);
            }
            finally
            {
                ssm.CloseSSM();
                manager.Dispose();
            }
        }


        /// <summary>
        /// 打开(异步执行其他程序) 
        /// </summary>
        public static async Task<bool> OpenSSM_Async(Form frm, string strCaption = "请等待", string strDesc = "正在加载中...", Func<SSM, Task> act = null)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager manager;
            if (frm == null)
            {
                manager = new DevExpress.XtraSplashScreen.SplashScreenManager();
            }
            else
            {
                manager = new DevExpress.XtraSplashScreen.SplashScreenManager(frm, typeof(global::dalmetia.WaitFormLoad), true, false);
            }

            var ssm = new SSM();
            ssm.myScreenManager = manager;

            try
            {
                manager.ShowWaitForm();
                manager.SetWaitFormCaption(strCaption);
                manager.SetWaitFormDescription(strDesc);
                if (act != null)
                {
                    await act(ssm);
                }
                return true;
            }
            finally
            {
                ssm.CloseSSM();
                manager.Dispose();
            }
        }

        public static SSM OpenSSM2(Form frm, string strCaption = "请等待", string strDesc = "正在加载中...")
        {

            DevExpress.XtraSplashScreen.SplashScreenManager manager;
            if (frm == null)
            {
                manager = new DevExpress.XtraSplashScreen.SplashScreenManager();
            }
            else
            {
                manager = new DevExpress.XtraSplashScreen.SplashScreenManager(frm, typeof(global::dalmetia.WaitFormLoad), true, false);
            }

            var ssm = new SSM();
            ssm.myScreenManager = manager;

            manager.ShowWaitForm();
            manager.SetWaitFormCaption(strCaption);
            manager.SetWaitFormDescription(strDesc);
            return ssm;
        }

        /// <summary>
        /// 异步锁定页面，用于较长时间操作使界面锁定
        /// </summary>
        public static Task OpenSSM_LockAsync(Func<WaitFormDialog, Task> act, string strCaption = "请等待", string strDesc = "正在加载中...", bool useLoadForm = false)
        {
            try
            {

                DevExpress.XtraSplashScreen.FormExtInfo info = default;
                if (useLoadForm)
                {
                    info = new DevExpress.XtraSplashScreen.FormExtInfo(typeof(WaitFormLoad))
                    {

                        ClosingDelay = 0,
                        CaptionTransparency = System.Drawing.Color.Transparent
                    };
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowFormEx(info);
                }
                else
                {
                    info = new DevExpress.XtraSplashScreen.FormExtInfo(typeof(global::dalmetia.WaitFormDialog))
                    {
                        ClosingDelay = 0,
                        CaptionTransparency = System.Drawing.Color.Transparent
                    };
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowFormEx(info);
                }

                do
                {
                    if (info.SplashFormVisible)
                    {
                        break;
                    }

                    Task.Delay(1).Wait();
                }
                while (true);

                return Task.Run(async () =>
                {
                    try
                    {

                        SplashScreenManager.Default.SetWaitFormCaption(strCaption);
                        SplashScreenManager.Default.SetWaitFormDescription(strDesc);
                        await act((WaitFormDialog)info.SplashFormInstance);
                    }
                    finally
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseFormExOnThread(info.SplashVisibilityInfo, info.ClosingDelay);
                    }

                });


            }
            catch (Exception)
            {
            }

            return Task.CompletedTask;
        }


        /// <summary>
        /// 更新等待页面的日志值，用于显示执行中事件，比如【正在执行请款】
        /// </summary>
        /// <param name="strCaption"></param>
        public void UpdateLog(string strCaption)
        {


            myScreenManager.SetWaitFormCaption(strCaption);
            myScreenManager.SetWaitFormDescription("");

        }

        public void UpdateLog(string strCaption, string strDesc)
        {
            myScreenManager.SetWaitFormCaption(strCaption);
            myScreenManager.SetWaitFormDescription(strDesc);
        }


        public void CloseSSM()
        {
            if (myScreenManager?.IsSplashFormVisible ?? false)
                myScreenManager.CloseWaitForm();
        }
    }
}
