using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;

namespace dalmetia
{
    public abstract class TreeListLookUpEditSetting
    {
        /// <summary>
        /// 以 tree 为下拉的树表: 只选不改, 不显示指示列和勾选框
        /// </summary>
        public static void Setting(TreeListLookUpEdit edit, TreeList tree)
        {
            edit.Properties.TreeList = tree;
            tree.OptionsBehavior.Editable = false;
            tree.OptionsView.ShowIndicator = false;
            tree.OptionsView.ShowCheckBoxes = false;
            if (string.IsNullOrEmpty(edit.Properties.ValueMember))
            {
                edit.Properties.ValueMember = tree.KeyFieldName;
            }
            if (string.IsNullOrEmpty(edit.Properties.DisplayMember) && tree.VisibleColumns.Count > 0)
            {
                edit.Properties.DisplayMember = tree.VisibleColumns[0].FieldName;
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
