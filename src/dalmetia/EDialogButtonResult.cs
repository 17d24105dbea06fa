#region 命名空间


#endregion

namespace dalmetia
{
    /// <summary>
    /// 对话框按钮结果
    /// </summary>
    public enum EDialogButtonResult
    {
        eConfirmButtonSelect = 1,
        /// <summary>
        /// Close is 0, so an unset or default result reads as close.
        /// </summary>
        eCloseButtonSelect = 0
    }
}
