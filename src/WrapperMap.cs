#region


#endregion

internal sealed class WrapperMap
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WrapperMap MoveModel;
}
