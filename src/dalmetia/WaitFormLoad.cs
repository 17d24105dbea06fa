namespace dalmetia
{
    /// <summary>
    /// 加载中等待窗体 (SSM 打开, 当作 WaitFormDialog 使用)
    /// </summary>
    public class WaitFormLoad : WaitFormDialog
    {
        public WaitFormLoad()
        {
        }
    }
}
