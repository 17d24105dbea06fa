using System.Threading;

internal sealed class AlgoManager
{
    internal static AlgoManager AddModel = new AlgoManager();

    internal static void ConcatInterceptor(Mutex mutex, AlgoManager proxy)
    {
        mutex.ReleaseMutex();
    }
}
