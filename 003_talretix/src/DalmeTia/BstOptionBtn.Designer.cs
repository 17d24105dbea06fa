#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace dalmetia 
{
    [DefaultEvent("BtnClick")]
    public partial class BstOptionBtn : BstControlBase
    {
        private string m_btnText;
        private Font m_btnFont;
        private bool m_enabledMouseEffect;
        private Color m_hoverColor;
        private Color m_btnBackColor;
        private Color m_btnForeColor;
        private BstBtnStyleEnum m_style;
        private Color m_pureForeColor;
        private bool m_checked;
        private BstBtnStyleEnum m_selectedStyle;
        private BstBtnStyleEnum m_unSelectedStyle;
        private EventHandler m_btnClick;
        private EventHandler m_mouseEffecting;
        private EventHandler m_mouseEffected;
        private Color m_normalBackColor;
        private Color m_normalForeColor;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label lbl;

        internal static BstOptionBtn s_Instance;

        [Category("自定义")]
        [Description("主要样式")]
        public BstBtnStyleEnum Style { get => default(BstBtnStyleEnum); set {} }

        [Description("鼠标上移颜色")]
        [Category("自定义")]
        public Color HoverColor { get => default(Color); set {} }

        [Description("是否启用鼠标效果")]
        [Category("自定义")]
        public bool EnabledMouseEffect { get => true; set {} }

        [Category("自定义")]
        [Description("按钮背景色")]
        public Color BtnBackColor { get => default(Color); set {} }

        [Category("自定义")]
        [Description("按钮字体颜色")]
        public virtual Color BtnForeColor { get => default(Color); set {} }

        public Color PureForColor { get => default(Color); set {} }

        [Category("自定义")]
        [Description("按钮字体")]
        public Font BtnFont { get => default(Font); set {} }

        [Category("自定义")]
        [Description("按钮文字")]
        public virtual string BtnText { get => default(string); set {} }

        [Description("选中时的样式")]
        [Category("自定义")]
        public BstBtnStyleEnum SelectedStyle { get => default(BstBtnStyleEnum); set {} }

        [Description("未选中时的样式")]
        [Category("自定义")]
        public BstBtnStyleEnum UnSelectedStyle { get => default(BstBtnStyleEnum); set {} }

        public bool Checked { get => true; set {} }

        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick { add { } remove { } }

        [Description("鼠标效果生效时发生，需要和MouseEffected同时使用，否则无效")]
        [Category("自定义")]
        public event EventHandler MouseEffecting { add { } remove { } }

        [Category("自定义")]
        [Description("鼠标效果结束时发生，需要和MouseEffecting同时使用，否则无效")]
        public event EventHandler MouseEffected { add { } remove { } }

        private void OnLabelClick(object sender, EventArgs e) { }
        private void OnLabelMouseLeave(object sender, EventArgs e) { }
        private void OnLabelMouseMove(object sender, MouseEventArgs e) { }

        private void InitializeComponent() { }

        static BstOptionBtn() 
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            BeginStaticInit();
            dalmetia.Polices.AttrServerPolicy.AddAuthentication();
            EndStaticInit();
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
        internal static void ApplyBackColor(object target, Color color)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void ApplyForeColor(object target, Color color)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void ApplyValue(object target, int value)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void ApplyHoverColor(object target, Color color)
        {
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
        internal static BstOptionBtn GetInstance()
        {
            return null;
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
        internal static void Attach(object target, object source, object handler)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static Color ReadColor(object target)
        {
            return new Color();
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static Color AdjustColor(Color color, float factor)
        {
            return new Color();
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static void ApplyFlag(object target, bool value)
        {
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
