using dalmetia.Polices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 消息看板类，接收消息并定时轮播消息
    /// </summary>
    [DefaultEvent("BtnClick")]
    public partial class BoardNews : DevExpress.XtraEditors.XtraUserControl
    {
        static BoardNews()
        {
            AttrServerPolicy.CustomizeAuthentication();
            CheckRules();
            AttrServerPolicy.AddAuthentication();
            IncludeRules();
        }

        public BoardNews()
        {
            InitializeComponent();
        }

        internal static void OrderRules()
        { }

        internal static void VisitRules()
        { }

        #region 依赖属性
        int m_CurIndex;

        /// <summary>
        /// 消息列表
        /// </summary>
        [Category("自定义"), Description("消息列表")]
        public JArray BoardMsgLst
        {
            get { return m_MsgList; }
            set
            {
                m_MsgList = value;
                m_CurIndex = 0;
                ShowCurrent();
            }
        }
        #endregion


        #region 自定义基础属性(自定义UI控件的外观)
        int m_SwitchInterval;

        /// <summary>
        /// 消息面板的背景色
        /// </summary>
        [Category("自定义"), Description("消息面板的背景色")]
        public Color BackColor2
        {
            get { return m_TitleLabel.BackColor; }
            set { m_TitleLabel.BackColor = m_EmptyLabel.BackColor = value; }
        }

        /// <summary>
        /// 消息切换时间间隔
        /// </summary>
        [Category("自定义"), Description("消息切换时间间隔")]
        public int SwitchInterval
        {
            get { return m_SwitchInterval; }
            set
            {
                m_SwitchInterval = value;
                m_SwitchTimer.Interval = value > 0 ? value : 1;
            }
        }
        #endregion
        #region 公开属性或方法
        /// <summary>
        /// 当前选中看板的id。
        /// </summary>
        public string CurrentBoardId
        {
            get
            {
                if (m_MsgList == null || m_CurIndex >= m_MsgList.Count) return null;
                JObject item = m_MsgList[m_CurIndex] as JObject;
                return item == null ? null : (string)item["id"];
            }
        }
        #endregion


        JArray m_MsgList;
        #region 自定义UI
        // 控件销毁时停止轮播
        void OnControlHandleDestroyed(object sender, EventArgs e)
        {
            m_SwitchTimer.Stop();
            m_ScrollTimer.Stop();
        }
        int m_ScrollTop;
        // 加载后开始轮播
        void OnControlLoad(object sender, EventArgs e)
        {
            ShowCurrent();
            m_SwitchTimer.Start();
        }

        // 显示当前的消息; 没有消息时显示提示
        void ShowCurrent()
        {
            bool empty = m_MsgList == null || m_MsgList.Count == 0;
            m_EmptyLabel.Visible = empty;
            m_TitleLabel.Visible = !empty;
            if (empty) return;
            if (m_CurIndex >= m_MsgList.Count) m_CurIndex = 0;
            JToken item = m_MsgList[m_CurIndex];
            m_TitleLabel.Text = item is JObject ? (string)item["title"] : item.ToString();
        }
        #region custom events

        EventHandler m_BtnClick;

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick
        {
            add
            {
                m_BtnClick = (EventHandler)Delegate.Combine(m_BtnClick, value);
            }
            remove
            {
                m_BtnClick = (EventHandler)Delegate.Remove(m_BtnClick, value);
            }
        }
        #endregion
        // 到了切换时间: 换下一条消息，从下方滚入
        void OnSwitchTimerTick(object sender, EventArgs e)
        {
            if (m_MsgList == null || m_MsgList.Count < 2) return;
            m_CurIndex = (m_CurIndex + 1) % m_MsgList.Count;
            ShowCurrent();
            m_ScrollTop = m_TitleLabel.Height;
            m_TitleLabel.Top = m_ScrollTop;
            m_ScrollTimer.Start();
        }
        // 滚动一步
        void OnScrollTimerTick(object sender, EventArgs e)
        {
            m_ScrollTop = Math.Max(0, m_ScrollTop - 4);
            m_TitleLabel.Top = m_ScrollTop;
            if (m_ScrollTop == 0) m_ScrollTimer.Stop();
        }
        // 点击消息或按钮
        void OnMessageClick(object sender, EventArgs e)
        {
            EventHandler handler = m_BtnClick;
            if (handler != null) handler(this, e);
        }
        #endregion
    }
}
