using System;
using System.Reflection;

internal sealed class StrategyRules
{
    internal static StrategyRules LoginModel = new StrategyRules();

    internal static Assembly ConcatInterceptor(Type type, StrategyRules proxy)
    {
        return type.Assembly;
    }
}
