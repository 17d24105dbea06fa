#region


#endregion

internal sealed class ValModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static ValModel PostParam;
}
