using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;

namespace dalmetia
{
    public abstract class TreeListLookUpEditSetting
    {
        public static void Setting(TreeListLookUpEdit spec, TreeList second)
        {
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
