using System.Windows.Forms;
namespace dalmetia
{
    public class DataGridViewSetting
    {
        internal static DataGridViewSetting RevertAnnotation;

        public static void Setting(DataGridView reference)
        {
            reference.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            reference.AutoGenerateColumns = false;//不自动产生列 

            reference.ColumnHeadersVisible = true;

            reference.RowHeadersVisible = false;//隐藏行表头 

            reference.RowHeadersWidth = 6;//设置行头宽度
            reference.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightBlue;
            reference.RowPostPaint += delegate (object sender, DataGridViewRowPostPaintEventArgs e) {
                //行标头显示行号
                if (!reference.RowHeadersVisible)
                {
                    return;
                }
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, reference.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), reference.RowHeadersDefaultCellStyle.Font, rect, reference.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            };

            //增加列头

            DataGridViewTextBoxColumn qdate = new DataGridViewTextBoxColumn { HeaderText = "", Width = 140 };
            reference.Columns.Add(qdate);

            DataGridViewTextBoxColumn event_type_id = new DataGridViewTextBoxColumn { HeaderText = "快速配置", Width = 180 };
            reference.Columns.Add(event_type_id);
        }

        public static void Clear(DataGridView ident)
        {
            ident.Rows.Clear();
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
