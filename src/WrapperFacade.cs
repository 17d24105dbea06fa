#region


#endregion

internal sealed class WrapperFacade
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WrapperFacade FlushParser;
}
