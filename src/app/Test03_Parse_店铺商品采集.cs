namespace app
{
    /// <summary>
    /// Test03_Parse_店铺商品采集
    /// </summary>
    public class Test03_Parse_店铺商品采集
    {
        #region Static Class 
        static Test03_Parse_店铺商品采集()
        {
            JdLinkApp.Exporters.StringTable.InterruptSpecification();
            RestartResolver();
        }
        #endregion

        #region Main Class
        public static void TestMain() { }
        public Test03_Parse_店铺商品采集() { }
        #endregion

        #region Getter Class 
        internal static object PopResolver(int task_Ptr) { return null; }
        #endregion

        #region Method Class
        internal static bool WriteResolver() { return true; }
        internal static Test03_Parse_店铺商品采集 PostResolver;
        #endregion

        #region Delete Class
        internal static Test03_Parse_店铺商品采集 RemoveResolver() { return null; }
        #endregion

        #region Update Class
        internal static void RestartResolver() { }
        #endregion
    }
}
