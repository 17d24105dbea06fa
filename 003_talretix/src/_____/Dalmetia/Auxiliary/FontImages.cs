using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    /// <summary>
    /// Provides easy access to the icon fonts
    /// </summary>
    public abstract class FontImages
    {
        private static readonly PrivateFontCollection FontCollection;
        private static readonly Dictionary<string, Font> FontCache;
        private static readonly Dictionary<string, Font> SizedFontCache;
        private static Dictionary<int, float> FontFactors;

        public static FontFamily FontAwesome
        {
            get { return null; }
        }

        public static FontFamily ElegantIcons
        {
            get { return null; }
        }

        public static Icon GetIcon(FontIcons icon, int size = 32, Color? padding = null, Color? foreground = null)
        {
            return null;
        }

        public static Bitmap GetImage(FontIcons icon, int size = 32, Color? padding = null, Color? foreground = null)
        {
            return null;
        }
    }

    public class RepositoryPlug
    {
        /// <summary>
        /// 金额
        /// </summary>
        public static RepositoryItemTextEdit GetMoneyPlug(int decimals = 2)
        {
            var ii = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ii.Mask.EditMask = "c" + decimals.ToString();
            ii.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ii.Mask.UseMaskAsDisplayFormat = true;
            return ii;
        }

        /// <summary>
        /// 数量，整型
        /// </summary>
        /// <returns></returns>
        public static RepositoryItemTextEdit GetIntPlug()
        {
            var ii = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ii.Mask.EditMask = "n0";
            ii.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ii.Mask.UseMaskAsDisplayFormat = true;
            ii.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            return ii;
        }

        /// <summary>
        /// 小数，数量
        /// </summary>
        public static RepositoryItemTextEdit GetDecimalPlug(int decimals = 3)
        {
            var ii = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ii.Mask.EditMask = "n" + decimals.ToString();
            ii.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ii.Mask.UseMaskAsDisplayFormat = true;
            ii.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            return ii;
        }

        /// <summary>
        /// 字符串，没有特殊输入规则
        /// </summary>
        public static RepositoryItemTextEdit GetStringPlug(int length = 0)
        {
            var ii = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            if (length > 0)
            {
                ii.MaxLength = length;
            }
            return ii;
        }

        public static RepositoryItemComboBox GetComboBoxPlug(DevExpress.XtraEditors.Controls.ButtonPredefines buttonKind = (DevExpress.XtraEditors.Controls.ButtonPredefines)9, int index = 0)
        {
            var comboBox = new RepositoryItemComboBox();
            while (comboBox.Buttons.Count <= index)
            {
                comboBox.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            }
            comboBox.Buttons[index].Kind = buttonKind;
            return comboBox;
        }

        /// <summary>
        /// 弹出带有 memoEdit 文本选择框
        /// </summary>
        public static DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit GetMemoEditPlug(int option)
        {
            var ii = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            ii.AutoHeight = false;

            ii.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ii.ImmediatePopup = false;
            if (option > 0)
            {
                ii.MaxLength = option;
            }
            return ii;
        }
    }


}
