using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace dalmetia
{
    /// <summary>
    /// 为对话框返回类型添加相关方法
    /// </summary>
    public static class DialogResultExtensions
    {
        /// <summary>
        /// 检查对话框关闭类型为是
        /// </summary>
        /// <param name="result">对话框的关闭状态类型DialogResult</param>
        /// <returns>返回true</returns>
        public static bool IsTrue(this DialogResult result)
        {
            return result == DialogResult.OK || result == DialogResult.Yes;
        }

        /// <summary>
        /// 检查对话框关闭类型是否是(为)非
        /// </summary>
        /// <param name="result">对话框的关闭状态类型DialogResult</param>
        /// <returns>返回true</returns>
        public static bool IsFalse(this DialogResult result)
        {
            return !result.IsTrue();
        }
    }
}
