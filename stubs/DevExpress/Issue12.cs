// Stand-in for DevExpress members used by dalmetia's combo binding, property bags and layout helpers (issue 12)
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class ComboBoxEdit
    {
        /// <summary>选中项: 编辑值是下拉项之一时就是它</summary>
        public object SelectedItem
        {
            get => Properties.Items.Contains(EditValue) ? EditValue : null;
            set => EditValue = value;
        }

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public partial class BarItem
    {
        public object Tag { get; set; }
        public BarItemVisibility Visibility { get; set; }
    }
}
