using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    public static class RepositoryPlug_ButtonEdit_SettingActions
    {
        public static void SettingActions(this DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit reposItem, Action<object> onButton, Action<object> onKey)
        {
            if (onButton != null)
            {
                reposItem.ButtonPressed += new ButtonPressedEventHandler((sender, e) =>
                {
                    onButton(sender);
                });
            }

            if (onKey != null)
            {
                reposItem.KeyDown += new KeyEventHandler((sender, e) =>
                {
                    onKey(sender);
                });
            }

            reposItem.Validating += new CancelEventHandler((sender, e) =>
            {
                if (sender is DevExpress.XtraEditors.ButtonEdit buttonEdit)
                {
                    if (buttonEdit.Properties.Buttons.Count == 0)
                    {
                        return;
                    }
                    if (buttonEdit.Properties.Buttons[buttonEdit.Properties.Buttons.Count - 1].Visible == true)
                    {
                        onButton?.Invoke(sender);
                    }
                }
            });
        }
    }
}
