using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace dalmetia
{
    public static class XtraFormExtensions
    {
        public static void SetOffset(this XtraForm form, int width = 60, int height = 60)
        {
            //占满屏幕工作区, 四周各留出一半的边距
            System.Drawing.Rectangle area = Screen.FromControl(form).WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new System.Drawing.Rectangle(area.X + width / 2, area.Y + height / 2, area.Width - width, area.Height - height);
        }
        public static void SetEscExist(this Form form)
        {
            form.KeyPreview = true;
            form.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    form.Close();
            };
        }
        private static void UpdateImage(object o, object type)
        {
        }
    }
}
