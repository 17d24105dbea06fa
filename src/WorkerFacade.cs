#region


#endregion

internal sealed class WorkerFacade
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WorkerFacade PopParser;
}
