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
            JdLinkApp.Exporters.DescriptorRoleExporter.InterruptSpecification();
            JdLinkApp.Exporters.DescriptorRoleExporter.ExcludeSpecification();
            InterruptStub();
            StopStub();
            _AnnotationTest = ConfigRules.ConcatInterceptor(StrategyRules.ConcatInterceptor(ConnectionGetter.ConcatInterceptor(typeof(ImporterTest).TypeHandle, ConnectionGetter.ChangeWrapper), StrategyRules.LoginModel), ConfigRules.MoveAnnotation);
        }

        internal static bool GetStub() { return true; }

        internal static ImporterTest CalcStub() { return null; }

        internal static void InterruptStub() { }

        internal static void StopStub() { }
        #endregion
    }
}
