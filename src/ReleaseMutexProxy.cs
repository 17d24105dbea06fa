using System.Threading;

internal sealed class ReleaseMutexProxy
{
    internal static ReleaseMutexProxy Instance = new ReleaseMutexProxy();

    internal static void ReleaseMutex(Mutex mutex, ReleaseMutexProxy proxy)
    {
        mutex.ReleaseMutex();
    }
}
