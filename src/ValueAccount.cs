#region


#endregion

internal sealed class ValueAccount
{
    /// <summary>
    /// All eight static fields start null, and each must be assigned on its own.
    /// </summary>
    internal static ValueAccount TestCode;
    internal static ValueAccount NewInfo;
    internal static ValueAccount ForgotInfo;
    internal static ValueAccount ForgotPrinter;
    internal static ValueAccount VisitPool;
    internal static ValueAccount ComparePool;
    internal static ValueAccount EnablePool;
    internal static ValueAccount PushParser;
}
