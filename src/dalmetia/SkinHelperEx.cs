using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using dalmetia.Polices;
using dalmetia.Schemes;

namespace dalmetia
{
    ///<summary>
    ///皮肤帮助类，主要分两块，一块皮肤的切换， 一块换肤前，备份换肤后还原。
    ///</summary>
    public class SkinHelperEx
    {
        static SkinHelperEx FindConnection = null;

        ///<summary>
        ///换皮肤
        ///</summary>
        ///<param name="skinName">皮肤名</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void SkinSetting(string skinName="Lilian")
        {
            UserLookAndFeel.Default.SetSkinStyle(skinName);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SkinHelperEx()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SkinHelperEx()
        {
            AttrServerPolicy.CustomizeAuthentication();
            ReadConnection();
            AttrServerPolicy.AddAuthentication();
            EventBridge.ConnectExporter();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LogoutConnection(int last)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CalculateConnection()
        {
            return true;
        }
            

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SkinHelperEx SortConnection()
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ViewConnection()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadConnection()
        {
        }
    }
}
