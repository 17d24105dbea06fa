#region


#endregion

internal sealed class WatcherMap
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WatcherMap CancelField;
}
