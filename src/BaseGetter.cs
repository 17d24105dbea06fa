using System.IO;

internal sealed class BaseGetter
{
    internal static BaseGetter MoveModel = new BaseGetter();

    internal static string ConcatInterceptor(string path, BaseGetter proxy)
    {
        return Path.GetFileNameWithoutExtension(path);
    }
}
