#region


#endregion

internal sealed class ValueModel
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static ValueModel ManageInfo;
}
