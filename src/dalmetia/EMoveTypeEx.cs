#region 命名空间

using System;

#endregion

namespace dalmetia
{
    /// <summary>
    /// 为了实现跳转两个步骤中合并的步骤进行编辑扩展而出现的枚举
    /// </summary>
    public enum EMoveTypeEx
    {
        /// <summary>
        ///点击的的处在一个步骤的一半
        /// </summary>
        Half = -1,
        /// <summary>
        /// 点击的操作在一个步骤的内部
        /// </summary>
        Inside = 0,
        /// <summary>
        /// 点击的位置在一个步骤的外部
        /// </summary>
        Outside = 1,
        /// <summary>
        /// 移到目标之前
        /// </summary>
        Before = 2
    }
}
