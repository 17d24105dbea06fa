using System;
using System.Windows.Forms;

namespace dalmetia
{
    public static class ControlExtensions_BestSmooth
    {
        public static void DoBestSmooth(this Control control, Action action)
        {
            control.SuspendLayout();
            try
            {
                action();
            }
            finally
            {
                control.ResumeLayout(true);
                control.Invalidate(true);
            }
        }

    }

   
}
