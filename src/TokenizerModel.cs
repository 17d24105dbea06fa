#region


#endregion

internal sealed class TokenizerModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static TokenizerModel FlushParam;
}
