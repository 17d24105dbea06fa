using System;
using System.Reflection;
using System.Threading;
using JdLinkApp.Importers;
using JdLinkApp.Exporters;

namespace JdLinkApp.Mocks
{

    internal abstract class Program
    {
        internal static object PatchField;

        #region Static Class 
        static Program()
        {
            WrapperSchemaImporter.SearchDispatcher();
            StringTable.InterruptSpecification();
            LogoutField();
            LogoutField();
        }
        #endregion

        #region Method Class
        internal static bool PublishField()
        {
            return true;
        }
        internal static Program ConnectField()
        {
            return null;
        }
        internal static object CloneField(int task_Ptr)
        {
            return null;
        }
        internal static void LogoutField()
        {
        }
        #endregion
        //程序入口点
        [STAThread]
        private static void Main(string[] args)
        {
            WrapperSchemaImporter.SearchDispatcher();
            string baseName = GetFileNameWithoutExtensionProxy.GetFileNameWithoutExtension(ExecutablePathProxy.GetExecutablePath(ExecutablePathProxy.Instance), GetFileNameWithoutExtensionProxy.Instance);
            string mutexName = StringConcat2Proxy.Concat(baseName, StringTable.GetString(19764), StringConcat2Proxy.Instance);
            DebugWriteLineProxy.WriteLine(StringConcat4Proxy.Concat(StringTable.GetString(19802), baseName, StringTable.GetString(19818), mutexName, StringConcat4Proxy.Instance), StringTable.GetString(1406), DebugWriteLineProxy.Instance);
            bool created = false;
            Mutex mutex = new Mutex(true, mutexName, out created);
            if (NotProxy.Not(created, NotProxy.Instance))
            {
                MessageBoxShowProxy.Show(StringTable.GetString(19848), MessageBoxShowProxy.Instance);
                ApplicationActionProxy.Invoke(ApplicationActionProxy.Exit);
                return;
            }
            ApplicationActionProxy.Invoke(ApplicationActionProxy.EnableVisualStyles);
            SetCompatibleTextRenderingDefaultProxy.SetCompatibleTextRenderingDefault(false, SetCompatibleTextRenderingDefaultProxy.Instance);
            PrinterBridgeMock.ForgotRecord();
            AssemblyResolveProxy.AddAssemblyResolve(CurrentDomainProxy.GetCurrentDomain(CurrentDomainProxy.Instance), new ResolveEventHandler(CurrentDomain_AssemblyResolve), AssemblyResolveProxy.Instance);
            ShowSplashFormProxy.ShowForm(GetTypeFromHandleProxy.GetTypeFromHandle(typeof(app.SM.Login.SplashScreen1).TypeHandle, GetTypeFromHandleProxy.Instance), ShowSplashFormProxy.Instance);
            app.AppUtils.Run();
            ApplicationRunProxy.Run(app.FrmMain.GetRef(), ApplicationRunProxy.Instance);
            ReleaseMutexProxy.ReleaseMutex(mutex, ReleaseMutexProxy.Instance);
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, object args)
        {
            return null;
        }
    }
}
