using System;

internal sealed class ConnectionGetter
{
    internal static ConnectionGetter ChangeWrapper = new ConnectionGetter();

    internal static Type ConcatInterceptor(RuntimeTypeHandle handle, ConnectionGetter proxy)
    {
        return Type.GetTypeFromHandle(handle);
    }
}
