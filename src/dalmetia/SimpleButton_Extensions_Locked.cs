using DevExpress.XtraEditors;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace dalmetia
{
    /// <summary>
    /// 带线程锁的UI控件扩展方法。
    /// 传递Action指针
    /// </summary>
    public static class SimpleButton_Extensions_Locked
    {
        static SimpleButton_Extensions_Locked()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
            PrepareRules();
            CollectRules();
        }

        internal static bool ExcludeRules()
        {
            return true;
        }

        internal static void PrepareRules()
        { }

        internal static void CollectRules()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoLockedTask(this SimpleButton button, Action action)
        {
            if (button.InvokeRequired)
                button.Invoke(new Action(() => button.Enabled = false));
            else
                button.Enabled = false;
            try
            {
                action();
            }
            finally
            {
                if (button.InvokeRequired)
                    button.Invoke(new Action(() => button.Enabled = true));
                else
                    button.Enabled = true;
            }
        }


        public static async Task DoLockedTaskAsync(this SimpleButton button, Func<Task> asyncAction)
        {
            if (button.InvokeRequired)
                button.Invoke(new Action(() => button.Enabled = false));
            else
                button.Enabled = false;
            try
            {
                await asyncAction();
            }
            finally
            {
                if (button.InvokeRequired)
                    button.Invoke(new Action(() => button.Enabled = true));
                else
                    button.Enabled = true;
            }
        }
    }
}
