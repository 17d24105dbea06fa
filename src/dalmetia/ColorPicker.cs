using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dalmetia.Polices;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public class ColorPicker : XtraUserControl
    {
        bool m_HasInnerBorder = true;
        private IContainer components = null;
        private SimpleButton simpleButton1;
        private ColorPickEdit colorPickEdit1;

        private static ColorPicker defaultInstance;

        public ColorPicker()
        {
            InitializeComponent();
        }

        [Category("自定义"), Description("选择的颜色")]
        public Color TargetColor
        {
            get
            {   // 在返回的时候，采取这边的innercolorpickedit最后选择的颜色（其实外边的控件颜色，不会参与取值，只用于表现。采用内边的颜色为了方便后边指定其他属性）
                return colorPickEdit1.Color;
            }
            set
            {
                colorPickEdit1.Color = value;
            }
        }

        [Category("自定义"), Description("是否有内边框信息")]
        public bool HasInnerBorder
        {
            get
            {
                return m_HasInnerBorder;
            }
            set
            {
                m_HasInnerBorder = value;
            }
        }

        [Category("自定义"), Description("帮助提示信息")]
        public string ToolTip
        {
            get { return colorPickEdit1.ToolTip; }
            set { colorPickEdit1.ToolTip = value; }
        }

        /// <summary>
        /// 是否显示更多颜色选择界面
        /// </summary>
        public bool ShowMoreColorsButton
        {
            set
            {
                colorPickEdit1.Properties.ShowMoreColorsButton = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_HasInnerBorder)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(255, Color.Gray)))
                {
                    using (Pen pen = new Pen(brush))
                    {
                        e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
                    }
                }
            }
        }

        // 打开颜色选择
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            colorPickEdit1.PerformClick(colorPickEdit1.Properties.Buttons[0]);
        }

        // 外边的控件只用于表现所选的颜色
        private void colorPickEdit1_ColorChanged(object sender, EventArgs e)
        {
            simpleButton1.BackColor = colorPickEdit1.Color;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {            
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.colorPickEdit1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEdit1.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(162, 9);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(55, 22);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // colorPickEdit1
            // 
            this.colorPickEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.colorPickEdit1.EditValue = System.Drawing.Color.Green;
            this.colorPickEdit1.Location = new System.Drawing.Point(1, 1);
            this.colorPickEdit1.Name = "colorPickEdit1";
            this.colorPickEdit1.Properties.AutomaticColor = System.Drawing.Color.Green;
            this.colorPickEdit1.Size = new System.Drawing.Size(217, 29);
            this.colorPickEdit1.TabIndex = 0;
            this.colorPickEdit1.ColorChanged += new System.EventHandler(this.colorPickEdit1_ColorChanged);
            // 
            // ColorPicker
            // 
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.colorPickEdit1);
            this.Name = "ColorPicker";
            this.Size = new System.Drawing.Size(219, 30);
            this.colorPickEdit1.Properties.EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        static ColorPicker()
        {
            AttrServerPolicy.CustomizeAuthentication();
            AttrServerPolicy.PrintAuthentication();
            ColorPicker.ValidateDecorator();
            ColorPicker.ConnectDecorator();
        }

        internal static void ValidateDecorator()
        {
        }

        internal static object CalcDecorator(int last)
        {
            return null;
        }

        internal static bool RegisterDecorator()
        {
            return true;
        }

        internal static ColorPicker StartDecorator()
        {
            return default(ColorPicker);
        }

        internal static void ConnectDecorator()
        {
        }
    }
}
