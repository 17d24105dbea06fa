// Stand-in for DevExpress.XtraEditors.Repository / .Controls / .Mask (editor settings, buttons, event args)
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private bool m_ReadOnly;
        private bool m_AllowFocused = true;
        private int m_InitCount;

        /// <summary>设置改变 (编辑器据此刷新)</summary>
        internal event EventHandler Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => m_ReadOnly; set { m_ReadOnly = value; OnChanged(); } }
        public bool AllowFocused { get => m_AllowFocused; set { m_AllowFocused = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public event KeyEventHandler KeyDown;
        public event CancelEventHandler Validating;

        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);

        public void BeginInit() => m_InitCount++;
        public void EndInit()
        {
            if (m_InitCount > 0) m_InitCount--;
            OnChanged();
        }

        protected void OnChanged()
        {
            if (m_InitCount == 0) Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private string m_NullValuePrompt;
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get => m_NullValuePrompt; set { m_NullValuePrompt = value; OnChanged(); } }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit { }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase { }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public bool AutoComplete { get; set; } = true;
        public List<object> Items { get; } = new List<object>();
    }

    public partial class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public bool ImmediatePopup { get; set; }
    }

    public partial class RepositoryItemColorPickEdit : RepositoryItemPopupBase
    {
        public System.Drawing.Color AutomaticColor { get; set; }
        public bool ShowMoreColorsButton { get; set; } = true;
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;

        /// <summary>单元格值对应的勾选状态</summary>
        public CheckState GetCheckState(object value)
        {
            var e = new QueryCheckStateByValueEventArgs(value);
            QueryCheckStateByValue?.Invoke(this, e);
            if (e.Handled) return e.CheckState;
            return value is bool b && b ? CheckState.Checked : CheckState.Unchecked;
        }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode m_SizeMode;
        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get => m_SizeMode; set { m_SizeMode = value; OnChanged(); } }
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public event CustomDisplayTextEventHandler CustomDisplayText;
    }

    public partial class RepositoryItemHypertextLabel : RepositoryItem
    {
        public event OpenLinkEventHandler OpenLink;
    }

    public partial class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Search, Clear, Separator, SpinUp, SpinDown, SpinRight, SpinLeft, Combo, DropDown, Glyph }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }

    public partial class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        private bool m_Visible = true;
        internal event EventHandler Changed;
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get => m_Visible; set { m_Visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public partial class EditorButtonCollection : IEnumerable
    {
        private readonly List<EditorButton> m_List = new List<EditorButton>();
        internal event EventHandler CollectionChanged;
        public int Count => m_List.Count;
        public EditorButton this[int index] => m_List[index];
        public void Add(EditorButton b)
        {
            m_List.Add(b);
            b.Changed += (s, e) => CollectionChanged?.Invoke(this, e);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public void Clear() { m_List.Clear(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public IEnumerator GetEnumerator() => m_List.GetEnumerator();
    }

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public partial class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value) { Value = value; }
        public object Value { get; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);

    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class OpenLinkEventArgs : EventArgs
    {
        public object EditValue { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public partial class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class DXErrorProviderPlaceholder { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class ViewInfoPlaceholder { }
}
