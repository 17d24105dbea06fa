using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// 单行文本框
    /// </summary>
    public class LineEditEx : TextEdit
    {
    }
}
