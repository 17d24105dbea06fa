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
            DescriptorRoleExporter.InterruptSpecification();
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
            string baseName = BaseGetter.ConcatInterceptor(ValManager.ConcatInterceptor(ValManager.ManageManager), BaseGetter.MoveModel);
            string mutexName = RegManager.ConcatInterceptor(baseName, DescriptorRoleExporter.NewSpecification(19764), RegManager.LogoutInterceptor);
            RefManager.ConcatInterceptor(AlgoGetter.ConcatInterceptor(DescriptorRoleExporter.NewSpecification(19802), baseName, DescriptorRoleExporter.NewSpecification(19818), mutexName, AlgoGetter.CalcUtils), DescriptorRoleExporter.NewSpecification(1406), RefManager.CompareManager);
            bool created = false;
            Mutex mutex = new Mutex(true, mutexName, out created);
            if (GetterManager.ConcatInterceptor(created, GetterManager.MapInterceptor))
            {
                CandidateRules.ConcatInterceptor(DescriptorRoleExporter.NewSpecification(19848), CandidateRules.DestroyModel);
                MethodManager.ConcatInterceptor(MethodManager.FillModel);
                return;
            }
            MethodManager.ConcatInterceptor(MethodManager.CompareModel);
            ObserverManager.ConcatInterceptor(false, ObserverManager.GetModel);
            PrinterBridgeMock.ForgotRecord();
            EventRules.ConcatInterceptor(AlgoRules.ConcatInterceptor(AlgoRules.CalcModel), new ResolveEventHandler(CurrentDomain_AssemblyResolve), EventRules.InterruptModel);
            SerializerRules.ConcatInterceptor(ConnectionGetter.ConcatInterceptor(typeof(app.SM.Login.SplashScreen1).TypeHandle, ConnectionGetter.ChangeWrapper), SerializerRules.StopModel);
            app.AppUtils.Run();
            TemplateRules.ConcatInterceptor(app.FrmMain.GetRef(), TemplateRules.CountModel);
            AlgoManager.ConcatInterceptor(mutex, AlgoManager.AddModel);
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, object args)
        {
            return null;
        }
    }
}
