#region


#endregion

internal sealed class UtilsFacade
{
    internal static UtilsFacade DeleteParser;
}
