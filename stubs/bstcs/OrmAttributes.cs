// 替身: 作者共享库 bstcs 的 ORM 元数据特性 (模型类上的 Table/PrimaryKey/ComeFrom ...), 只保存参数供反射读取
using System;

namespace bstcs.Util
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFromAttribute : Attribute
    {
        public ComeFromAttribute(string table) { Table = table; }
        public string Table { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFieldAttribute : Attribute
    {
        public ComeFieldAttribute(string field) { Field = field; }
        public string Field { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RemarkAttribute : Attribute
    {
        public RemarkAttribute(string remark) { Remark = remark; }
        public string Remark { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class CharsCountLimitAttribute : Attribute
    {
        public CharsCountLimitAttribute(int count) { Count = count; }
        public int Count { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class HasNewNameAttribute : Attribute
    {
        public HasNewNameAttribute(bool hasNewName) { HasNewName = hasNewName; }
        public bool HasNewName { get; }
    }
}
