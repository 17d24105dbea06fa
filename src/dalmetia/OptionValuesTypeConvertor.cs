using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace dalmetia
{

    /// <summary>
    /// 查找系统选项值类型
    /// </summary>
    public class OptionValuesTypeConvertor : StringConverter
    {
        /// <param name="context">描述符上下文，向属性描述符，具有一些属性和方法</param>

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <param name="context">描述符上下文，用于提供</param>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }


        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // 反射
            var props = context.Instance.GetType().GetProperties().Where(info =>
            {
                // 限制找到的一定要实体类型，有label等不默认字段
                if (!typeof(dalmetia.EntityBase).IsAssignableFrom(info.PropertyType))
                    return false;

                // 取命名空间参数的首位数据，如果是 dcosys 的表结构，首位肯定是dcosys
                var nameSpace = info.PropertyType.Namespace?.Split('.')[0];
                if (nameSpace != "dcosys")
                    return false;

                //  限制找到的实体要包含了内外销这种硬性选项的实体
                var option = info.GetCustomAttribute<OptionCollectionAttribute>();
                if (option == null || option.OptionCollection.Count == 0)
                    return false;

                return true;
            }).ToList();

            var property = props.Where(x => context.PropertyDescriptor == null || x.Name == context.PropertyDescriptor.Name).FirstOrDefault();
            if (property == null)
                return base.GetStandardValues(context);

            var options = property
                   .GetCustomAttribute<OptionCollectionAttribute>()
                   .OptionCollection
                   .Select(
                    // 将List中的对象转换至CustomNameOption 实体里，用于选择框上面显示
                        option => new CustomNameOption(option.ToString(), (option as EntityBase)?.ID.ToString() ?? option.ToString()));

            // 存储选项值去StandardValuesCollection
            var values = options
                .Concat(new CustomNameOption[] { new CustomNameOption("(空)", 0.ToString()) }).ToList();

            // 添加空值，区分不同的结果集合
            values.Add(new CustomNameOption("", ""));

            return new StandardValuesCollection(values.ToArray());
        }
    }
}
