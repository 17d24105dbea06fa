using dalmetia.Polices;
using dalmetia.Schemes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 增强型SpinEdit
    /// </summary>
    [DefaultEvent("BtnClick")]
    public partial class SpinEditEx : XtraUserControl
    {
        private Color m_LineColor = System.Drawing.Color.FromArgb(135, 172, 214);

        private bool m_EnabledMouseEffect = true;
        private Color m_normalColor = EnvSetting.DefaultForeColor;

        private EventHandler m_SpinEditClick;
        private EventHandler m_validating;
        private EventHandler m_leave;

        private System.ComponentModel.IContainer components = null;
        private SpinEdit m_SpinEditControl;

        /// <summary>
        /// 线条颜色
        /// </summary>
        [Category("自定义")]
        [Description("线条颜色")]
        public Color LineColor
        {
            get
            {
                return m_LineColor;
            }
            set
            {
                m_LineColor = value;
            }
        }

        /// <summary>
        /// 空文本时的提示信息
        /// </summary>
        [Category("自定义")]
        [Description("空文本时的提示信息")]
        public string NullValuePrompt
        {
            get
            {
                return m_SpinEditControl.Properties.NullValuePrompt;
            }
            set
            {
                m_SpinEditControl.Properties.NullValuePrompt = value;
            }
        }

        /// <summary>
        /// 是否启用鼠标效果
        /// </summary>
        [Category("自定义")]
        [Description("是否启用鼠标效果")]
        public bool EnabledMouseEffect
        {
            get
            {
                return m_EnabledMouseEffect;
            }
            set
            {
                m_EnabledMouseEffect = value;

                if (value)
                {
                    SetIdeaHeight();
                }
                else
                {
                    Height = m_SpinEditControl.Height;
                }
                Invalidate();
            }
        }

        [Category("自定义")]
        [Description("读写Text值")]
        public string Text
        {
            get
            {
                return m_SpinEditControl.Text;
            }
            set
            {
                m_SpinEditControl.Text = value;
            }
        }

        [Category("自定义")]
        [Description("读写EditValue值")]
        public object EditValue
        {
            get
            {
                return m_SpinEditControl.EditValue;
            }
            set
            {
                m_SpinEditControl.EditValue = value;
            }
        }

        [Category("自定义")]
        [Description("字体颜色")]
        public Color ForeColor
        {
            get
            {
                return m_SpinEditControl.ForeColor;
            }
            set
            {
                m_SpinEditControl.ForeColor = value;
            }
        }

        public SpinEdit SpinEditControl
        {
            get
            {
                return m_SpinEditControl;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_EnabledMouseEffect == true)
            {
                using (SolidBrush sb = new SolidBrush(m_LineColor))
                {
                    e.Graphics.FillRectangle(sb, new Rectangle(0, m_SpinEditControl.Height + 4, Width, 3));
                }
            }
            base.OnPaint(e);
        }


        [Category("自定义"), Description("按钮点击事件")]
        public new event EventHandler BtnClick
        {
            add
            {
                m_SpinEditClick = (EventHandler)Delegate.Combine(m_SpinEditClick, value);
            }
            remove
            {
                m_SpinEditClick = (EventHandler)Delegate.Remove(m_SpinEditClick, value);
            }
        }

        [Category("自定义"), Description("当控件不再是窗体的活动控件时发生")]
        public new event EventHandler Leave
        {
            add
            {
                m_leave = (EventHandler)Delegate.Combine(m_leave, value);
            }
            remove
            {
                m_leave = (EventHandler)Delegate.Remove(m_leave, value);
            }
        }

        [Category("自定义"), Description("当控件验证时发生")]
        public new event EventHandler Validating
        {
            add
            {
                m_validating = (EventHandler)Delegate.Combine(m_validating, value);
            }
            remove
            {
                m_validating = (EventHandler)Delegate.Remove(m_validating, value);
            }
        }

        public SpinEditEx()
        {
            InitializeComponent();
            DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer |
             ControlStyles.UserPaint |
                 ControlStyles.ResizeRedraw, true);

            m_SpinEditClick = delegate
            {
            };
            m_validating = delegate
            {
            };
            m_leave = delegate
            {
            };
            m_SpinEditControl.Properties.Appearance.ForeColor = m_normalColor;
            m_SpinEditControl.Leave += delegate (object sender, EventArgs e)
            {
                m_leave(sender, e);
            };
            m_SpinEditControl.Validating += delegate (object sender, System.ComponentModel.CancelEventArgs e)
            {
                m_validating(this, e);
            };
            m_SpinEditControl.TextChanged += OnTextChanged;
            m_SpinEditControl.ValueChanged += OnTextChanged;
            m_SpinEditControl.Enter += OnTextChanged;
            m_SpinEditControl.LostFocus += OnLost;
            m_SpinEditControl.PropertiesChanged += OnPropertiesChanged;
            m_SpinEditControl.EditValueChanged += M_SpinEditControl_EditValueChanged; ;
        }

      

        private void M_SpinEditControl_EditValueChanged(object sender, EventArgs e)
        {
            if (this.EditValue != null)
            {
                Text = this.EditValue.ToString();
            }
        }

        public void SetIdeaHeight()
        {
            if (m_EnabledMouseEffect == false)
            {
                Height = m_SpinEditControl.Height;
                return;
            }
            this.Height = m_SpinEditControl.Height + 3 + 3;
        }

        private bool IsEditable
        {
            get
            {
                return true;
            }
        }

        private void OnPropertiesChanged(object sender, EventArgs e)
        {
            SetIdeaHeight();
        }

        /// <summary>
        /// 文本变化或获得焦点时触发事件
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            m_SpinEditClick(this, new EventArgs());
        }

        /// <summary>
        /// 当控件不再是窗体的活动控件时事件
        /// </summary>
        private void OnLost(object sender, EventArgs e)
        {
            ForeColor = this.m_normalColor;
            m_validating(sender, e);
        }

        [System.Diagnostics.Conditional("DEBUG"), System.Diagnostics.Conditional("TRACE")]
        public void PrintControlInfo()
        {
            Console.WriteLine("**************************");
            Console.WriteLine(@"RGB值{0},Text值{1},EditValue值{2}",
                m_SpinEditControl.Properties.NullValuePrompt, m_SpinEditControl.Text,
                this.m_SpinEditControl.EditValue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        private void Validate()
        {
            int result;
            if (string.IsNullOrEmpty(m_SpinEditControl.Text))
            {
                m_SpinEditControl.Text = "0";
            }
            else if(m_SpinEditControl.Text.Length>10)
            {
                m_SpinEditControl.Text=m_SpinEditControl.Text.Substring(0, 10);
            }
            else
            {
                if (!int.TryParse(m_SpinEditControl.Text, out result))
                {
                    m_SpinEditControl.Text = "0";
                }
            }
        }

        #region 计数监控器

        internal static SpinEditEx CountWatcher;

        static SpinEditEx()
        {
            AttrServerPolicy.CustomizeAuthentication();
            UpdateDic();
            AttrServerPolicy.AddAuthentication();
            EventBridge.ConnectExporter();
        }

        internal static void ManageWatcher()
        {
            Console.WriteLine("creat {0}", "SpinEditEx");
            Console.WriteLine("真实控件计数:{0}", InsertWatcher());
        }

        internal static void ForgotWatcher()
        {
            Console.WriteLine("  destroy {0}", "SpinEditEx");
        }

        internal static object FillWatcher(int last)
        {
            return last + 2;
        }

        internal static bool InsertWatcher()
        {
            return true;
        }

        internal static SpinEditEx RateWatcher()
        {
            return CountWatcher;
        }

        internal static Color SetWatcher(Color first, float ord)
        {
            return first;
        }

        internal static object CancelWatcher()
        {
            return null;
        }

        internal static void CustomizeWatcher(object a, object b, object c) { }

        internal static object RevertWatcher(object a)
        {
            return null;
        }

        internal static void UpdateDic()
        {
        }

        #endregion
    }
}
