using System;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{
    public class OptionCollectionAttribute : Attribute
    {
        private List<object> optionCollection;

        /// <summary>
        /// 初始化选项值并存储到Option里
        /// </summary>
        public OptionCollectionAttribute(params object[] objArr)
        {
            // Null or empty input yields an empty list, so OptionCollection is never null.
            if (objArr != null && objArr.Length > 0)
            {
                optionCollection = objArr.ToList();
            }
            else
            {
                optionCollection = new List<object>();
            }
        }

        public List<object> OptionCollection
        {
            get
            {
                // Returns the stored list itself, so caller changes persist.
                return optionCollection;
            }

            private set { }
        }
    }
}
