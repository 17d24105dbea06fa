#region 命名空间


#endregion

namespace dalmetia
{
    /// <summary>
    /// 对话框的运行模式
    /// </summary>
    public enum EDialogRunMode
    {
        /// <summary>
        /// 添加模式
        /// </summary>
        eAddMode = 1,

        /// <summary>
        /// 复制添加模式
        /// </summary>
        eCopyAddModel = 2,

        /// <summary>
        /// 修改模式
        /// </summary>
        eMofifyMode = 3,

        /// <summary>
        /// 只读模式
        /// </summary>
        eReadOnlyMode = 4
    }
}
