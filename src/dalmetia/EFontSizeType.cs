#region 命名空间


#endregion

namespace dalmetia
{
    /// <summary>
    /// 控件字体的类型枚举
    /// </summary>
    public enum EFontSizeType
    {
        e标准字体 = 9,

        e大号字体 = 10,

        e加大号字体 = 11,

        e特大号字体 = 12,

        /// <summary>
        /// The only value outside 9 to 12, and it sorts below all of them.
        /// </summary>
        e推荐字号=-1
    }
}
