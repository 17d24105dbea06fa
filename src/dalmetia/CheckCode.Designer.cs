#region Using directives

using System;
using System.Drawing;

#endregion

namespace dalmetia
{
    partial class CheckCode
    {
        int m_charCount = -1;

        /// <summary>
        /// 校验码的字符个数(默认4个)
        /// </summary>
        public int CharCount
        {
            get { return m_charCount > 0 ? m_charCount : 4; }
            set
            {
                m_charCount = value;
                RefreshCode();
            }
        }

        /// <summary>
        /// 当前图片上的校验码; 设置时图片显示所给的文字
        /// </summary>
        public string CodeString
        {
            get { return m_codeString; }
            set
            {
                m_codeString = value;
                DrawCode();
            }
        }

        private string m_codeString;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PictureEdit m_pictureEdit;

        private static CheckCode s_Instance;

        // 点击图片换一个校验码
        private void OnPictureClick(object sender, EventArgs e) { RefreshCode(); }

        private const string CodeChars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        private static readonly Random s_Random = new Random();

        // 生成新的随机校验码并画到图片上
        private void RefreshCode()
        {
            char[] code = new char[CharCount];
            for (int i = 0; i < code.Length; i++)
            {
                code[i] = CodeChars[s_Random.Next(CodeChars.Length)];
            }
            CodeString = new string(code);
        }

        // 校验码图片: 干扰线 + 错位、变色的字符
        private void DrawCode()
        {
            int w = Math.Max(m_pictureEdit.Width, 1), h = Math.Max(m_pictureEdit.Height, 1);
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, h * 0.5f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                for (int i = 0; i < 6; i++)
                {
                    using (Pen pen = new Pen(Color.FromArgb(s_Random.Next(150, 230), s_Random.Next(150, 230), s_Random.Next(150, 230))))
                        g.DrawLine(pen, s_Random.Next(w), s_Random.Next(h), s_Random.Next(w), s_Random.Next(h));
                }
                string code = m_codeString ?? "";
                float step = code.Length == 0 ? 0 : (w - 4f) / code.Length;
                for (int i = 0; i < code.Length; i++)
                {
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(s_Random.Next(20, 120), s_Random.Next(20, 120), s_Random.Next(20, 150))))
                        g.DrawString(code[i].ToString(), font, brush, 2 + i * step, s_Random.Next(0, Math.Max(1, h - font.Height)));
                }
            }
            Image old = m_pictureEdit.Image;
            m_pictureEdit.Image = bmp;
            if (old != null) old.Dispose();
        }

        private void OnControlLoad(object sender, EventArgs e) { RefreshCode(); }

        private void InitializeComponent()
        {
            this.m_pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureEdit
            // 
            this.m_pictureEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pictureEdit.Name = "m_pictureEdit";
            this.m_pictureEdit.Properties.ShowMenu = false;
            this.m_pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.m_pictureEdit.Size = new System.Drawing.Size(90, 30);
            this.m_pictureEdit.TabIndex = 0;
            this.m_pictureEdit.Click += new System.EventHandler(this.OnPictureClick);
            // 
            // CheckCode
            // 
            this.Controls.Add(this.m_pictureEdit);
            this.Name = "CheckCode";
            this.Size = new System.Drawing.Size(90, 30);
            this.Load += new System.EventHandler(this.OnControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        static CheckCode()
        {
            dalmetia.Polices.AttrServerPolicy.CustomizeAuthentication();
            BeginStaticInit();
            ContinueStaticInit();
            EndStaticInit();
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
        internal static CheckCode GetInstance()
        {
            return null;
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
