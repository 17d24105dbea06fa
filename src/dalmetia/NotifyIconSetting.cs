using System.Windows.Forms;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace dalmetia 
{
    public class NotifyIconSetting 
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public static void Setting(NotifyIcon i, Form ivk, string comp)
        {
            NotifyIcon icon = i;
            icon.Visible = true;
            icon.Text = comp;
            icon.MouseClick += delegate (object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (ivk.WindowState == FormWindowState.Minimized)
                        ivk.WindowState = FormWindowState.Normal;
                    else
                        ivk.WindowState = FormWindowState.Minimized;
                    ivk.Activate();
                }
            };
        }
    }
}
