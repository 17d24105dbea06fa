using System;
using System.Threading;
using System.Threading.Tasks;

namespace dalmetia
{
    public class UIWaiting
    {
        public static async Task WaitSecondAsync(int nSecond)
        {
            await WaitMiniSecondAsync(nSecond * 1000);
        }
        public static async Task WaitMiniSecondAsync(int nMiniSecond)
        {
            await Task.Delay(nMiniSecond);
        }
        public static void WaitSecond(int nSecond)
        {
            WaitMiniSecond(nSecond * 1000);
        }

        public static void WaitMiniSecond(int nMiniSecond)
        {
            Thread.Sleep(nMiniSecond);
        }

        /// <summary>
        /// Polls every 500 ms until the predicate returns false or nWaitMs elapses, so a timeout
        /// can overshoot by up to 500 ms. A null predicate returns at once. Callers cannot tell a
        /// timeout from a normal stop.
        /// </summary>
        public static async Task WaitMiniSecondAsync(int nWaitMs, Func<bool> actContinueTask, Action<String> actLog)
        {
            DateTime dtmStart = DateTime.Now;
            while (true)
            {
                if (actContinueTask == null || false == actContinueTask())
                {
                    break;
                }
                TimeSpan ts = DateTime.Now - dtmStart;
                if (null != actLog)
                {
                    actLog($"等待登录中...已等待 {(int)ts.TotalSeconds} 秒");
                }
                // Checked after the progress log, so the final pass writes both lines.
                if (ts.TotalMilliseconds >= nWaitMs)
                {
                    if (null != actLog)
                    {
                        actLog($"连接失败！已等待 {(int)ts.TotalSeconds} 秒");
                    }
                    break;
                }
                await Task.Delay(500);
            };
        }
    }
}
