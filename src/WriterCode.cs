#region


#endregion

internal sealed class WriterCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WriterCode RemoveMapper;
}
