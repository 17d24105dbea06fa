#region


#endregion

internal sealed class TokenizerFacade
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static TokenizerFacade InsertParser;
}
