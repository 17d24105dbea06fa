using dalmetia.Polices;
using System;

namespace dalmetia
{
    /// <summary>
    /// 三态图片按钮组
    /// 用于控制三态图片按钮之间的状态互斥
    /// </summary>
    public class StatusImageControlGroup
    {
        public static void SetSameGroup(Action<object, EventArgs> SelectAction, params StatusImageControl[] ctlList)
        {
            GroupHandler handler = new GroupHandler();
            handler.m_Controls = ctlList;
            handler.m_SelectAction = SelectAction;
            handler.Start();
        }

        #region BasicEvent

        private static StatusImageControlGroup VisitDic;

        static StatusImageControlGroup()
        {
            AttrServerPolicy.CustomizeAuthentication();
            InvokeDic();
            CheckDic();
            IncludeDic();
        }
        
        internal static void ReflectDic()
        {
        }

        internal static bool TestDic()
        {
            return true;
        }

        internal static StatusImageControlGroup InstantiateDic()
        {
            return null;
        }

        internal static void InvokeDic()
        {
        }

        internal static void CheckDic() 
        {
        }

        internal static void IncludeDic() { }

        #endregion

        private sealed class GroupHandler
        {
            public StatusImageControl[] m_Controls;
            public Action<object, EventArgs> m_SelectAction;
            public EventHandler m_ClickHandler;

            internal void Start()
            {
                m_ClickHandler = new EventHandler(SelectControl);
                for (int i = 0; i < m_Controls.Length; i++)
                {
                    m_Controls[i].BtnClick += m_ClickHandler;
                }
            }

            internal void SelectControl(object sender, EventArgs e)
            {
                for (int j = 0; j < m_Controls.Length; j++)
                {
                    m_Controls[j].Checked = false;
                }
                (sender as StatusImageControl).Checked = true;
                m_SelectAction(sender, e);
            }

            #region BasicEvent

            private static StatusImageControlGroup.GroupHandler InstantiateItem;

            static GroupHandler()
            {
                AttrServerPolicy.CustomizeAuthentication();
                AttrServerPolicy.PrintAuthentication();
                CheckItem();
                PrintItem();
            }

            internal static void CheckItem() { }

            internal static bool ReflectItem()
            {
                return true;
            }

            internal static StatusImageControlGroup.GroupHandler InvokeItem()
            {
                return null;
            }

            internal static void IncludeItem(object a, bool isvar1) { }

            internal static void PrintItem()
            {
            }
            #endregion
        }
    }
}
