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
        ///<param name="res">要调用的方法</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool TrySafeCall(Action res, Action<string> vis = null, bool deletestate = false)
        {
            try
            {
                res();
            }
            catch (Exception ex)
            {
                if (vis != null)
                    vis(ex.Message);
                return false;
            }

            return true;
        }


        ///<summary>
        ///安全调用(不管发生什么异常都不崩溃)
        ///</summary>
        ///<param name="task">要调用的方法</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<bool> TrySafeCallAsync(Func<System.Threading.Tasks.Task> task, Action<string> ord = null, bool wanttemp = false)
        {
            try
            {
                await task();
            }
            catch (Exception ex)
            {
                if (ord != null)
                    ord(ex.Message);
                return false;
            }

            return true;
        }


        ///<summary>
        ///安全调用(不管发生什么异常都不崩溃)
        ///</summary>
        ///<param name="reference">要调用的方法</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static T TrySafeCall<T>(Func<T> reference, Action<string> connection = null, bool isthird = false)
        {
            try
            {
                return reference();
            }
            catch (Exception ex)
            {
                if (connection != null)
                    connection(ex.Message);
                return default(T);
            }
        }

        ///<summary>
        ///安全调用(不管发生什么异常都不崩溃)
        ///</summary>
        ///<param name="res">要调用的方法</param> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<T> TrySafeCallAsync<T>(Func<System.Threading.Tasks.Task<T>> res, Action<string> cfg = null, bool utilclose = false)
        {
            T stattable;
            try
            {
                stattable = await res();
            }
            catch (Exception ex)
            {
                if (cfg != null)
                    cfg(ex.Message);
                return default(T);
            }

            return stattable;
        }

        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="visitor">要调用的方法</param>
        ///<param name="temp">可用来继续做什么事</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool TrySafeCall_tryN(int keymin, Action visitor, Action<string> temp = null, int insert_DEF2At = 3)
        {
            for (int i = 0; i < insert_DEF2At; i++)
            {
                if (TrySafeCall(visitor, temp))
                    return true;
                else
                {
                    System.Threading.Thread.Sleep(keymin * 1000);
                }
            }

            return false;
        }


        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="cfg">要调用的方法</param>
        ///<param name="role">可用来继续做什么事</param>
        ///<param name="indexOfcont2">最大尝试次数</param>
        ///<param name="nextres">失败一次睡眠几秒</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<bool> TrySafeCallAsync_tryN(int nextres, Func<System.Threading.Tasks.Task> cfg, Action<string> role = null, int indexOfcont2 = 3)
        {
            for (int i = 0; i < indexOfcont2; i++)
            {
                if (await TrySafeCallAsync(cfg, role))
                    return true;
                else
                {
                    await System.Threading.Tasks.Task.Delay(nextres * 1000);
                }
            }

            return false;
        }



        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="map">要调用的方法</param>
        ///<param name="res">可用来继续做什么事</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static T TrySafeCall_tryN<T>(int key_High, Func<T> map, Action<string> res = null, int start_value2 = 3)
        {
            for (int i = 0; i < start_value2; i++)
            {
                T dotorder = default(T);

                if (TrySafeCall(() => { dotorder = map(); }, res) && dotorder != null)
                    return dotorder;
                else
                {
                    System.Threading.Thread.Sleep(key_High * 1000);
                }
            }
            return default(T);
        }


        ///<summary>
        ///安全调用(N次尝试)
        ///</summary>
        ///<param name="reg">要调用的方法</param> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static async System.Threading.Tasks.Task<T> TrySafeCallAsync_tryN<T>(int last, Func<System.Threading.Tasks.Task<T>> reg, Action<string> tag = null, int x2 = 3)
        {
            for (int i = 0; i < x2; i++)
            {
                T dotorder = default(T);

                if (await TrySafeCallAsync(async () => { dotorder = await reg(); }, tag) && dotorder != null)
                    return dotorder;
                else
                {
                    await System.Threading.Tasks.Task.Delay(last * 1000);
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
