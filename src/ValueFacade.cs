#region


#endregion

internal sealed class ValueFacade
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static ValueFacade ReadCreator;
}
