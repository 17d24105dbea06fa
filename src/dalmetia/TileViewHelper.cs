using DevExpress.XtraGrid.Views.Tile;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using dalmetia.Polices;
using dalmetia.Schemes;

namespace dalmetia
{
    ///<summary>
    /// 卡片视图（TileView）助手
    ///</summary>
    public static class TileViewExtensions_BindEvent_CustomDrawEmptyForeground
    {
        ///<summary>
        /// 没有数据时显示文字
        ///</summary>
        ///<param name="text">要显示的字</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void BindEvent_CustomDrawEmptyForeground(this TileView view, string text = "没有数据!")
        {
            view.CustomDrawEmptyForeground += (sender, e) =>
            {
                if (view.RowCount > 0)
                {
                    return;
                }
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                System.Drawing.Rectangle textBounds = new System.Drawing.Rectangle(e.Bounds.Left, e.Bounds.Top + 30, e.Bounds.Width, e.Bounds.Height - 30);
                TextRenderer.DrawText(e.Graphics, text, e.Appearance.Font, textBounds, e.Appearance.ForeColor, flags);
            };
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PostConnection()
        {
            return true;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CollectConnection()
        {
        }
            

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloneConnection()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AwakeConnection()
        {
        }
    }
}
