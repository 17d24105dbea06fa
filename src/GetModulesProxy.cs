using System.Reflection;

internal sealed class GetModulesProxy
{
    internal static GetModulesProxy Instance = new GetModulesProxy();

    internal static Module[] GetModules(Assembly assembly, GetModulesProxy proxy)
    {
        return assembly.GetModules();
    }
}
