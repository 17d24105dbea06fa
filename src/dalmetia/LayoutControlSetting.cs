namespace dalmetia
{
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraLayout;
    using dalmetia.Schemes;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class LayoutControlSetting
    {
        internal static LayoutControlSetting PrintReg;

        static LayoutControlSetting()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            dalmetia.Polices.AttrServerPolicy.PrintAuthentication();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            ConcatReg();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ListReg()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LayoutControlSetting SelectReg()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DefineReg(object a, ButtonEditEx.EWorkStatus first)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object VerifyReg(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DisableReg(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetReg(object a, bool iskey)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitReg()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConcatReg()
        {
        }

        /// <summary>
        /// 设置表单中所有控件:是否可编辑
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="editable"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(LayoutControl layout, bool editable = false)
        {
            foreach (object item in layout.Controls)
            {
                if (item is LayoutControl layoutControl && layoutControl.Tag != null)
                {
                    layoutControl.BackColor = layoutControl.BackColor;
                    Setting(layoutControl, editable);
                }
                else if (item is DevExpress.XtraEditors.TextEdit textEdit)
                {
                    textEdit.Properties.ReadOnly = !editable;
                }
            }
        }

        /// <summary>
        /// 设置表单中所有控件:只读
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="readOnly"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SettingReadOnly(LayoutControl layout, bool readOnly = true)
        {
            foreach (object item in layout.Controls)
            {
                if (item is LayoutControl layoutControl)
                {
                    layoutControl.BackColor = layoutControl.BackColor;
                    SettingReadOnly(layoutControl, readOnly);
                }
                else if (item is DevExpress.XtraEditors.TextEdit textEdit)
                {
                    textEdit.Properties.ReadOnly = readOnly;
                }
            }
        }
    }
}
