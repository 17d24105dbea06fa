#region


#endregion

internal sealed class ValMap
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static ValMap NewAccount;
}
