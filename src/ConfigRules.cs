using System.Reflection;

internal sealed class ConfigRules
{
    internal static ConfigRules MoveAnnotation = new ConfigRules();

    internal static Module[] ConcatInterceptor(Assembly assembly, ConfigRules proxy)
    {
        return assembly.GetModules();
    }
}
