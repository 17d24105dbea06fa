using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace dalmetia
{
    public class MRUEditSetting
    {
        internal static MRUEditSetting FlushAnnotation;

        public static void Setting(MRUEdit mruEdit , bool iscfg = true)
        {
            mruEdit.EditValueChanged += delegate(object _obj,EventArgs _e) {
                mruEdit.Properties.Buttons[0].Visible = false;
                mruEdit.Properties.Buttons[1].Visible = false;
            };
        }

        static MRUEditSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            InsertAnnotation();
            EnableAnnotation();
            dalmetia.Schemes.EventBridge.ConnectExporter();
        }

        internal static bool ResolveAnnotation()
        {
            return true;
        }

        internal static MRUEditSetting PublishAnnotation()
        {
            return null;
        }

        internal static void EnableAnnotation()
        {
        }

        internal static void CountAnnotation()
        {
        }

        internal static void InsertAnnotation()
        {
        }
    }


}
