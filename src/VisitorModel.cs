#region


#endregion

internal sealed class VisitorModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static VisitorModel CreateTemplate;
}
