#region


#endregion

internal sealed class WorkerCode
{
    /// <summary>
    /// Both static fields start null, and setting one never sets the other.
    /// </summary>
    internal static WorkerCode QueryMapper;
    internal static WorkerCode VerifyPool;
}
