#region


#endregion

internal sealed class WrapperCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WrapperCode ExcludeMapper;
}
