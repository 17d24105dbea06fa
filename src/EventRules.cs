using System;

internal sealed class EventRules
{
    internal static EventRules InterruptModel = new EventRules();

    internal static void ConcatInterceptor(AppDomain domain, ResolveEventHandler handler, EventRules proxy)
    {
        domain.AssemblyResolve += handler;
    }
}
