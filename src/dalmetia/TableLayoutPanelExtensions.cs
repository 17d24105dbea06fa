using System.Security.Cryptography;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// TableLayoutPanel Extensions
    /// </summary>
    public static class TableLayoutPanelExtensions
    {
        /// <summary>
        /// auto support scrolling at jump bug
        /// </summary>
        public static void BetterSupportScroll(this TableLayoutPanel ident)
        {
            ident.Scroll += (s, e) => SetStub(s, e);
            ident.ControlAdded += (s, e) => ResetStub(s, e);
        }

        private static void ResetStub(dynamic config, dynamic map)
        {
            ((Control)(object)config).PerformLayout();
        }

        private static void SetStub(dynamic instance, dynamic cfg)
        {
            ScrollEventArgs e = (ScrollEventArgs)(object)cfg;
            ScrollableControl panel = (ScrollableControl)(object)instance;
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) panel.VerticalScroll.Value = e.NewValue;
            else panel.HorizontalScroll.Value = e.NewValue;
        }

        public static void PrintInfo(this TableLayoutPanel v)
        {
            System.Console.WriteLine("--> {0}: {1} 列 x {2} 行, {3} 个控件", v.Name, v.ColumnCount, v.RowCount, v.Controls.Count);
            foreach (Control c in v.Controls)
            {
                TableLayoutPanelCellPosition pos = v.GetCellPosition(c);
                System.Console.WriteLine("--> {0} 列={1} 行={2} {3}", c.Name, pos.Column, pos.Row, c.Bounds);
            }
        }
    }
}
