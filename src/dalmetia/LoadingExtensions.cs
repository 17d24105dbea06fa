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
        /// <param name="var1"></param>
        /// <param name="visitor"></param>
        /// <param name="dir"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SplashScreenManager WaitLoading(Form var1, string visitor = "请等待", string dir = "加载中...")
        {
            MahPleaseWaitForm mahPleaseWaitForm = new MahPleaseWaitForm
            {
                lblStatus = { Text = visitor },
                lblContent = { Text = dir }
            };
            SplashScreenManager splashScreenManager = new SplashScreenManager(var1, typeof(MahPleaseWaitForm), true, true)
            {
                ClosingDelay = 1000
            };
            mahPleaseWaitForm.processPanel.StateInitial();
            splashScreenManager.ShowWaitForm();
            splashScreenManager.SetWaitFormCaption(visitor);
            splashScreenManager.SetWaitFormDescription(dir);
            var1.Activate();
            return splashScreenManager;
        }

        /// <summary>
        /// 关闭等待窗口
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseWaitForm(SplashScreenManager instance)
        {
            if (instance != null)
            {
                instance.CloseWaitForm();
            }
        }
    }
}
