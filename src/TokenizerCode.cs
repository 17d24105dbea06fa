#region


#endregion

internal sealed class TokenizerCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static TokenizerCode PrintMapper;
}
