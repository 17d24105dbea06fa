// Stand-in for DevExpress.XtraEditors (forms, buttons, labels, text/button/popup editors) on Windows Forms controls
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public partial class FormIconOptions
    {
        private readonly Form m_Form;
        internal FormIconOptions(Form form) { m_Form = form; }
        public bool ShowIcon { get => m_Form.ShowIcon; set => m_Form.ShowIcon = value; }
    }

    public partial class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormBorderEffect FormBorderEffect { get; set; }
        public FormIconOptions IconOptions { get; }

        /// <summary>在界面线程上执行 act(arg)</summary>
        public void SafeCall<T>(Action<T> act, T arg)
        {
            if (InvokeRequired) Invoke(act, arg);
            else act(arg);
        }

        // Mono 的 ShowDialog 停用所有打开的窗体, 连同放在这个对话框里的子窗体 (TopLevel=false); 如 Windows, 它们应仍可输入
        protected override void OnLoad(EventArgs e)
        {
            if (Modal) foreach (Form f in Application.OpenForms) if (!f.TopLevel && Contains(f)) f.Enabled = true;
            base.OnLoad(e);
        }
    }

    public partial class XtraUserControl : UserControl { }

    public partial class XtraScrollEventArgs : EventArgs
    {
        public int NewValue { get; set; }
        public int OldValue { get; set; }
    }

    public partial class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public partial class SimpleButton : Button
    {
        private bool m_Pressed;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }

        protected override void OnMouseDown(MouseEventArgs e) { m_Pressed = e.Button == MouseButtons.Left; base.OnMouseDown(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { m_Pressed = false; base.OnMouseUp(e); Invalidate(); }

        // 自己画文字: 按钮矮于字体行高时也显示 (Mono 的 Button 此时不画文字)
        protected override void OnPaint(PaintEventArgs e)
        {
            var state = !Enabled ? PushButtonState.Disabled : m_Pressed ? PushButtonState.Pressed : Focused || IsDefault ? PushButtonState.Default : PushButtonState.Normal;
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, state);
            HorzAlignment ha = Appearance.Options.UseTextOptions ? Appearance.TextOptions.HAlignment : HorzAlignment.Center;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | (ha == HorzAlignment.Near ? TextFormatFlags.Left : ha == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
            Rectangle r = Rectangle.Inflate(ClientRectangle, -3, 0);
            TextRenderer.DrawText(e.Graphics, Text, Appearance.GetFont(Font), r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    /// <summary>StyleController (LayoutControl 实现)</summary>
    public interface IStyleController { }

    public partial class DropDownButton : SimpleButton { }

    public partial class LabelControl : System.Windows.Forms.Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool LineVisible { get; set; }
        public IStyleController StyleController { get; set; }
    }

    public partial class HyperlinkLabelControl : LabelControl { }

    public partial class TextEdit : TextBox
    {
        private object m_EditValue;
        private bool m_Setting;
        private RepositoryItem m_Properties;

        public event EventHandler EditValueChanged;
        public event EventHandler PropertiesChanged;

        protected RepositoryItem PropertiesCore
        {
            get
            {
                if (m_Properties == null)
                {
                    m_Properties = CreateRepositoryItem();
                    m_Properties.Changed += (s, e) => OnPropertiesChanged();
                    // 编辑器按设置的水平对齐显示文字
                    m_Properties.Appearance.TextOptions.Changed += (s, e) => TextAlign = ((TextOptions)s).HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                        : ((TextOptions)s).HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                }
                return m_Properties;
            }
        }

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesCore;

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = PropertiesCore.ReadOnly;
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        public IStyleController StyleController { get; set; }

        /// <summary>编辑值; 文本是它的显示</summary>
        [Browsable(false)]
        public virtual object EditValue
        {
            get => m_EditValue;
            set
            {
                if (Equals(m_EditValue, value)) return;
                m_EditValue = value;
                m_Setting = true;
                try { Text = FormatEditValue(value); }
                finally { m_Setting = false; }
                OnEditValueChanged();
            }
        }

        protected virtual string FormatEditValue(object value)
        {
            if (value == null) return "";
            string format = DisplayFormatString;
            if (!string.IsNullOrEmpty(format) && value is IFormattable f)
                return format.Contains("{") ? string.Format(format, value) : f.ToString(format, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        protected virtual object ParseEditValue(string text) => ParseMasked(text);

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (m_Setting) return;
            m_EditValue = ParseEditValue(Text);
            OnEditValueChanged();
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    public partial class ButtonEdit : TextEdit
    {
        private readonly List<Button> m_ButtonControls = new List<Button>();

        public ButtonEdit()
        {
            Properties.Buttons.CollectionChanged += (s, e) => UpdateButtons();
            CreateDefaultButtons();
        }

        protected virtual void CreateDefaultButtons() => Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesCore;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>按下一个按钮: 先 ButtonPressed, 再 ButtonClick</summary>
        public void PerformClick(EditorButton button)
        {
            if (!button.Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            OnButtonPressed(e);
            OnClickButton(e);
        }

        protected virtual void OnButtonPressed(ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }

        protected virtual void OnClickButton(ButtonPressedEventArgs e) => ButtonClick?.Invoke(this, e);

        // 编辑框右侧的按钮 (每个可见的 EditorButton 一个)
        private void UpdateButtons()
        {
            foreach (Button b in m_ButtonControls) { Controls.Remove(b); b.Dispose(); }
            m_ButtonControls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                EditorButton eb = b;
                string text = b.Caption ?? (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown ? "▾" : b.Kind == ButtonPredefines.Delete ? "×" : "…");
                var btn = new SimpleButton { Text = text, Width = 18, TabStop = false, Cursor = Cursors.Default };
                btn.Click += (s, e) => PerformClick(eb);
                m_ButtonControls.Add(btn);
                Controls.Add(btn);
            }
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            int x = ClientSize.Width;
            for (int i = m_ButtonControls.Count - 1; i >= 0; i--)
            {
                x -= m_ButtonControls[i].Width;
                m_ButtonControls[i].SetBounds(x, 0, m_ButtonControls[i].Width, ClientSize.Height);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutButtons();
        }
    }

    public partial class PopupBaseEdit : ButtonEdit
    {
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;

        protected override void CreateDefaultButtons() => Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));

        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            base.OnClickButton(e);
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }

        /// <summary>打开下拉: QueryPopUp 可取消; 由 CreatePopupControl 给出下拉内容</summary>
        public void ShowPopup()
        {
            var ce = new CancelEventArgs();
            QueryPopUp?.Invoke(this, ce);
            if (ce.Cancel) return;
            Control content = CreatePopupControl();
            if (content == null) return;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty };
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Closed += (s, e) =>
            {
                var ue = new CloseUpEventArgs(GetPopupValue(content));
                CloseUp?.Invoke(this, ue);
                if (ue.AcceptValue && ue.Value != null) EditValue = ue.Value;
                Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal));
            };
            Popup?.Invoke(this, EventArgs.Empty);
            drop.Show(this, new Point(0, Height));
        }

        protected virtual Control CreatePopupControl() => null;
        protected virtual object GetPopupValue(Control popup) => null;
    }

    public partial class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)PropertiesCore;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override object ParseEditValue(string text)
            => DateTime.TryParse(text, out DateTime d) ? (object)d : null;

        protected override string FormatEditValue(object value)
            => value is DateTime d && string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? d.ToShortDateString() : base.FormatEditValue(value);

        protected override Control CreatePopupControl() => new MonthCalendar { MaxSelectionCount = 1, SelectionStart = EditValue is DateTime d ? d : DateTime.Today };
        protected override object GetPopupValue(Control popup) => ((MonthCalendar)popup).SelectionStart.Date + DateTime.TimeOfDay;
    }

    public partial class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesCore;

        protected override Control CreatePopupControl()
        {
            if (Properties.Items.Count == 0) return null;
            var list = new ListBox { Width = Math.Max(Width, 80), IntegralHeight = true, BorderStyle = BorderStyle.None };
            list.Height = list.ItemHeight * Math.Min(Properties.DropDownRows, Properties.Items.Count) + 2;
            foreach (object o in Properties.Items) list.Items.Add(o);
            list.SelectedItem = EditValue;
            list.Click += (s, e) => ((ToolStripDropDown)list.Parent).Close();
            return list;
        }
        protected override object GetPopupValue(Control popup) => ((ListBox)popup).SelectedItem;
    }

    public partial class MRUEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMRUEdit();
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)PropertiesCore;
        protected override void CreateDefaultButtons()
        {
            base.CreateDefaultButtons();
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
        }
    }

    public partial class TreeListLookUpEdit : PopupBaseEdit { }

    public partial class ColorPickEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)PropertiesCore;

        public event EventHandler ColorChanged;
        public string ToolTip { get; set; }

        public Color Color
        {
            get => EditValue is Color c ? c : Color.Empty;
            set => EditValue = value;
        }

        protected override void OnEditValueChanged()
        {
            BackColor = Color.IsEmpty ? SystemColors.Window : Color;
            base.OnEditValueChanged();
            ColorChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override string FormatEditValue(object value) => value is Color c ? (c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c)) : "";

        protected override object ParseEditValue(string text)
        {
            try { return ColorTranslator.FromHtml(text); } catch (Exception) { return Color.Empty; }
        }

        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            using (var dlg = new ColorDialog { Color = Color, FullOpen = Properties.ShowMoreColorsButton })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) Color = dlg.Color;
            }
        }
    }

    public partial class SpinEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropertiesCore;

        public event EventHandler ValueChanged;

        public decimal Value
        {
            get => EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.InvariantCulture);
            set => EditValue = Properties.Fit(value);
        }

        protected override object ParseEditValue(string text)
            => decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? (object)Properties.Fit(d) : null;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Value += e.KeyCode == Keys.Up ? 1 : -1;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    public partial class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : Convert.ToBoolean(value ?? false); }
    }

    public partial class PictureEdit : PictureBox
    {
        private RepositoryItemPictureEdit m_Properties;
        public RepositoryItemPictureEdit Properties
        {
            get
            {
                if (m_Properties == null)
                {
                    m_Properties = new RepositoryItemPictureEdit();
                    m_Properties.Changed += (s, e) =>
                    {
                        if (m_Properties.Appearance.Options.UseBackColor) BackColor = m_Properties.Appearance.BackColor;
                        SizeMode = m_Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                            : m_Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
                    };
                }
                return m_Properties;
            }
        }
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    public partial class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public object EditValue { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value ?? 0))); }
    }

    public partial class CheckedListBoxControl : CheckedListBox { }
    public partial class ListBoxControl : ListBox { }
    public partial class SplitContainerControl : SplitContainer { }
}
