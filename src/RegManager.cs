
internal sealed class RegManager
{
    internal static RegManager LogoutInterceptor = new RegManager();

    internal static string ConcatInterceptor(string str0, string str1, RegManager proxy)
    {
        return string.Concat(str0, str1);
    }
}
