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
        public BstBtnStyleEnum Style
        {
            get { return m_style; }
            set
            {
                m_style = value;
                ApplyStyle();
            }
        }

        [Description("鼠标上移颜色")]
        [Category("自定义")]
        public Color HoverColor
        {
            get { return m_hoverColor; }
            set { m_hoverColor = value; }
        }

        [Description("是否启用鼠标效果")]
        [Category("自定义")]
        public bool EnabledMouseEffect
        {
            get { return m_enabledMouseEffect; }
            set { m_enabledMouseEffect = value; }
        }

        [Category("自定义")]
        [Description("按钮背景色")]
        public Color BtnBackColor
        {
            get { return m_btnBackColor; }
            set
            {
                m_btnBackColor = m_normalBackColor = value;
                lbl.BackColor = value;
            }
        }

        [Category("自定义")]
        [Description("按钮字体颜色")]
        public virtual Color BtnForeColor
        {
            get { return m_btnForeColor; }
            set
            {
                m_btnForeColor = m_normalForeColor = value;
                lbl.ForeColor = value;
            }
        }

        public Color PureForColor
        {
            get { return m_pureForeColor; }
            set
            {
                m_pureForeColor = value;
                if (m_style == BstBtnStyleEnum.Pure) ApplyStyle();
            }
        }

        [Category("自定义")]
        [Description("按钮字体")]
        public Font BtnFont
        {
            get { return m_btnFont; }
            set
            {
                m_btnFont = value;
                lbl.Font = value;
            }
        }

        [Category("自定义")]
        [Description("按钮文字")]
        public virtual string BtnText
        {
            get { return m_btnText; }
            set
            {
                m_btnText = value;
                lbl.Text = value;
            }
        }

        [Description("选中时的样式")]
        [Category("自定义")]
        public BstBtnStyleEnum SelectedStyle
        {
            get { return m_selectedStyle; }
            set { m_selectedStyle = value; Checked = m_checked; }
        }

        [Description("未选中时的样式")]
        [Category("自定义")]
        public BstBtnStyleEnum UnSelectedStyle
        {
            get { return m_unSelectedStyle; }
            set { m_unSelectedStyle = value; Checked = m_checked; }
        }

        /// <summary>
        /// 选中状态: 选中时用 SelectedStyle，否则用 UnSelectedStyle
        /// </summary>
        public bool Checked
        {
            get { return m_checked; }
            set
            {
                m_checked = value;
                Style = value ? m_selectedStyle : m_unSelectedStyle;
            }
        }

        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick
        {
            add { m_btnClick = (EventHandler)Delegate.Combine(m_btnClick, value); }
            remove { m_btnClick = (EventHandler)Delegate.Remove(m_btnClick, value); }
        }

        [Description("鼠标效果生效时发生，需要和MouseEffected同时使用，否则无效")]
        [Category("自定义")]
        public event EventHandler MouseEffecting
        {
            add { m_mouseEffecting = (EventHandler)Delegate.Combine(m_mouseEffecting, value); }
            remove { m_mouseEffecting = (EventHandler)Delegate.Remove(m_mouseEffecting, value); }
        }

        [Category("自定义")]
        [Description("鼠标效果结束时发生，需要和MouseEffecting同时使用，否则无效")]
        public event EventHandler MouseEffected
        {
            add { m_mouseEffected = (EventHandler)Delegate.Combine(m_mouseEffected, value); }
            remove { m_mouseEffected = (EventHandler)Delegate.Remove(m_mouseEffected, value); }
        }

        // 按样式设置背景色和字体颜色
        private void ApplyStyle()
        {
            Color back = Color.White, fore = Color.White;
            switch (m_style)
            {
                case BstBtnStyleEnum.Empty: back = Color.Transparent; fore = ForeColor; break;
                case BstBtnStyleEnum.Primary: back = Color.FromArgb(51, 122, 183); break;
                case BstBtnStyleEnum.Blue: back = Color.FromArgb(90, 161, 251); break;
                case BstBtnStyleEnum.DeepBlue: back = Color.FromArgb(64, 93, 151); break;
                case BstBtnStyleEnum.Default: fore = Color.FromArgb(51, 51, 51); break;
                case BstBtnStyleEnum.Success: back = Color.FromArgb(92, 184, 92); break;
                case BstBtnStyleEnum.Info: back = Color.FromArgb(91, 192, 222); break;
                case BstBtnStyleEnum.Warning: back = Color.FromArgb(240, 173, 78); break;
                case BstBtnStyleEnum.Danger: back = Color.FromArgb(217, 83, 79); break;
                case BstBtnStyleEnum.Link: back = Color.Transparent; fore = Color.FromArgb(51, 122, 183); break;
                case BstBtnStyleEnum.Gray: back = Color.FromArgb(204, 208, 212); fore = Color.FromArgb(51, 51, 51); break;
                case BstBtnStyleEnum.Pure: fore = m_pureForeColor; break;
            }
            BtnBackColor = back;
            BtnForeColor = fore;
        }

        // 单击即选中
        private void OnLabelClick(object sender, EventArgs e)
        {
            Checked = true;
            if (m_btnClick != null) m_btnClick(this, e);
        }

        private void OnLabelMouseLeave(object sender, EventArgs e)
        {
            if (!m_enabledMouseEffect) return;
            lbl.BackColor = m_normalBackColor;
            lbl.ForeColor = m_normalForeColor;
            if (m_mouseEffecting != null && m_mouseEffected != null) m_mouseEffected(this, e);
        }

        private void OnLabelMouseMove(object sender, MouseEventArgs e)
        {
            if (!m_enabledMouseEffect || lbl.BackColor == m_hoverColor) return;
            lbl.BackColor = m_hoverColor;
            if (m_mouseEffecting != null && m_mouseEffected != null) m_mouseEffecting(this, e);
        }

        private void InitializeComponent()
        {
            this.lbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl
            // 
            this.lbl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl.Name = "lbl";
            this.lbl.TabIndex = 0;
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl.Click += new System.EventHandler(this.OnLabelClick);
            this.lbl.MouseLeave += new System.EventHandler(this.OnLabelMouseLeave);
            this.lbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnLabelMouseMove);
            // 
            // BstOptionBtn
            // 
            this.Controls.Add(this.lbl);
            this.Name = "BstOptionBtn";
            this.Size = new System.Drawing.Size(75, 30);
            this.ResumeLayout(false);
        }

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
