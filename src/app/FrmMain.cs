using bstlib;
using CefSharp.WinForms;
using DevExpress.XtraEditors;
using dravoza;
using System.Drawing;
using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// 主窗体: 浏览器与其 EngineControl
    /// </summary>
    public class FrmMain : XtraForm
    {
        private static FrmMain _instance = null;
        private ChromiumWebBrowser m_Browser;
        private EngineControl m_Engine;

        protected FrmMain()
        {
            Text = AppUtils.AppName + " V" + AppSetting.GetRef().VERSION_STR;
            ClientSize = new Size(1024, 680);
            StartPosition = FormStartPosition.CenterScreen;
            m_Browser = new ChromiumWebBrowser() { Dock = DockStyle.Fill };
            Controls.Add(m_Browser);
            m_Engine = new EngineControl(m_Browser);
            Shown += (s, e) => m_Engine.OpenUrl(AppUtils.HomeUrl);
        }

        public static FrmMain GetRef()
        {
            if (null == _instance)
            {
                _instance = new FrmMain();
            }
            return _instance;
        }
    }
}
