#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors.Controls;

#endregion

namespace dalmetia 
{
    [DefaultEvent("BtnClick")]
    public partial class ButtonEditEx : DevExpress.XtraEditors.XtraUserControl
    {
        private Color m_lineColor;
        private bool m_enabledMouseEffect;
        private Color m_foreColor;

        private EWorkStatus m_workStatus;
        private EventHandler m_btnClick;
        private EventHandler m_leave;

        private EventHandler m_validating;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ButtonEdit m_btnEdit;

        internal static ButtonEditEx s_Instance;

        public enum EWorkStatus
        {
            eWorkStatusFullOpen = 0,
            eWorkStatusHalfOpen = 1,
            eWorkStatusAsLineEit = 2,
            eWorkStatusDisabled = 3,
        }

        [Category("自定义")]
        [Description("线条颜色")]
        public Color LineColor { get => default(Color); set {} }

        [Description("空文本时的提示信息")]
        [Category("自定义")]
        public string NullValuePrompt { get => default(string); set {} }

        [Description("是否启用鼠标效果")]
        [Category("自定义")]
        public bool EnabledMouseEffect { get => true; set {} }

        [Description("读写Text值")]
        [Category("自定义")]
        public string Text { get => default(string); set {} }

        [Category("自定义")]
        [Description("读写EditValue值")]
        public object EditValue { get => default(object); set {} }

        [Description("字体颜色")]
        [Category("自定义")]
        public Color ForeColor { get => default(Color); set {} }

        public EWorkStatus WorkStatus { get => default(EWorkStatus); set {} }

        public DevExpress.XtraEditors.ButtonEdit ButtonEditControl { get => default(DevExpress.XtraEditors.ButtonEdit); }

        public void BeUsedAsDecimal(int decimalPlaces = 3) { }

        protected override void OnPaint(PaintEventArgs e) { }

        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick { add { } remove { } }

        [Category("自定义")]
        [Description("当控件不再是窗体的活动控件时发生")]
        public event EventHandler Leave { add { } remove { } }

        [Category("自定义")]
        [Description("当控件验证时发生")]
        public event EventHandler Validating { add { } remove { } }

        private void OnEditTextChanged(object sender, EventArgs e) { }
        private void OnEditButtonClick(object sender, ButtonPressedEventArgs e) { }
        private void OnEditValueChanged(object sender, EventArgs e) { }

        private void OnEditMouseEnter(object sender, EventArgs e) { }

        private void OnEditKeyPress(object sender, KeyPressEventArgs e) { }

        private void OnEditMouseLeave(object sender, EventArgs e) { }

        private void OnEditValidating(object sender, CancelEventArgs e) { }
        private void OnEditLeave(object sender, EventArgs e) { }
        private void OnEditSizeChanged(object sender, EventArgs e) { }

        public void SetIdeaHeight() { }

        private bool ShouldDrawLine() { return true; }

        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void PrintControlInfo() { }

        private void InitializeComponent() { }

        static ButtonEditEx()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            BeginStaticInit();
            ContinueStaticInit();
            EndStaticInit();
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void ContinueStaticInit()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void ResetStatics()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static object GetResource(int index)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static bool IsReady()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static ButtonEditEx GetInstance()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static object CreateState()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static object GetState()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void Attach(object target, object source, object handler)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static object Resolve(object target)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void BeginStaticInit()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void EndStaticInit()
        {
        }
    }
}
