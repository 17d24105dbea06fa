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
        public static void DoLockedTask(this LayoutControl layout, Action action)
        {
            if (layout.InvokeRequired)
                layout.Invoke(new Action(() => layout.Enabled = false));
            else
                layout.Enabled = false;
            try
            {
                action();
            }
            finally
            {
                if (layout.InvokeRequired)
                    layout.Invoke(new Action(() => layout.Enabled = true));
                else
                    layout.Enabled = true;
            }
        }

        internal static void ViewRules()
        { }


        public static async Task DoLockedTaskAsync(this LayoutControl layout, Func<Task> asyncAction)
        {
            await Task.Run(() =>
            {
                if (layout.InvokeRequired)
                {//同步
                    layout.Invoke(new Action(() => layout.Enabled = false));
                }
                else
                {//异步
                    layout.Enabled = false;
                }
            });
            try
            {
                await asyncAction();
            }
            finally
            {
                await Task.Run(() =>
                {
                    if (layout.InvokeRequired)
                    {//同步
                        layout.Invoke(new Action(() => layout.Enabled = true));
                    }
                    else
                    {//异步
                        layout.Enabled = true;
                    }
                });
            }
        }
    }
}
