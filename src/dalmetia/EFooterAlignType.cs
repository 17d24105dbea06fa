#region 命名空间


#endregion

namespace dalmetia
{
    public enum EFooterAlignType
    {
        /// <summary>
        /// 从左边开始，往右展示，
        /// </summary>
        eFooterAlignNear = 0,

        /// <summary>
        /// 从左边开始，中间展示，
        /// </summary>
        eFooterAlignCener = 1,

        eFooterAlignFar = 2,

        /// <summary>
        /// 与当前Col一致
        /// </summary>
        eFooterAignSameColumn = 3,

        /// <summary>
        /// 总是居中
        /// </summary>
        eFooterAignAlwaySet = 4,

        /// <summary>
        /// 总是靠右
        /// </summary>
        eFooterAlignAlwayFarest = 5
    }
}
