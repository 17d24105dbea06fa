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
        public static void DoLockedTask(this SimpleButton spec, Action connection)
        {
            if (spec.InvokeRequired)
                spec.Invoke(new Action(() => spec.Enabled = false));
            else
                spec.Enabled = false;
            try
            {
                connection();
            }
            finally
            {
                if (spec.InvokeRequired)
                    spec.Invoke(new Action(() => spec.Enabled = true));
                else
                    spec.Enabled = true;
            }
        }


        public static async Task DoLockedTaskAsync(this SimpleButton info, Func<Task> connection)
        {
            if (info.InvokeRequired)
                info.Invoke(new Action(() => info.Enabled = false));
            else
                info.Enabled = false;
            try
            {
                await connection();
            }
            finally
            {
                if (info.InvokeRequired)
                    info.Invoke(new Action(() => info.Enabled = true));
                else
                    info.Enabled = true;
            }
        }
    }
}
