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
        public static void DoLockedTask(this ButtonEdit buttonEdit, Action action)
        {
            if (buttonEdit.InvokeRequired)
                buttonEdit.Invoke(new Action(() => buttonEdit.Properties.ReadOnly = true));
            else
                buttonEdit.Properties.ReadOnly = true;
            try
            {
                action();
            }
            finally
            {
                if (buttonEdit.InvokeRequired)
                    buttonEdit.Invoke(new Action(() => buttonEdit.Properties.ReadOnly = false));
                else
                    buttonEdit.Properties.ReadOnly = false;
            }
        }

        internal static void ChangeRules()
        { }

        public static async Task DoLockedTaskAsync(this ButtonEdit buttonEdit, Func<Task> asyncAction)
        {
            await Task.Run(() =>
            {
                if (buttonEdit.InvokeRequired)
                {
                    //同步
                    buttonEdit.Invoke(new Action(() => buttonEdit.Properties.ReadOnly = true));
                }
                else
                {
                    //异步
                    buttonEdit.Properties.ReadOnly = true;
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
                    if (buttonEdit.InvokeRequired)
                    {
                        //同步
                        buttonEdit.Invoke(new Action(() => buttonEdit.Properties.ReadOnly = false));
                    }
                    else
                    {
                        //异步
                        buttonEdit.Properties.ReadOnly = false;
                    }
                });
            }
        }
    }
}
