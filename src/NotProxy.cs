
internal sealed class NotProxy
{
    internal static NotProxy Instance = new NotProxy();

    internal static bool Not(bool value, NotProxy proxy)
    {
        return !value;
    }
}
