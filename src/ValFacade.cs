#region


#endregion

internal sealed class ValFacade
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static ValFacade InstantiateParser;
}
