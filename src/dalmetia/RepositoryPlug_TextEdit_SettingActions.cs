using System;
using System.Windows.Forms.VisualStyles;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public static class RepositoryPlug_TextEdit_SettingActions
    {
        /// <summary>
        ///     动态建立 TextEdit的 ValidActions
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public void SettingValidActions(this RepositoryItemTextEdit res, Action<object> visitor, Action<object> comp = null)
        {
            if (visitor != null)
            {
                res.Validating += (sender, e) =>
                {
                    visitor(sender);
                };
            }

            if (comp != null)
            {
                res.KeyDown += (sender, e) =>
                {
                    comp(sender);
                };
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RateAdvisor()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ManageAdvisor()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CountAdvisor()
        {
            return true;
        }
    }
}
