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
            get { return null; }
            set { }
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
            get { return default(Color); }
            set { }
        }

        /// <summary>
        /// 消息切换时间间隔
        /// </summary>
        [Category("自定义"), Description("消息切换时间间隔")]
        public int SwitchInterval
        {
            get { return 0; }
            set { }
        }
        #endregion
        #region 公开属性或方法
        /// <summary>
        /// 当前选中看板的id。
        /// </summary>
        public string CurrentBoardId
        {
            get { return null; }
        }
        #endregion


        jsonmod.JArray parameter;
        #region 自定义UI
        void StopCallback(object i, EventArgs cust)
        {
        }
        int m_Adapter;
        void ConnectCallback(object param, EventArgs map)
        {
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
            }
            remove
            {
            }
        }
        #endregion
        void CompareCallback(object task, EventArgs pred)
        {
        }
        void CloneCallback(object asset, EventArgs ivk)
        {
        }
        void FindCallback(object ident, EventArgs token)
        {
        }
        #endregion
    }
}
