namespace dalmetia
{
    /// <summary>
    /// 图标字体中的图标 (字符编码)
    /// </summary>
    public enum FontIcons
    {
    }
}
