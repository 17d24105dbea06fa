// Stand-in for DevExpress editor settings, drop-down buttons, tool tips and skins (UserLookAndFeel) used by dalmetia's one-call setups
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public partial class EditorButton
    {
        public bool Enabled { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event EventHandler Enter;
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
    }

    public partial class RepositoryItemTextEdit
    {
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
    }

    public partial class RepositoryItemComboBox
    {
        private TextEditStyles m_TextEditStyle;
        public int DropDownRows { get; set; } = 7;
        public TextEditStyles TextEditStyle { get => m_TextEditStyle; set { m_TextEditStyle = value; OnChanged(); } }
    }

    public partial class RepositoryItemSpinEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }

        /// <summary>值落到 [MinValue, MaxValue] (MaxValue 大于 MinValue 时) 并按 IsFloatValue 取整</summary>
        internal decimal Fit(decimal value)
        {
            if (!IsFloatValue) value = decimal.Truncate(value);
            if (MaxValue > MinValue) value = Math.Max(MinValue, Math.Min(MaxValue, value));
            return value;
        }
    }

    public partial class RepositoryItemCheckEdit
    {
        public bool AllowGrayed { get; set; } = true;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public partial class RepositoryItemProgressBar
    {
        /// <summary>标题文字: 默认 "值%", CustomDisplayText 可改</summary>
        internal string GetDisplayText(int value)
        {
            var e = new CustomDisplayTextEventArgs { Value = value, DisplayText = PercentView ? value + "%" : value.ToString() };
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public partial class TextEdit
    {
        private bool IsNumericMask => PropertiesCore is RepositoryItemTextEdit p && p.Mask.MaskType == MaskType.Numeric;

        /// <summary>数字掩码: 文本解析为数字 (不可为空时空文本为 0)</summary>
        private object ParseMasked(string text)
        {
            if (!IsNumericMask) return text;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d)) return d;
            return ((RepositoryItemTextEdit)PropertiesCore).AllowNullInput == DefaultBoolean.False ? (object)0m : null;
        }

        private string DisplayFormatString
        {
            get
            {
                var p = PropertiesCore as RepositoryItemTextEdit;
                return p != null && p.Mask.UseMaskAsDisplayFormat && (p.Mask.MaskType == MaskType.Numeric || p.Mask.MaskType == MaskType.DateTime) ? p.Mask.EditMask : PropertiesCore.DisplayFormat.FormatString;
            }
        }

        // 数字掩码只收数字、符号和小数点
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsNumericMask && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
                && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            PropertiesCore.RaiseEnter(this, e);
        }
    }

    public partial class ComboBoxEdit
    {
        // DisableTextEditor: 只能从下拉选择, 不能键入
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.TextEditStyle != TextEditStyles.Standard) { ReadOnly = true; BackColor = SystemColors.Window; }
        }
    }

    public partial class DropDownButton
    {
        /// <summary>下拉内容 (PopupMenu)</summary>
        public object DropDownControl { get; set; }

        public void ShowDropDown()
        {
            if (DropDownControl is XtraBars.PopupMenu menu) menu.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public partial class CheckEdit
    {
        public CheckEdit() { Properties.LookAndFeel.StyleChanged += (s, e) => FlatStyle = Properties.LookAndFeel.UseWindowsXPTheme ? FlatStyle.System : FlatStyle.Standard; }
    }

    public partial class ProgressBarControl
    {
        // 显示标题: 在进度条上画出 GetDisplayText 的文字
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0x000F || !Properties.ShowTitle) return;
            using (Graphics g = CreateGraphics())
                TextRenderer.DrawText(g, Properties.GetDisplayText(Value), Font, ClientRectangle, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public partial class SplitContainerControl
    {
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)base.FixedPanel; set => base.FixedPanel = (FixedPanel)value; }
    }

    public partial class XtraForm
    {
        // 皮肤: 窗体跟随 UserLookAndFeel.Default 的配色
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplySkin(this, EventArgs.Empty);
            UserLookAndFeel.Default.StyleChanged += ApplySkin;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            UserLookAndFeel.Default.StyleChanged -= ApplySkin;
            base.OnHandleDestroyed(e);
        }

        private void ApplySkin(object sender, EventArgs e)
        {
            bool dark = UserLookAndFeel.Default.IsDarkSkin;
            BackColor = dark ? Color.FromArgb(45, 45, 48) : Color.Empty;
            ForeColor = dark ? Color.WhiteSmoke : Color.Empty;
        }
    }
}

namespace DevExpress.Utils
{
    public partial class ToolTipController
    {
        private ToolTip m_Tip;

        /// <summary>在鼠标处显示带标题的提示</summary>
        public void ShowHint(string toolTip, string title)
        {
            Form owner = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (owner == null) return;
            if (m_Tip == null) m_Tip = new ToolTip();
            m_Tip.ToolTipTitle = title;
            m_Tip.Show(toolTip, owner, owner.PointToClient(Cursor.Position), 5000);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>外观: 皮肤名; 皮肤名带 Black/Dark 的是深色配色</summary>
    public partial class UserLookAndFeel
    {
        private string m_SkinName = "DevExpress Style";
        private bool m_UseWindowsXPTheme;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public event EventHandler StyleChanged;

        public string SkinName => m_SkinName;
        public LookAndFeelStyle Style { get; private set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get => m_UseWindowsXPTheme; set { m_UseWindowsXPTheme = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }

        internal bool IsDarkSkin => m_SkinName.IndexOf("Black", StringComparison.OrdinalIgnoreCase) >= 0 || m_SkinName.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) >= 0;

        public void SetSkinStyle(string skinName)
        {
            m_SkinName = skinName ?? "";
            Style = LookAndFeelStyle.Skin;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
