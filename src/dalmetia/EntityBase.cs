namespace dalmetia
{
    /// <summary>
    /// 实体基类
    /// </summary>
    public class EntityBase
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// 选择框中的选项: 显示名和值
    /// </summary>
    public class CustomNameOption
    {
        public CustomNameOption(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
