using dalmetia.Polices;
using System;

namespace dalmetia
{
    public class DalmeTiaConst
    {
        /// <summary>
        /// Runs once, before first use of the type's static members or instances; reading the const
        /// below never triggers it. An exception here leaves the type unusable afterwards.
        /// </summary>
        static DalmeTiaConst()
        {
            AttrServerPolicy.CustomizeAuthentication();
            UpdateRules();
            AttrServerPolicy.AddAuthentication();
            AssetRules();
        }


        /// <summary>
        /// check控件绑定的列名。
        /// check绑定的列类型为：System.Boolean
        /// </summary>
        public const string CheckedColumnFieldName = "bUIChecked";

        internal static void CustomizeState()
        { }

        internal static void RevertState()
        { }

        internal static bool SetState()
        {
            return true;
        }

        internal static DalmeTiaConst CancelState()
        {
            return null;
        }

        internal static void UpdateRules()
        { }

        internal static void AssetRules()
        {  }
        internal static DalmeTiaConst FillState;
    }
}
