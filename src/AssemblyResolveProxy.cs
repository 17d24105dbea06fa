using System;

internal sealed class AssemblyResolveProxy
{
    internal static AssemblyResolveProxy Instance = new AssemblyResolveProxy();

    internal static void AddAssemblyResolve(AppDomain domain, ResolveEventHandler handler, AssemblyResolveProxy proxy)
    {
        domain.AssemblyResolve += handler;
    }
}
