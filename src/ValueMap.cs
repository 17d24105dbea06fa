#region


#endregion

internal sealed class ValueMap
{
    /// <summary>
    /// Both static fields start null, and setting one never sets the other.
    /// </summary>
    internal static ValueMap PatchField;
    internal static ValueMap AddField;
}
