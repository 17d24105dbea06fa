#region


#endregion

internal sealed class UtilsModel
{
    /// <summary>
    /// Both static fields start null, and setting one never sets the other.
    /// </summary>
    internal static UtilsModel RateValue;
    internal static UtilsModel CustomizeValue;
}
