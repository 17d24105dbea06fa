#region


#endregion

internal sealed class WorkerAccount
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WorkerAccount ConcatInterpreter;
}
