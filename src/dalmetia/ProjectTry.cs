using System;
using System.Windows.Forms;
using dalmetia.Schemes;
using dalmetia.Queues;
using dalmetia.Polices;

namespace dalmetia
{
    ///<summary>
    /// 错误处理类,要想可以提示错误，必须有跟自己关联斥候界面父窗口，设置父窗口之间的关系，通过Control.Tag.
    ///</summary>
    public class ProjectTry
    {
        internal static ProjectTry QueryConnection;

        ///<summary>
        ///安全调用(不管发生什么异常都不崩溃)
        ///</summary>
        ///<param name="action">要调用的方法</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool TrySafeCall(Action action, Action<string> onError = null, bool deletestate = false)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                if (onError != null)
                    onError(ex.Message);
                return false;
            }

            return true;
        }


        ///<summary>
        ///安全调用(不管发生什么异常都不崩溃)
        ///</summary>
        ///<param name="action">要调用的方法</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<bool> TrySafeCallAsync(Func<System.Threading.Tasks.Task> action, Action<string> onError = null, bool wanttemp = false)
        {
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                if (onError != null)
                    onError(ex.Message);
                return false;
            }

            return true;
        }


        ///<summary>
        ///安全调用(不管发生什么异常都不崩溃)
        ///</summary>
        ///<param name="func">要调用的方法</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static T TrySafeCall<T>(Func<T> func, Action<string> onError = null, bool isthird = false)
        {
            try
            {
                return func();
            }
            catch (Exception ex)
            {
                if (onError != null)
                    onError(ex.Message);
                return default(T);
            }
        }

        ///<summary>
        ///安全调用(不管发生什么异常都不崩溃)
        ///</summary>
        ///<param name="func">要调用的方法</param> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<T> TrySafeCallAsync<T>(Func<System.Threading.Tasks.Task<T>> func, Action<string> onError = null, bool utilclose = false)
        {
            T result;
            try
            {
                result = await func();
            }
            catch (Exception ex)
            {
                if (onError != null)
                    onError(ex.Message);
                return default(T);
            }

            return result;
        }

        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="action">要调用的方法</param>
        ///<param name="onError">可用来继续做什么事</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool TrySafeCall_tryN(int sleepSeconds, Action action, Action<string> onError = null, int maxTries = 3)
        {
            for (int i = 0; i < maxTries; i++)
            {
                if (TrySafeCall(action, onError))
                    return true;
                else
                {
                    System.Threading.Thread.Sleep(sleepSeconds * 1000);
                }
            }

            return false;
        }


        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="action">要调用的方法</param>
        ///<param name="onError">可用来继续做什么事</param>
        ///<param name="maxTries">最大尝试次数</param>
        ///<param name="sleepSeconds">失败一次睡眠几秒</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<bool> TrySafeCallAsync_tryN(int sleepSeconds, Func<System.Threading.Tasks.Task> action, Action<string> onError = null, int maxTries = 3)
        {
            for (int i = 0; i < maxTries; i++)
            {
                if (await TrySafeCallAsync(action, onError))
                    return true;
                else
                {
                    await System.Threading.Tasks.Task.Delay(sleepSeconds * 1000);
                }
            }

            return false;
        }



        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="func">要调用的方法</param>
        ///<param name="onError">可用来继续做什么事</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static T TrySafeCall_tryN<T>(int sleepSeconds, Func<T> func, Action<string> onError = null, int maxTries = 3)
        {
            for (int i = 0; i < maxTries; i++)
            {
                T result = default(T);

                if (TrySafeCall(() => { result = func(); }, onError) && result != null)
                    return result;
                else
                {
                    System.Threading.Thread.Sleep(sleepSeconds * 1000);
                }
            }
            return default(T);
        }


        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="func">要调用的方法</param> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<T> TrySafeCallAsync_tryN<T>(int sleepSeconds, Func<System.Threading.Tasks.Task<T>> func, Action<string> onError = null, int maxTries = 3)
        {
            for (int i = 0; i < maxTries; i++)
            {
                T result = default(T);

                if (await TrySafeCallAsync(async () => { result = await func(); }, onError) && result != null)
                    return result;
                else
                {
                    await System.Threading.Tasks.Task.Delay(sleepSeconds * 1000);
                }
            }
            return default(T);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProjectTry()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ChangeConnection()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PushConnection()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ProjectTry DeleteConnection()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MoveConnection()
        {
        }
    }
}
