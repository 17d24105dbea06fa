#region


#endregion

internal sealed class VisitorCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static VisitorCode LoginPage;
}
