namespace DataCollect.Models
{
    // 版本协商结果
    public enum EVerNegoResult
    {
        Success = 0,
        Refused = 1,
        Failed = 2
    }
}
