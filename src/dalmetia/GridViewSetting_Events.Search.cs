using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static partial class GridViewSetting_Events
    {
        /// <summary>
        /// 打开表格的查找栏
        /// </summary>
        public static void BindCommonSearchControl(this GridView view)
        {
            view.ShowFindPanel();
        }
    }
}
