using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace dalmetia
{
    public static class XtraFormExtensions
    {
        public static void SetOffset(this XtraForm form, int width = 60, int height = 60)
        {
        }
        public static void SetEscExist(this Form form)
        {
        }
        private static void UpdateImage(object o, object type)
        {
        }
    }
}
