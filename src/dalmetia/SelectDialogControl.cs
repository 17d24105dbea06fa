using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using dalmetia.DTOs;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 备选流程列表 (SelectDialog 的内容)
    /// </summary>
    public class SelectDialogControl : UserControl
    {
        public delegate void SelectionChangedEventHandler(object sender, XtraScrollEventArgs e);

        /// <summary>
        /// 选择变化时发生
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        public List<SelectorItemInfo> ServiceDataSources = new List<SelectorItemInfo>();

        public ProcRespInfo responseInfo = new ProcRespInfo();

        public List<HeaderItemInfo> m_HeaderItems = new List<HeaderItemInfo>();

        public int m_ScrollOffset;

        public Control m_ListControl;

        private readonly CheckedListBox m_CheckedList;

        private bool m_Filling;

        public SelectDialogControl()
        {
            m_CheckedList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, BorderStyle = BorderStyle.None };
            m_CheckedList.ItemCheck += (s, e) => { if (!m_Filling) SelectionChanged?.Invoke(this, new XtraScrollEventArgs { OldValue = (int)e.CurrentValue, NewValue = (int)e.NewValue }); };
            m_ListControl = m_CheckedList;
            Controls.Add(m_CheckedList);
        }

        /// <summary>
        /// 用选中的流程刷新列表
        /// </summary>
        public bool RefreshData(List<string> data)
        {
            if (data == null)
            {
                return false;
            }
            ServiceDataSources = data.Select(s => new SelectorItemInfo { SELECTOR_ITEM = s }).ToList();
            m_Filling = true; // 填表不是用户改选
            m_CheckedList.Items.Clear();
            foreach (SelectorItemInfo item in ServiceDataSources)
            {
                m_CheckedList.Items.Add(item.SELECTOR_ITEM, true);
            }
            m_Filling = false;
            Height = m_CheckedList.ItemHeight * m_CheckedList.Items.Count + 4; // 随项数长高, 由外面的滚动面板滚动
            return true;
        }

        /// <summary>
        /// 显示/隐藏注释 (流程名后的说明)
        /// </summary>
        public void SetShowMembers(bool isShow)
        {
            for (int i = 0; i < m_CheckedList.Items.Count && i < ServiceDataSources.Count; i++)
            {
                var page = responseInfo.inxPagin.FirstOrDefault(p => p.PROC_NAME == ServiceDataSources[i].SELECTOR_ITEM);
                m_CheckedList.Items[i] = isShow && page != null ? page.PROC_NAME + "  (" + page.WF_NAME + ")" : ServiceDataSources[i].SELECTOR_ITEM;
            }
            var form = FindForm();
            if (form != null)
            {
                form.Enabled = true;
            }
        }
    }
}

namespace dalmetia.DTOs
{
    public class SelectorItemInfo
    {
        public string SELECTOR_ITEM { get; set; }
    }

    public class HeaderItemInfo
    {
        public JToken ATTR_BINDEXPR { get; set; }
    }

    public class ProcPageInfo
    {
        public string WF_NAME { get; set; }
        public string PROC_NAME { get; set; }
    }

    public class ProcRespInfo
    {
        public List<ProcPageInfo> inxPagin { get; set; } = new List<ProcPageInfo>();
        public JObject modSchema { get; set; }
    }

    public class ServiceAndProcRespResult
    {
        public List<string> WF_PROCESSES { get; set; }
        public string WF_SELECT { get; set; }
    }

    public class DefAlterRESTType
    {
        public ServiceAndProcRespResult mostModel = new ServiceAndProcRespResult();
    }

    public static class DefFilenames
    {
        public const string definesProcPageTitle = "流程获取";
    }
}

namespace dalmetia
{
    public static class StrategyMgr
    {
        /// <summary>
        /// 后台操作的回报: 键 → (操作名, 结果)
        /// </summary>
        public static Dictionary<string, Tuple<string, object>> option = new Dictionary<string, Tuple<string, object>>();
    }
}

namespace dalmetia.Queues
{
    internal static class QueuesNamespace
    {
    }
}
