using System.ComponentModel;

namespace dalmetia
{
    public enum BstBtnStyleEnum
    {
        [Description("空样式")]
        Empty = 0,

        [Description("主要样式")]
        Primary = 1,

        [Description("蓝色样式")]
        Blue = 2,

        [Description("深蓝样式")]
        DeepBlue = 3,

        [Description("默认样式")]
        Default = 4,

        [Description("成功样式")]
        Success = 5,

        [Description("信息样式")]
        Info = 6,

        [Description("警告样式")]
        Warning = 7,

        [Description("危险样式")]
        Danger = 8,

        [Description("链接样式")]
        Link = 9,

        [Description("灰色样式")]
        Gray = 10,

        [Description("纯白样式")]
        Pure = 11
    }
}
