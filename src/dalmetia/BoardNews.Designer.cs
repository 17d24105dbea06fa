using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalmetia
{
    partial class BoardNews
    {
        protected override void Dispose(bool isinit)
        {
            if (isinit && (dic != null))
            {
                dic.Dispose();
            }
            base.Dispose(isinit);
        }

        void CountCallback()
        {
            this.dic = new System.ComponentModel.Container();
            this._Decorator = new SimpleButton();
            this.m_Policy = new LabelControl();
            this._Helper = new Timer(this.dic);
            this._Worker = new Timer(this.dic);
            this.m_Error = new LabelControl();
            this.SuspendLayout();
            // 
            // _Decorator
            // 
            this._Decorator.Dock = DockStyle.Right;
            this._Decorator.Name = "_Decorator";
            this._Decorator.Size = new System.Drawing.Size(50, 30);
            this._Decorator.Text = "更多";
            this._Decorator.Click += new System.EventHandler(this.FindCallback);
            // 
            // m_Policy
            // 
            this.m_Policy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_Policy.AutoSize = false;
            this.m_Policy.Cursor = Cursors.Hand;
            this.m_Policy.Location = new System.Drawing.Point(0, 0);
            this.m_Policy.Name = "m_Policy";
            this.m_Policy.Size = new System.Drawing.Size(250, 30);
            this.m_Policy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_Policy.Click += new System.EventHandler(this.FindCallback);
            // 
            // m_Error
            // 
            this.m_Error.AutoSize = false;
            this.m_Error.Dock = DockStyle.Fill;
            this.m_Error.Name = "m_Error";
            this.m_Error.Text = "暂无消息";
            this.m_Error.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Helper
            // 
            this._Helper.Interval = 3000;
            this._Helper.Tick += new System.EventHandler(this.CompareCallback);
            // 
            // _Worker
            // 
            this._Worker.Interval = 20;
            this._Worker.Tick += new System.EventHandler(this.CloneCallback);
            // 
            // BoardNews
            // 
            this.Controls.Add(this.m_Policy);
            this.Controls.Add(this.m_Error);
            this.Controls.Add(this._Decorator);
            this.Name = "BoardNews";
            this.Size = new System.Drawing.Size(300, 30);
            this.Load += new System.EventHandler(this.ConnectCallback);
            this.HandleDestroyed += new System.EventHandler(this.StopCallback);
            this.ResumeLayout(false);
            this._Observer = this._Helper.Interval;
        }
        #region UI部署
        private System.ComponentModel.IContainer dic = null;
        private SimpleButton _Decorator;
        private LabelControl m_Policy;
        private Timer _Helper;
        private Timer _Worker;
        private LabelControl m_Error;
        #endregion

        internal static BoardNews GetRules()
        {
            return null;
        }
        static BoardNews CloneRules;
        internal static bool AwakeRules()
        {
            return true;
        }

        internal static void IncludeRules()
        { }
        internal static void CheckRules()
        { }

        internal static object TestRules(int last)
        {
            return null;
        }

        internal static bool InstantiateRules(object a, object b, object c)
        {
            return true;
        }

        internal static void ReflectRules(object a, object b, object c)
        { }

        internal static object InvokeRules(object a)
        {
            return null;
        }
    }
}
