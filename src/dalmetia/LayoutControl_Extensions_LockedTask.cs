using DevExpress.XtraLayout;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace dalmetia
{
    /// <summary>
    /// 带线程锁的UI控件扩展方法。
    /// 传递Action指針
    /// </summary>
    public static class LayoutControl_Extensions_LockedTask
    {
        static LayoutControl_Extensions_LockedTask()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            LogoutRules();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            ViewRules();
            return;
        }

        internal static void SortRules(object a)
        { }

        internal static bool FindRules()
        {
            return true;
        }


        internal static void LogoutRules()
        { }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoLockedTask(this LayoutControl setup, Action selection)
        {
            if (setup.InvokeRequired)
                setup.Invoke(new Action(() => setup.Enabled = false));
            else
                setup.Enabled = false;
            try
            {
                selection();
            }
            finally
            {
                if (setup.InvokeRequired)
                    setup.Invoke(new Action(() => setup.Enabled = true));
                else
                    setup.Enabled = true;
            }
        }

        internal static void ViewRules()
        { }


        public static async Task DoLockedTaskAsync(this LayoutControl first, Func<Task> col)
        {
            await Task.Run(() =>
            {
                if (first.InvokeRequired)
                {//同步
                    first.Invoke(new Action(() => first.Enabled = false));
                }
                else
                {//异步
                    first.Enabled = false;
                }
            });
            try
            {
                await col();
            }
            finally
            {
                await Task.Run(() =>
                {
                    if (first.InvokeRequired)
                    {//同步
                        first.Invoke(new Action(() => first.Enabled = true));
                    }
                    else
                    {//异步
                        first.Enabled = true;
                    }
                });
            }
        }
    }
}
