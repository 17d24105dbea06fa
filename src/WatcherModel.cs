#region


#endregion

internal sealed class WatcherModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WatcherModel TestTemplate;
}
