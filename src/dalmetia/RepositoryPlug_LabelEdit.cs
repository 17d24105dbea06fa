using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public static class RepositoryPlug_LabelEdit
    {
        public static void SettingActions(this RepositoryItemHypertextLabel item, Action action)
        {
            item.OpenLink += (sender, e) =>
            {
                e.EditValue = null;
                item.ReadOnly = true;
                action();

            };

        }
    }
}
