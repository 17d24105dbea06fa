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

        static FontImages()
        {
            FontCollection = new PrivateFontCollection();
            FontCache = new Dictionary<string, Font>();
            SizedFontCache = new Dictionary<string, Font>();
            FontFactors = new Dictionary<int, float>();
            //图标字体文件放在程序目录下; 没有时用默认字体 (图标画不出来)
            foreach (string file in new[] { "fontawesome-webfont.ttf", "ElegantIcons.ttf" })
            {
                string path = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, file);
                if (System.IO.File.Exists(path))
                    FontCollection.AddFontFile(path);
            }
        }

        private static FontFamily GetFamily(string name)
        {
            foreach (FontFamily family in FontCollection.Families)
            {
                if (family.Name == name)
                    return family;
            }
            return FontFamily.GenericSansSerif;
        }

        public static FontFamily FontAwesome
        {
            get { return GetFamily("FontAwesome"); }
        }

        public static FontFamily ElegantIcons
        {
            get { return GetFamily("ElegantIcons"); }
        }

        public static Icon GetIcon(FontIcons icon, int size = 32, Color? padding = null, Color? foreground = null)
        {
            using (Bitmap image = GetImage(icon, size, padding, foreground))
            {
                return Icon.FromHandle(image.GetHicon());
            }
        }

        /// <summary>
        /// 把图标字符画到 size x size 的图上: 背景 padding (默认透明), 前景 foreground (默认黑色)
        /// </summary>
        public static Bitmap GetImage(FontIcons icon, int size = 32, Color? padding = null, Color? foreground = null)
        {
            int code = (int)icon;
            // FontAwesome 的字符从 0xF000 起, 其余是 ElegantIcons
            FontFamily family = code >= 0xF000 ? FontAwesome : ElegantIcons;
            string text = char.ConvertFromUtf32(code);
            Bitmap image = new Bitmap(size, size, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(image))
            using (Brush brush = new SolidBrush(foreground ?? Color.Black))
            {
                g.Clear(padding ?? Color.Transparent);
                g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                Font font = GetSizedFont(g, family, text, code, size);
                SizeF measured = g.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic);
                g.DrawString(text, font, brush, (size - measured.Width) / 2, (size - measured.Height) / 2, StringFormat.GenericTypographic);
            }
            return image;
        }

        // 字号: 让图标正好放进 size 见方; 每个图标的缩放比例只量一次
        private static Font GetSizedFont(Graphics g, FontFamily family, string text, int code, int size)
        {
            if (!FontCache.TryGetValue(family.Name, out Font baseFont))
                FontCache[family.Name] = baseFont = new Font(family, 100, GraphicsUnit.Pixel);
            if (!FontFactors.TryGetValue(code, out float factor))
            {
                SizeF measured = g.MeasureString(text, baseFont, PointF.Empty, StringFormat.GenericTypographic);
                FontFactors[code] = factor = 100 / System.Math.Max(1f, System.Math.Max(measured.Width, measured.Height));
            }
            string key = family.Name + ":" + code + ":" + size;
            if (!SizedFontCache.TryGetValue(key, out Font font))
                SizedFontCache[key] = font = new Font(family, size * factor, GraphicsUnit.Pixel);
            return font;
        }
    }

    public class RepositoryPlug
    {
        /// <summary>
        /// 金额
        /// </summary>
        public static RepositoryItemTextEdit GetMoneyPlug(int decimals = 2)
        {
            var reposItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            reposItem.Mask.EditMask = "c" + decimals.ToString();
            reposItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            reposItem.Mask.UseMaskAsDisplayFormat = true;
            return reposItem;
        }

        /// <summary>
        /// 数量，整型
        /// </summary>
        /// <returns></returns>
        public static RepositoryItemTextEdit GetIntPlug()
        {
            var reposItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            reposItem.Mask.EditMask = "n0";
            reposItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            reposItem.Mask.UseMaskAsDisplayFormat = true;
            reposItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            return reposItem;
        }

        /// <summary>
        /// 小数，数量
        /// </summary>
        public static RepositoryItemTextEdit GetDecimalPlug(int decimals = 3)
        {
            var reposItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            reposItem.Mask.EditMask = "n" + decimals.ToString();
            reposItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            reposItem.Mask.UseMaskAsDisplayFormat = true;
            reposItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            return reposItem;
        }

        /// <summary>
        /// 字符串，没有特殊输入规则
        /// </summary>
        public static RepositoryItemTextEdit GetStringPlug(int length = 0)
        {
            var reposItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            if (length > 0)
            {
                reposItem.MaxLength = length;
            }
            return reposItem;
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
        public static DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit GetMemoEditPlug(int length)
        {
            var reposItem = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            reposItem.AutoHeight = false;

            reposItem.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            reposItem.ImmediatePopup = false;
            if (length > 0)
            {
                reposItem.MaxLength = length;
            }
            return reposItem;
        }
    }


}
