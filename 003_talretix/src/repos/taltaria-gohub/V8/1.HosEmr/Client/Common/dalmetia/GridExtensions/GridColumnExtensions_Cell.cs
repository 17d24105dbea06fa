using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 按 JSON 规格设置列的单元格 (对齐、背景高亮、必填标记、标签生成、勾选列)
    /// </summary>
    public static class GridColumnExtensions_Cell
    {
        public static void ColumnBackAligment(this GridColumn column, JProperty align)
        {
        }

        public static void CellFilterWithBackLight(this GridColumn column, bool isFixed = false, int rowHandle = 0)
        {
        }

        public static void CellWithRequrieMarker(this GridColumn column)
        {
        }

        public static void CellWithTagCreater(this GridColumn column)
        {
        }

        public static void CellWithCheckSelect(this GridColumn column)
        {
        }
    }
}
