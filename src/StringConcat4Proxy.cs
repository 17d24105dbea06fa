
internal sealed class StringConcat4Proxy
{
    internal static StringConcat4Proxy Instance = new StringConcat4Proxy();

    internal static string Concat(string str0, string str1, string str2, string str3, StringConcat4Proxy proxy)
    {
        return string.Concat(str0, str1, str2, str3);
    }
}
