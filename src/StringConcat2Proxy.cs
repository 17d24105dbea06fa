
internal sealed class StringConcat2Proxy
{
    internal static StringConcat2Proxy Instance = new StringConcat2Proxy();

    internal static string Concat(string str0, string str1, StringConcat2Proxy proxy)
    {
        return string.Concat(str0, str1);
    }
}
