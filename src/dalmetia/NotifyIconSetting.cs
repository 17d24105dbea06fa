using System.Windows.Forms;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace dalmetia 
{
    public class NotifyIconSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Setting(NotifyIcon notifyIcon, Form form, string text)
        {
            notifyIcon.Visible = true;
            notifyIcon.Text = text;
            notifyIcon.MouseClick += delegate (object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (form.WindowState == FormWindowState.Minimized)
                        form.WindowState = FormWindowState.Normal;
                    else
                        form.WindowState = FormWindowState.Minimized;
                    form.Activate();
                }
            };
        }
    }
}
