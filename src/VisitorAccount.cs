#region


#endregion

internal sealed class VisitorAccount
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static VisitorAccount CalculateFacade;
}
