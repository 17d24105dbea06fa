namespace dalmetia
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Data.Common;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// 表Grid界面的一些事件设置
    /// </summary>
    public static partial class GridViewSetting_Events
    {
        static GridViewSetting_Events()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            CloneReg();
            AwakeReg();
            GetReg();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PrepareReg()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloneReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetReg()
        {
        }

        /// <summary>
        /// 在显示行标头中自动增加序列号
        /// [begin] RowIndicator
        /// GridView_CustomDrawRowIndicator 在显示行标头中自动增加序列号
        /// [rname=RowIndicator]
        /// </summary>
        /// <param name="view"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawRowIndicator(this GridView view, int minWidth = 50, string indexColumnName = null)
        {
            view.CustomDrawRowIndicator += (sender, e) =>
            {
                string columnName = indexColumnName ?? view.Name;
                if (view.Columns[columnName] != null)
                {
                    view.Columns[columnName].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (minWidth > 0 && e.Info.Bounds.Width < minWidth)
                {
                    view.IndicatorWidth = minWidth;
                }
                if (e.Info.DisplayText == "" && e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            };
        }

        /// <summary>
        /// 给数据列表添加空记录即“没有数据!”的显示
        /// [begin] CustomDrawEmptyForeground
        /// </summary>
        /// <param name="view"></param>
        /// <param name="text"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawEmptyForeground(this GridView view, string text = "没有数据!")
        {
            view.CustomDrawEmptyForeground += (sender, e) =>
            {
                if (view.RowCount > 0)
                {
                    return;
                }
                try
                {
                    TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    Rectangle textBounds = new Rectangle(e.Bounds.Left, e.Bounds.Top + 30, e.Bounds.Width, e.Bounds.Height - 30);
                    TextRenderer.DrawText(e.Graphics, text, e.Appearance.Font, textBounds, e.Appearance.ForeColor, flags);
                }
                catch
                {
                }
            };
        }

        /// <summary>
        /// 在GridView的Footer列中增加合计信息
        /// [begin] CustomDrawFooterCell
        /// GridView_CustomDrawFooterCell 在GridView的Footer列中增加合计信息
        /// [fa_type=EFooterAlignType.eFooterAignSameColumn]
        /// </summary>
        /// <param name="view"></param>
        /// <param name="alignType"></param>
        /// <param name="checkLastSet"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawFooterCell(this GridView view, EFooterAlignType alignType = EFooterAlignType.eFooterAignSameColumn, bool checkLastSet = true)
        {
            view.CustomDrawFooterCell += (sender, e) =>
            {
                if (checkLastSet)
                {
                    if (view.Tag != null && view.Tag.ToString() == "lastSet")
                    {
                        return;
                    }
                }
                else
                {
                    if (e.Info.Bounds.IsEmpty)
                    {
                        return;
                    }
                    if (view.RowCount < 1)
                    {
                        view.OptionsSelection.CellSelect = true;
                        return;
                    }
                    view.OptionsSelection.CellSelect = false;
                }
                if (sender != view)
                {
                    return;
                }
                if (e.Column.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None)
                {
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    return;
                }
                switch (alignType)
                {
                    case EFooterAlignType.eFooterAlignNear:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    case EFooterAlignType.eFooterAlignCener:
                    case EFooterAlignType.eFooterAignAlwaySet:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case EFooterAlignType.eFooterAlignFar:
                    case EFooterAlignType.eFooterAlignAlwayFarest:
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                    default:
                        e.Appearance.TextOptions.HAlignment = e.Column.AppearanceCell.TextOptions.HAlignment;
                        break;
                }
            };
        }

        /// <summary>
        /// 复制GridView中选定区域的内容到剪切板
        /// [begin] CopyCellContent
        /// </summary>
        /// <param name="view"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CopyCellContent(this GridView view)
        {
            view.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.F5)
                {
                    view.BindCommonSearchControl();
                }
            };
        }
    }
}
