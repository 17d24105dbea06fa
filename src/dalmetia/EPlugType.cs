#region 命名空间


#endregion

namespace dalmetia
{
    /// <summary>
    /// Members start at 1, so an unset field holds 0, which names no member.
    /// </summary>
    public enum EPlugType
    {
        eMoneyPlug=1,
        eIntPlug=2,
        eDecimalPlug=3,
        eStringPlug=4
        
    }
}
