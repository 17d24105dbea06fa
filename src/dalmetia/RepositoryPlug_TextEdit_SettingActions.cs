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
        static public void SettingValidActions(this RepositoryItemTextEdit reposItem, Action<object> onValidating, Action<object> onKey = null)
        {
            if (onValidating != null)
            {
                reposItem.Validating += (sender, e) =>
                {
                    onValidating(sender);
                };
            }

            if (onKey != null)
            {
                reposItem.KeyDown += (sender, e) =>
                {
                    onKey(sender);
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
