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
        }
    }
}
