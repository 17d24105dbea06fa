using dalmetia.Polices;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;

namespace dalmetia
{
    /// <summary>
    /// 三态图片按钮
    /// </summary>
    [DefaultEvent("BtnClick")]
    public partial class StatusImageControl : XtraUserControl
    {
        private Image m_defaultImage;
        private Image m_hoveredImage;
        private Image m_pressedImage;
        private bool m_checked;
        private EventHandler m_buttonClick;

        private Action m_clearSessionAction;

        private System.ComponentModel.IContainer components = null;
        private PictureEdit picDefaultImage;

        public StatusImageControl()
        {
            InitializeComponent();

            picDefaultImage.Click += picDefaultImage_Click;
            picDefaultImage.MouseEnter += picDefaultImage_MouseEnter;
            picDefaultImage.MouseLeave += picDefaultImage_MouseLeave;
        }

        [Category("自定义"), Description("默认状态下的图片")]
        public Image DefaultImage
        {
            get
            {
                return m_defaultImage;
            }
            set
            {
                m_defaultImage = value;
                RefreshImage();
            }
        }

        [Category("自定义"), Description("鼠标上移时的图片")]
        public Image HoveredImage
        {
            get
            {
                return m_hoveredImage;
            }
            set
            {
                m_hoveredImage = value;
            }
        }

        [Category("自定义"), Description("鼠标按下时的图片")]
        public Image PressedImage
        {
            get
            {
                return m_pressedImage;
            }
            set
            {
                m_pressedImage = value;
            }
        }

        [Category("自定义"), Description("按钮的勾选状态")]
        public bool Checked
        {
            get
            {
                return m_checked;
            }
            set
            {
                m_checked = value;
                RefreshImage();
            }
        }

        [Category("自定义"), Description("按钮点击事件")]
        public new event EventHandler BtnClick
        {
            add
            {
                m_buttonClick = (EventHandler)Delegate.Combine(m_buttonClick, value);
            }
            remove
            {
                m_buttonClick = (EventHandler)Delegate.Remove(m_buttonClick, value);
            }
        }

        public Action ClearSessionAction
        {
            get
            {
                return m_clearSessionAction;
            }

            set
            {
                m_clearSessionAction = value;
            }
        }
        

        /// <summary>
        /// 当鼠标单击
        /// </summary>
        private void picDefaultImage_Click(object sender, EventArgs e)
        {
            PerformClick();
        }

        /// <summary>
        /// 当鼠标移出
        /// </summary>
        private void picDefaultImage_MouseLeave(object sender, EventArgs e)
        {
            if (this.Checked == true)
            {
                RefreshImage();
                return;
            }
            picDefaultImage.Image = DefaultImage;
        }

        /// <summary>
        /// 当鼠标移入时
        /// </summary>
        private void picDefaultImage_MouseEnter(object sender, EventArgs e)
        {
            if (this.Checked == true)
            {
                RefreshImage();
                return;
            }
            picDefaultImage.Image = HoveredImage;
        }

        /// <summary>
        /// 根据按钮状态呈现图片
        /// </summary>
        private void RefreshImage()
        {
            if (this.Checked == true)
            {
                picDefaultImage.Image = PressedImage;
            }
            else
            {
                if (null == DefaultImage)
                {
                    return;
                }

                picDefaultImage.Image = DefaultImage;
            }

        }

        /// <summary>
        /// 模拟单击
        /// </summary>
        public void PerformClick()
        {
            if (m_buttonClick != null)
            {
                m_buttonClick(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region BasicEvent

        private static StatusImageControl LogoutDic;

        static StatusImageControl()
        {
            AttrServerPolicy.CustomizeAuthentication();
            GetDic();
            ExcludeDic();
            OrderDic();
        }

        internal static void ExcludeDic()
        {
        }

        internal static void PostDic() { }

        internal static bool ViewDic()
        {
            return true;
        }

        internal static StatusImageControl ReadDic()
        {
            return null;
        }

        internal static void PrepareDic(object a) { }

        internal static void CollectDic(object a, object b, object c) { }

        internal static object CloneDic(object a)
        {
            return null;
        }

        internal static object AwakeDic(int last)
        {
            return null;
        }

        internal static void GetDic() { }

        internal static void OrderDic() { }

        #endregion
    }
}
