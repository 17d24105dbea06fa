#region


#endregion

internal sealed class WorkerMap
{
    /// <summary>
    /// Both static fields start null, and setting one never sets the other.
    /// </summary>
    internal static WorkerMap RunAccount;
    internal static WorkerMap MovePage;
}
