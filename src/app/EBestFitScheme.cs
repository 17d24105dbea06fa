#region 命名空间


#endregion

namespace app
{
    /// <summary>
    /// Members start at 1, so an unset field holds 0, which names no member.
    /// </summary>
    public enum EBestFitScheme
    {
        /// <summary>
        /// 禁用
        /// </summary>
        eNever = 1,
        /// <summary>
        /// 只在首次加载Grid控件时
        /// </summary>
        eWhenFirstOpen = 2,
        /// <summary>
        /// 每次加载Grid控件时
        /// </summary>
        eWhenEveryOpen = 3
    }
}
