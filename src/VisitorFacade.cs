#region


#endregion

internal sealed class VisitorFacade
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static VisitorFacade RunCreator;
}
