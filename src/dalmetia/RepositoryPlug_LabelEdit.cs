using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public static class RepositoryPlug_LabelEdit
    {
        public static void SettingActions(this RepositoryItemHypertextLabel reposItem, Action action)
        {
            reposItem.OpenLink += (sender, e) =>
            {
                e.EditValue = null;
                reposItem.ReadOnly = true;
                action();

            };

        }
    }
}
