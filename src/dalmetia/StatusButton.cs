using dalmetia.Polices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 三态按钮
    /// </summary>
    public partial class StatusButton : DevExpress.XtraEditors.XtraUserControl
    {
        private int m_FixedWidth;//固定的宽度
        private int m_FixedHeight;//固定的高度
        private EventHandler m_ButtonClick;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit picStatus;
        private DevExpress.XtraEditors.HyperlinkLabelControl lblButtonText;

        /// <summary>
        /// 固定宽度
        /// </summary>
        [Category("自定义")]
        [Description("固定宽度")]
        public int FixedWidth
        {
            get
            {
                return m_FixedWidth;
            }
            set
            {
                m_FixedWidth = value;
                OnArrange();
            }
        }

        [Category("自定义")]
        [Description("固定高度")]
        public int FixedHeight
        {
            get
            {
                return m_FixedHeight;
            }
            set
            {
                m_FixedHeight = value;
                OnArrange();

            }
        }

        [Category("自定义")]
        [Description("按钮文本")]
        [DefaultValue("按钮文本")]
        public string ButtonText
        {
            get
            {
                return lblButtonText.Text;
            }
            set
            {
                lblButtonText.Text = value;
            }
        }

        [Category("自定义")]
        [Description("按钮状态")]
        [DefaultValue(false)]
        public bool ButtonStatus
        {
            set
            {
                picStatus.Image = null;

                lblButtonText.Location = new Point(lblButtonText.Location.X, 0);
                switch (value)
                {
                    case false:
                        picStatus.Image = Properties.Resources.ButtonA;
                        lblButtonText.Location = new Point(33, 7);
                        break;

                    case true:
                        picStatus.Image = Properties.Resources.ButtonB;
                        lblButtonText.Location = new Point(27, 7);
                        break;
                }
            }
        }

        public StatusButton()
        {
            InitializeComponent();
            DoubleBuffered = true;

            picStatus.MouseEnter += new EventHandler(OnPictureMouseEnter);
            picStatus.Click += new EventHandler(OnPictureClick);
        }

        private void OnPictureMouseEnter(object sender, EventArgs e)
        {
            OnHover();
        }

        private void OnHover()
        {
            OnArrange();
        }

        [Category("自定义"), Description("按钮点击事件")]
        public new event EventHandler BtnClick
        {
            add
            {
                m_ButtonClick = (EventHandler)Delegate.Combine(m_ButtonClick, value);
            }
            remove
            {
                m_ButtonClick = (EventHandler)Delegate.Remove(m_ButtonClick, value);
            }
        }

        private void OnPictureClick(object sender, EventArgs e)
        {
            if (m_ButtonClick != null)
            {
                m_ButtonClick(this, new EventArgs());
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

        /// <summary>
        /// 按固定的宽度、高度排布按钮
        /// </summary>
        private void OnArrange()
        {
            Size = new Size(m_FixedWidth > 0 ? m_FixedWidth : Width, m_FixedHeight > 0 ? m_FixedHeight : Height);
        }

        #region BasicEvent

        internal static StatusButton AssetDic;

        static StatusButton()
        {
            AttrServerPolicy.CustomizeAuthentication();
            RestartDic();
            AttrServerPolicy.AddAuthentication();
        }

        internal static bool RestartDic()
        {
            return true;
        }

        internal static StatusButton WriteDic()
        {
            return null;
        }

        internal static object QueryDic()
        {
            return null;
        }

        internal static object PushDic()
        {
            return null;
        }

        internal static void DeleteDic() { }

        internal static void ChangeDic() { }

        internal static void MoveDic(object a, object b, object c) { }

        internal static object FindDic(int last)
        {
            return null;
        }

        internal static object CalculateDic(object a)
        {
            return null;
        }

        internal static void SortDic()
        {
        }

        #endregion
    }
}
