#region


#endregion

internal sealed class WatcherAccount
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WatcherAccount CreateCode;
}
