#region


#endregion

internal sealed class WriterMap
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WriterMap RegisterModel;
}
