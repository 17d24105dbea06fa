#region


#endregion

internal sealed class ValAccount
{
    /// <summary>
    /// All three static fields start null, and each is assigned on its own.
    /// </summary>
    internal static ValAccount OrderInterpreter;
    internal static ValAccount SearchInterpreter;
    internal static ValAccount PublishListener;
}
