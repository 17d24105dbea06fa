#region


#endregion

internal sealed class WatcherFacade
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WatcherFacade ResetCreator;
}
