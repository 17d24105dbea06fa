
internal sealed class GetterManager
{
    internal static GetterManager MapInterceptor = new GetterManager();

    internal static bool ConcatInterceptor(bool value, GetterManager proxy)
    {
        return !value;
    }
}
