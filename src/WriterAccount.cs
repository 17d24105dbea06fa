#region


#endregion

internal sealed class WriterAccount
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WriterAccount PostInfo;
}
