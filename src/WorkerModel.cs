#region


#endregion

internal sealed class WorkerModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WorkerModel InterruptParam;
}
