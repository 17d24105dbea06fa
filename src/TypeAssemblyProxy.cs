using System;
using System.Reflection;

internal sealed class TypeAssemblyProxy
{
    internal static TypeAssemblyProxy Instance = new TypeAssemblyProxy();

    internal static Assembly GetAssembly(Type type, TypeAssemblyProxy proxy)
    {
        return type.Assembly;
    }
}
