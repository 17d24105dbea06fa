#region 命名空间


#endregion

namespace dalmetia
{
    /// <summary>
    /// 表格视图运行为
    /// </summary>
    public enum EGridViewRunAs
    {
        /// <summary>
        /// 运行为浏览表格
        /// </summary>
        RunAsReader = 0,

        /// <summary>
        /// 运行为编辑表格
        /// </summary>
        RunAsEditor = 1
    }
}
