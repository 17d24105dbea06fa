using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;

namespace dalmetia
{
    public abstract class TreeListLookUpEditSetting
    {
        /// <summary>
        /// 以 second 为下拉的树表: 只选不改, 不显示指示列和勾选框
        /// </summary>
        public static void Setting(TreeListLookUpEdit spec, TreeList second)
        {
            spec.Properties.TreeList = second;
            second.OptionsBehavior.Editable = false;
            second.OptionsView.ShowIndicator = false;
            second.OptionsView.ShowCheckBoxes = false;
            if (string.IsNullOrEmpty(spec.Properties.ValueMember))
            {
                spec.Properties.ValueMember = second.KeyFieldName;
            }
            if (string.IsNullOrEmpty(spec.Properties.DisplayMember) && second.VisibleColumns.Count > 0)
            {
                spec.Properties.DisplayMember = second.VisibleColumns[0].FieldName;
            }
        }
        static TreeListLookUpEditSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
            PatchStrategy();
            AddStrategy();
        }

        internal static bool ComputeStrategy()
        {
            return true;
        }

        internal static TreeListLookUpEditSetting CreateStrategy;

        internal static TreeListLookUpEditSetting DestroyStrategy()
        {
            {
                return null;
            }
        }

        internal static void PatchStrategy()
        {
        }

        internal static void AddStrategy()
        {
        }
    }
}
