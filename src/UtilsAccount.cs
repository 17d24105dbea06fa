#region


#endregion

internal sealed class UtilsAccount
{
    /// <summary>
    /// Static field starts as null until something assigns it, so check before use.
    /// </summary>
    internal static UtilsAccount MoveInterpreter;
}
