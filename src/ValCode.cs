#region


#endregion

internal sealed class ValCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static ValCode ManagePrinter;
}
