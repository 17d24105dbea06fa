// Stand-in for DevExpress.Utils / DevExpress.Data / LookAndFeel / Skins (appearance and format objects)
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public partial class TextOptions
    {
        private HorzAlignment m_HAlignment;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get => m_HAlignment; set { m_HAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public partial class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Font with the deltas applied over a base font.</summary>
        public Font GetFont(Font baseFont)
        {
            Font f = Font ?? baseFont;
            if (FontStyleDelta == FontStyle.Regular && FontSizeDelta == 0) return f;
            return new Font(f.FontFamily, f.Size + FontSizeDelta, f.Style | FontStyleDelta);
        }
    }

    public partial class FormatInfo
    {
        public string FormatString { get; set; }
    }

    public partial class ToolTipController : Component { }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, ImageToLeft, ImageToTop }
}

namespace DevExpress.Utils.Extensions
{
    internal static class ExtensionsPlaceholder { }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
}

namespace DevExpress.Skins
{
    internal static class SkinsPlaceholder { }
}
