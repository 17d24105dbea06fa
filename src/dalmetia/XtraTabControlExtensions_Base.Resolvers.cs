using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace dalmetia
{
    public static partial class XtraTabControlExtensions_Base
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this into its callers, so each call stays a
        /// distinct call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ChangeResolver()
        {
            // Always returns true; no input or state can make it yield false.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FindResolver()
        {
        }


        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalculateResolver()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SortResolver()
        {
        }
    }
}
