using System;

internal sealed class AlgoRules
{
    internal static AlgoRules CalcModel = new AlgoRules();

    internal static AppDomain ConcatInterceptor(AlgoRules proxy)
    {
        return AppDomain.CurrentDomain;
    }
}
