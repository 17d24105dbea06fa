using System;

internal sealed class GetTypeFromHandleProxy
{
    internal static GetTypeFromHandleProxy Instance = new GetTypeFromHandleProxy();

    internal static Type GetTypeFromHandle(RuntimeTypeHandle handle, GetTypeFromHandleProxy proxy)
    {
        return Type.GetTypeFromHandle(handle);
    }
}
