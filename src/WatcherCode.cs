#region


#endregion

internal sealed class WatcherCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WatcherCode CollectPage;
}
