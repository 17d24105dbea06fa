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
        public static void BetterSupportScroll(this TableLayoutPanel panel)
        {
            panel.Scroll += (s, e) => Panel_Scroll(s, e);
            panel.ControlAdded += (s, e) => Panel_ControlAdded(s, e);
        }

        private static void Panel_ControlAdded(dynamic sender, dynamic args)
        {
            ((Control)(object)sender).PerformLayout();
        }

        private static void Panel_Scroll(dynamic sender, dynamic args)
        {
            ScrollEventArgs e = (ScrollEventArgs)(object)args;
            ScrollableControl panel = (ScrollableControl)(object)sender;
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) panel.VerticalScroll.Value = e.NewValue;
            else panel.HorizontalScroll.Value = e.NewValue;
        }

        public static void PrintInfo(this TableLayoutPanel panel)
        {
            System.Console.WriteLine("--> {0}: {1} 列 x {2} 行, {3} 个控件", panel.Name, panel.ColumnCount, panel.RowCount, panel.Controls.Count);
            foreach (Control c in panel.Controls)
            {
                TableLayoutPanelCellPosition pos = panel.GetCellPosition(c);
                System.Console.WriteLine("--> {0} 列={1} 行={2} {3}", c.Name, pos.Column, pos.Row, c.Bounds);
            }
        }
    }
}
