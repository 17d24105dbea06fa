namespace JdLinkApp.Composer
{
    internal class ImporterTest
    {
        #region Annotation Class 
        internal static object _AnnotationTest;
        #endregion

        #region Method Class
        internal static void SelectRecord(int typemdt) { }
        #endregion

        #region Receiver Class
        private static object CompareStub;
        #endregion

        public ImporterTest() { }

        #region Static Class 
        static ImporterTest()
        {
            JdLinkApp.Exporters.StringTable.InterruptSpecification();
            JdLinkApp.Exporters.StringTable.ExcludeSpecification();
            InterruptStub();
            StopStub();
            _AnnotationTest = GetModulesProxy.GetModules(TypeAssemblyProxy.GetAssembly(GetTypeFromHandleProxy.GetTypeFromHandle(typeof(ImporterTest).TypeHandle, GetTypeFromHandleProxy.Instance), TypeAssemblyProxy.Instance), GetModulesProxy.Instance);
        }

        internal static bool GetStub() { return true; }

        internal static ImporterTest CalcStub() { return null; }

        internal static void InterruptStub() { }

        internal static void StopStub() { }
        #endregion
    }
}
