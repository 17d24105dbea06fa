using System.Windows.Forms;
namespace dalmetia
{
    public class DataGridViewSetting
    {
        internal static DataGridViewSetting RevertAnnotation;

        public static void Setting(DataGridView view)
        {
            view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            view.AutoGenerateColumns = false;//不自动产生列 

            view.ColumnHeadersVisible = true;

            view.RowHeadersVisible = false;//隐藏行表头 

            view.RowHeadersWidth = 6;//设置行头宽度
            view.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightBlue;
            view.RowPostPaint += delegate (object sender, DataGridViewRowPostPaintEventArgs e) {
                //行标头显示行号
                if (!view.RowHeadersVisible)
                {
                    return;
                }
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, view.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), view.RowHeadersDefaultCellStyle.Font, rect, view.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            };

            //增加列头

            DataGridViewTextBoxColumn qdate = new DataGridViewTextBoxColumn { HeaderText = "", Width = 140 };
            view.Columns.Add(qdate);

            DataGridViewTextBoxColumn event_type_id = new DataGridViewTextBoxColumn { HeaderText = "快速配置", Width = 180 };
            view.Columns.Add(event_type_id);
        }

        public static void Clear(DataGridView view)
        {
            view.Rows.Clear();
        }

        internal static bool UpdateClient()
        {
            return true;
        }

        internal static DataGridViewSetting AssetClient()
        {
            return null;
        }

        internal static void RestartClient()
        {
        }

        internal static void WriteClient()
        {
        }

        internal static void QueryClient()
        {
        }
    }

}
