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
        public Color LineColor
        {
            get { return m_lineColor; }
            set { m_lineColor = value; Invalidate(); }
        }

        [Description("空文本时的提示信息")]
        [Category("自定义")]
        public string NullValuePrompt
        {
            get { return m_btnEdit.Properties.NullValuePrompt; }
            set { m_btnEdit.Properties.NullValuePrompt = value; }
        }

        [Description("是否启用鼠标效果")]
        [Category("自定义")]
        public bool EnabledMouseEffect
        {
            get { return m_enabledMouseEffect; }
            set
            {
                m_enabledMouseEffect = value;
                SetIdeaHeight();
                Invalidate();
            }
        }

        [Description("读写Text值")]
        [Category("自定义")]
        public string Text
        {
            get { return m_btnEdit.Text; }
            set { m_btnEdit.Text = value; }
        }

        [Category("自定义")]
        [Description("读写EditValue值")]
        public object EditValue
        {
            get { return m_btnEdit.EditValue; }
            set { m_btnEdit.EditValue = value; }
        }

        [Description("字体颜色")]
        [Category("自定义")]
        public Color ForeColor
        {
            get { return m_foreColor; }
            set { m_foreColor = value; m_btnEdit.ForeColor = value; }
        }

        /// <summary>
        /// 工作状态: 全开(可编辑、按钮可用)、半开(只读、按钮可用)、当作线编辑框(无按钮)、禁用
        /// </summary>
        public EWorkStatus WorkStatus
        {
            get { return m_workStatus; }
            set
            {
                m_workStatus = value;
                m_btnEdit.Enabled = value != EWorkStatus.eWorkStatusDisabled;
                m_btnEdit.Properties.ReadOnly = value == EWorkStatus.eWorkStatusHalfOpen;
                foreach (EditorButton btn in m_btnEdit.Properties.Buttons)
                {
                    btn.Visible = value != EWorkStatus.eWorkStatusAsLineEit;
                }
                Invalidate();
            }
        }

        public DevExpress.XtraEditors.ButtonEdit ButtonEditControl { get { return m_btnEdit; } }

        /// <summary>
        /// 当作小数输入框使用(只能输入数字，最多 decimalPlaces 位小数)
        /// </summary>
        public void BeUsedAsDecimal(int decimalPlaces = 3)
        {
            m_btnEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            m_btnEdit.Properties.Mask.EditMask = "f" + decimalPlaces;
            m_btnEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ShouldDrawLine())
            {
                using (SolidBrush sb = new SolidBrush(m_lineColor))
                {
                    e.Graphics.FillRectangle(sb, new Rectangle(0, m_btnEdit.Height + 3, Width, 3));
                }
            }
            base.OnPaint(e);
        }

        [Category("自定义")]
        [Description("按钮点击事件")]
        public event EventHandler BtnClick
        {
            add { m_btnClick = (EventHandler)Delegate.Combine(m_btnClick, value); }
            remove { m_btnClick = (EventHandler)Delegate.Remove(m_btnClick, value); }
        }

        [Category("自定义")]
        [Description("当控件不再是窗体的活动控件时发生")]
        public event EventHandler Leave
        {
            add { m_leave = (EventHandler)Delegate.Combine(m_leave, value); }
            remove { m_leave = (EventHandler)Delegate.Remove(m_leave, value); }
        }

        [Category("自定义")]
        [Description("当控件验证时发生")]
        public event EventHandler Validating
        {
            add { m_validating = (EventHandler)Delegate.Combine(m_validating, value); }
            remove { m_validating = (EventHandler)Delegate.Remove(m_validating, value); }
        }

        private void OnEditTextChanged(object sender, EventArgs e) { Invalidate(); }
        private void OnEditButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (m_btnClick != null) m_btnClick(this, e);
        }
        private void OnEditValueChanged(object sender, EventArgs e) { PrintControlInfo(); }

        private void OnEditMouseEnter(object sender, EventArgs e) { Invalidate(); }

        // 小数模式: 只接受数字、一个小数点、开头的负号，小数位数不超过掩码
        private void OnEditKeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_btnEdit.Properties.Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.Numeric || char.IsControl(e.KeyChar))
                return;
            string text = m_btnEdit.Text.Remove(m_btnEdit.SelectionStart, m_btnEdit.SelectionLength).Insert(m_btnEdit.SelectionStart, e.KeyChar.ToString());
            int places = int.Parse(m_btnEdit.Properties.Mask.EditMask.Substring(1));
            int dot = text.IndexOf('.');
            bool ok = (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-')
                && text.LastIndexOf('-') <= 0 && dot == text.LastIndexOf('.') && (dot < 0 || text.Length - dot - 1 <= places);
            e.Handled = !ok;
        }

        private void OnEditMouseLeave(object sender, EventArgs e) { Invalidate(); }

        private void OnEditValidating(object sender, CancelEventArgs e)
        {
            if (m_validating != null) m_validating(this, e);
        }
        private void OnEditLeave(object sender, EventArgs e)
        {
            m_btnEdit.ForeColor = m_foreColor;
            Invalidate();
            if (m_leave != null) m_leave(this, e);
        }
        private void OnEditSizeChanged(object sender, EventArgs e) { SetIdeaHeight(); }

        public void SetIdeaHeight()
        {
            Height = m_enabledMouseEffect ? m_btnEdit.Height + 3 + 3 : m_btnEdit.Height;
        }

        // 启用鼠标效果时，鼠标在编辑框上或编辑框有焦点才画线
        private bool ShouldDrawLine()
        {
            if (!m_enabledMouseEffect || m_workStatus == EWorkStatus.eWorkStatusDisabled) return false;
            return m_btnEdit.Focused || m_btnEdit.ClientRectangle.Contains(m_btnEdit.PointToClient(Control.MousePosition));
        }

        [Conditional("TRACE")]
        [Conditional("DEBUG")]
        public void PrintControlInfo()
        {
            Trace.WriteLine(string.Format("{0} {1} {2}", m_btnEdit.GetType(), m_btnEdit.Text, m_btnEdit.EditValue));
        }

        private void InitializeComponent()
        {
            this.m_btnEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnEdit
            // 
            this.m_btnEdit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.m_btnEdit.Location = new Point(0, 0);
            this.m_btnEdit.Name = "m_btnEdit";
            this.m_btnEdit.Size = new Size(150, 20);
            this.m_btnEdit.TabIndex = 0;
            this.m_btnEdit.TextChanged += new EventHandler(this.OnEditTextChanged);
            this.m_btnEdit.ButtonClick += new ButtonPressedEventHandler(this.OnEditButtonClick);
            this.m_btnEdit.EditValueChanged += new EventHandler(this.OnEditValueChanged);
            this.m_btnEdit.MouseEnter += new EventHandler(this.OnEditMouseEnter);
            this.m_btnEdit.KeyPress += new KeyPressEventHandler(this.OnEditKeyPress);
            this.m_btnEdit.MouseLeave += new EventHandler(this.OnEditMouseLeave);
            this.m_btnEdit.Validating += new CancelEventHandler(this.OnEditValidating);
            this.m_btnEdit.Leave += new EventHandler(this.OnEditLeave);
            this.m_btnEdit.SizeChanged += new EventHandler(this.OnEditSizeChanged);
            // 
            // ButtonEditEx
            // 
            this.Controls.Add(this.m_btnEdit);
            this.Name = "ButtonEditEx";
            this.Size = new Size(150, 26);
            ((System.ComponentModel.ISupportInitialize)(this.m_btnEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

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
