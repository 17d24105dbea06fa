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
    public static class ButtonEdit_Extensions_LockedTask
    {
        static ButtonEdit_Extensions_LockedTask()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            DeleteRules();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            ChangeRules();
            return;
        }

        internal static void PushRules(object a)
        { }

        internal static bool WriteRules()
        {
            return true;
        }

        internal static void DeleteRules()
        { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoLockedTask(this ButtonEdit info, Action cfg)
        {
            if (info.InvokeRequired)
                info.Invoke(new Action(() => info.Properties.ReadOnly = true));
            else
                info.Properties.ReadOnly = true;
            try
            {
                cfg();
            }
            finally
            {
                if (info.InvokeRequired)
                    info.Invoke(new Action(() => info.Properties.ReadOnly = false));
                else
                    info.Properties.ReadOnly = false;
            }
        }

        internal static void ChangeRules()
        { }

        public static async Task DoLockedTaskAsync(this ButtonEdit first, Func<Task> connection)
        {
            await Task.Run(() =>
            {
                if (first.InvokeRequired)
                {
                    //同步
                    first.Invoke(new Action(() => first.Properties.ReadOnly = true));
                }
                else
                {
                    //异步
                    first.Properties.ReadOnly = true;
                }
            });

            try
            {
                await connection();
            }
            finally
            {
                await Task.Run(() =>
                {
                    if (first.InvokeRequired)
                    {
                        //同步
                        first.Invoke(new Action(() => first.Properties.ReadOnly = false));
                    }
                    else
                    {
                        //异步
                        first.Properties.ReadOnly = false;
                    }
                });
            }
        }
    }
}
