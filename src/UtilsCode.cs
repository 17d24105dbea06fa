#region


#endregion

internal sealed class UtilsCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static UtilsCode IncludePrinter;
}
