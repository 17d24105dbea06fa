#region


#endregion

internal sealed class ValueCode
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static ValueCode RunTests;
}
