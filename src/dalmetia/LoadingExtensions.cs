namespace dalmetia
{
    using dalmetia.Forms;
    using DevExpress.XtraSplashScreen;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class LoadingExtensions
    {
        internal static LoadingExtensions InterruptReg;

        static LoadingExtensions()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            CalcReg();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            ConnectReg();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SearchReg()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LoadingExtensions RegisterReg()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalcReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConnectReg()
        {
        }

        /// <summary>
        /// 加载等待框
        ///  [fa_status=请等待] [fa_content=加载中...]
        ///  
        /// </summary>
        /// <param name="form"></param>
        /// <param name="caption"></param>
        /// <param name="description"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SplashScreenManager WaitLoading(Form form, string caption = "请等待", string description = "加载中...")
        {
            MahPleaseWaitForm mahPleaseWaitForm = new MahPleaseWaitForm
            {
                lblStatus = { Text = caption },
                lblContent = { Text = description }
            };
            SplashScreenManager splashScreenManager = new SplashScreenManager(form, typeof(MahPleaseWaitForm), true, true)
            {
                ClosingDelay = 1000
            };
            mahPleaseWaitForm.processPanel.StateInitial();
            splashScreenManager.ShowWaitForm();
            splashScreenManager.SetWaitFormCaption(caption);
            splashScreenManager.SetWaitFormDescription(description);
            form.Activate();
            return splashScreenManager;
        }

        /// <summary>
        /// 关闭等待窗口
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseWaitForm(SplashScreenManager manager)
        {
            if (manager != null)
            {
                manager.CloseWaitForm();
            }
        }
    }
}
