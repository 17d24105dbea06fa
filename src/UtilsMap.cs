#region


#endregion

internal sealed class UtilsMap
{
    /// <summary>
    /// Both static fields start null, and setting one never sets the other.
    /// </summary>
    internal static UtilsMap ReflectAccount;
    internal static UtilsMap SortValue;
}
