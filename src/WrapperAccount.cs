#region


#endregion

internal sealed class WrapperAccount
{
    /// <summary>
    /// Both static fields start null, and setting one never sets the other.
    /// </summary>
    internal static WrapperAccount PublishInterpreter;
    internal static WrapperAccount InstantiateParam;
}
