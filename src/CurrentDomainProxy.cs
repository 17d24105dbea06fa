using System;

internal sealed class CurrentDomainProxy
{
    internal static CurrentDomainProxy Instance = new CurrentDomainProxy();

    internal static AppDomain GetCurrentDomain(CurrentDomainProxy proxy)
    {
        return AppDomain.CurrentDomain;
    }
}
