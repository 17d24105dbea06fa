#region


#endregion

internal sealed class TokenizerMap
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static TokenizerMap ReadModel;
}
