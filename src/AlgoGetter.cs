
internal sealed class AlgoGetter
{
    internal static AlgoGetter CalcUtils = new AlgoGetter();

    internal static string ConcatInterceptor(string str0, string str1, string str2, string str3, AlgoGetter proxy)
    {
        return string.Concat(str0, str1, str2, str3);
    }
}
