using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 表格水平拉动触发事件
    /// </summary>
    public class GridViewSetting_Scroll
    {
        public delegate void PullEventHandler(object sender, PullEventArgs e);

        //表格水平拉动事件
        [System.ComponentModel.Category("自定义")]
        [System.ComponentModel.Description("表格水平拉动事件")]
        public event PullEventHandler PullEvent;

        private int org_left_column = 0;

        private DevExpress.XtraGrid.Views.Grid.GridView grid;

        /// <summary>
        /// 给表格设置水平拉动情况的检测
        /// </summary>
        /// <param name="view">当前表格</param>
        public static void Setting(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            GridViewSetting_Scroll g = new GridViewSetting_Scroll();

            g.grid = view;

            g.grid.MouseDown += g.Grid_MouseDown;
            g.grid.MouseUp += g.Grid_MouseUp;

            g.PullEvent += (sender, e) =>
            {
                //对齐到最近的列
                int offset = 0;
                foreach (GridColumn column in view.VisibleColumns)
                {
                    int col_width = column.VisibleWidth;
                    if (offset + col_width > view.LeftCoord)
                    {
                        int target_width = view.LeftCoord - offset;
                        if (target_width < col_width / 2)
                        {
                            view.LeftCoord = offset;
                        }
                        else
                        {
                            //多滑动到下一列
                            view.LeftCoord = offset + col_width;
                        }
                        break;
                    }
                    offset += col_width;
                }
            };
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            org_left_column = grid.LeftCoord;
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (PullEvent == null)
            {
                return;
            }

            if (org_left_column < grid.LeftCoord)
            {
                //从左往右
                PullEvent(this, new PullEventArgs(false, grid.LeftCoord - org_left_column));
            }
            else if (org_left_column > grid.LeftCoord)
            {
                //从右往左
                PullEvent(this, new PullEventArgs(true, org_left_column - grid.LeftCoord));
            }
        }
    }

    public class PullEventArgs : EventArgs
    {
        private bool _isToLeft;
        private int _pullLength;


        public bool IsToLeft
        {
            get { return _isToLeft; }
            set { _isToLeft = value; }
        }

        public int PullLength
        {
            get { return _pullLength; }
            set { _pullLength = value; }
        }

        public PullEventArgs(bool isToLeft, int pullLength)
        {

            this._isToLeft = isToLeft;

            this._pullLength = pullLength;


        }
    }
}
