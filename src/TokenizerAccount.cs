#region


#endregion

internal sealed class TokenizerAccount
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static TokenizerAccount ForgotInterpreter;
}
