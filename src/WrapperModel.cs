#region


#endregion

internal sealed class WrapperModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WrapperModel StopParam;
}
