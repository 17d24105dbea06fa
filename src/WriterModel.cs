#region


#endregion

internal sealed class WriterModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static WriterModel LogoutTests;
}
