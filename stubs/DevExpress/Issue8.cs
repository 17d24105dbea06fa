// Stand-in for DevExpress members the dalmetia dialogs use (item caption above its control)
namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }
}

namespace DevExpress.XtraLayout
{
    public partial class LayoutControlItem
    {
        /// <summary>标题的位置: Top 时画在控件上方</summary>
        public DevExpress.Utils.Locations TextLocation { get; set; }
    }
}
