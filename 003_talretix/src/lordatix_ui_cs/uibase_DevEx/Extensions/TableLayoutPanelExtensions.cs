using System.Security.Cryptography;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// TableLayoutPanel Extensions
    /// </summary>
    public static class TableLayoutPanelExtensions
    {
        /// <summary>
        /// auto support scrolling at jump bug
        /// </summary>
        public static void BetterSupportScroll(this TableLayoutPanel ident)
        {
        }

        private static void ResetStub(dynamic config, dynamic map)
        {
        }

        private static void SetStub(dynamic instance, dynamic cfg)
        {
        }

        public static void PrintInfo(this TableLayoutPanel v)
        {
        }
    }
}
