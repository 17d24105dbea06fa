using dalmetia.Polices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using jsonmod = Newtonsoft.Json.Linq;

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
            CountCallback();
        }

        internal static void OrderRules()
        { }

        internal static void VisitRules()
        { }

        #region 依赖属性
        int setter;

        /// <summary>
        /// 消息列表
        /// </summary>
        [Category("自定义"), Description("消息列表")]
        public jsonmod.JArray BoardMsgLst
        {
            get { return parameter; }
            set
            {
                parameter = value;
                setter = 0;
                ShowCurrent();
            }
        }
        #endregion


        #region 自定义基础属性(自定义UI控件的外观)
        int _Observer;

        /// <summary>
        /// 消息面板的背景色
        /// </summary>
        [Category("自定义"), Description("消息面板的背景色")]
        public Color BackColor2
        {
            get { return m_Policy.BackColor; }
            set { m_Policy.BackColor = m_Error.BackColor = value; }
        }

        /// <summary>
        /// 消息切换时间间隔
        /// </summary>
        [Category("自定义"), Description("消息切换时间间隔")]
        public int SwitchInterval
        {
            get { return _Observer; }
            set
            {
                _Observer = value;
                _Helper.Interval = value > 0 ? value : 1;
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
                if (parameter == null || setter >= parameter.Count) return null;
                jsonmod.JObject item = parameter[setter] as jsonmod.JObject;
                return item == null ? null : (string)item["id"];
            }
        }
        #endregion


        jsonmod.JArray parameter;
        #region 自定义UI
        // 控件销毁时停止轮播
        void StopCallback(object i, EventArgs cust)
        {
            _Helper.Stop();
            _Worker.Stop();
        }
        int m_Adapter;
        // 加载后开始轮播
        void ConnectCallback(object param, EventArgs map)
        {
            ShowCurrent();
            _Helper.Start();
        }

        // 显示当前的消息; 没有消息时显示提示
        void ShowCurrent()
        {
            bool empty = parameter == null || parameter.Count == 0;
            m_Error.Visible = empty;
            m_Policy.Visible = !empty;
            if (empty) return;
            if (setter >= parameter.Count) setter = 0;
            jsonmod.JToken item = parameter[setter];
            m_Policy.Text = item is jsonmod.JObject ? (string)item["title"] : item.ToString();
        }
        #region custom events

        EventHandler definition;

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        [Category("自定义"), Description("按钮点击事件")]
        public event EventHandler BtnClick
        {
            add
            {
                definition = (EventHandler)Delegate.Combine(definition, value);
            }
            remove
            {
                definition = (EventHandler)Delegate.Remove(definition, value);
            }
        }
        #endregion
        // 到了切换时间: 换下一条消息，从下方滚入
        void CompareCallback(object task, EventArgs pred)
        {
            if (parameter == null || parameter.Count < 2) return;
            setter = (setter + 1) % parameter.Count;
            ShowCurrent();
            m_Adapter = m_Policy.Height;
            m_Policy.Top = m_Adapter;
            _Worker.Start();
        }
        // 滚动一步
        void CloneCallback(object asset, EventArgs ivk)
        {
            m_Adapter = Math.Max(0, m_Adapter - 4);
            m_Policy.Top = m_Adapter;
            if (m_Adapter == 0) _Worker.Stop();
        }
        // 点击消息或按钮
        void FindCallback(object ident, EventArgs token)
        {
            EventHandler handler = definition;
            if (handler != null) handler(this, token);
        }
        #endregion
    }
}
