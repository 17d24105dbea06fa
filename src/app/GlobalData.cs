using Cross.Models;
using JdLinkApp.Exporters;

namespace app {
    /// <summary>
    /// 全局数据类
    /// </summary>
    public class GlobalData
    {
        //产品对象信息
        static Product2024Model m_ProductObj;

        #region Product Class
        //产品对象
        public static Product2024Model ProductObj
        {
            get { return m_ProductObj; }
            set { m_ProductObj = value; }
        }
        #endregion

        #region Construction Class
        public GlobalData() { }
        #endregion

        #region Static Class 
        static GlobalData()
        {
            StringTable.InterruptSpecification();
            StringTable.ExcludeSpecification();
        }
        #endregion

        #region Delete Class
        internal static void DeleteVisitor()
        {
            
        }
        #endregion

        #region Visit Class
        internal static void VisitVisitor() { }
        internal static bool TestVisitor() { return true; }
        #endregion

        #region Update Class
        internal static GlobalData UpdateVisitor() { return null; }
        internal static GlobalData AwakeVisitor;
        #endregion
    }
}
