#region


#endregion

internal sealed class VisitorMap
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static VisitorMap OrderMap;
}
