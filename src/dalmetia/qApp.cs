using System;
using System.Threading;
using System.Windows.Forms;

namespace dalmetia
{
    public class qApp
    {
        public static void DoEvents()
        {
            ThreadWaiting.WaitMs(0, false);
        }
    }

    public class ThreadWaiting
    {
        public static void WaitMs(int milliseconds, bool isWait = true, bool useWaitCursor = false, int interval = 500)
        {
            if (useWaitCursor)
                Cursor.Current = Cursors.WaitCursor;
            DateTime dtEnd = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                int nLeft = (int)(dtEnd - DateTime.Now).TotalMilliseconds;
                if (isWait && nLeft > 0)
                    Thread.Sleep(Math.Min(interval, nLeft));
            }
            while (DateTime.Now < dtEnd);
            if (useWaitCursor)
                Cursor.Current = Cursors.Default;
        }
    }
}
