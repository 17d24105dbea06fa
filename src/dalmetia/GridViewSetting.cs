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
        /// <param name="info"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawRowIndicator(this GridView info, int no__ord = 50, string state = null)
        {
            info.CustomDrawRowIndicator += (sender, e) =>
            {
                string columnName = state ?? info.Name;
                if (info.Columns[columnName] != null)
                {
                    info.Columns[columnName].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (no__ord > 0 && e.Info.Bounds.Width < no__ord)
                {
                    info.IndicatorWidth = no__ord;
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
        /// <param name="var1"></param>
        /// <param name="cont"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawEmptyForeground(this GridView var1, string cont = "没有数据!")
        {
            var1.CustomDrawEmptyForeground += (sender, reference) =>
            {
                if (var1.RowCount > 0)
                {
                    return;
                }
                try
                {
                    TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    Rectangle textBounds = new Rectangle(reference.Bounds.Left, reference.Bounds.Top + 30, reference.Bounds.Width, reference.Bounds.Height - 30);
                    TextRenderer.DrawText(reference.Graphics, cont, reference.Appearance.Font, textBounds, reference.Appearance.ForeColor, flags);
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
        /// <param name="ident"></param>
        /// <param name="connection"></param>
        /// <param name="addcontrol"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CustomDrawFooterCell(this GridView ident, EFooterAlignType connection = EFooterAlignType.eFooterAignSameColumn, bool addcontrol = true)
        {
            ident.CustomDrawFooterCell += (sender, reference) =>
            {
                if (addcontrol)
                {
                    if (ident.Tag != null && ident.Tag.ToString() == "lastSet")
                    {
                        return;
                    }
                }
                else
                {
                    if (reference.Info.Bounds.IsEmpty)
                    {
                        return;
                    }
                    if (ident.RowCount < 1)
                    {
                        ident.OptionsSelection.CellSelect = true;
                        return;
                    }
                    ident.OptionsSelection.CellSelect = false;
                }
                if (sender != ident)
                {
                    return;
                }
                if (reference.Column.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None)
                {
                    reference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    return;
                }
                switch (connection)
                {
                    case EFooterAlignType.eFooterAlignNear:
                        reference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        break;
                    case EFooterAlignType.eFooterAlignCener:
                    case EFooterAlignType.eFooterAignAlwaySet:
                        reference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case EFooterAlignType.eFooterAlignFar:
                    case EFooterAlignType.eFooterAlignAlwayFarest:
                        reference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        break;
                    default:
                        reference.Appearance.TextOptions.HAlignment = reference.Column.AppearanceCell.TextOptions.HAlignment;
                        break;
                }
            };
        }

        /// <summary>
        /// 复制GridView中选定区域的内容到剪切板
        /// [begin] CopyCellContent
        /// </summary>
        /// <param name="reference"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BindEvent_CopyCellContent(this GridView reference)
        {
            reference.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.F5)
                {
                    reference.BindCommonSearchControl();
                }
            };
        }
    }
}
