using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace dalmetia
{
    public class LayoutControlDynamicFactoryEx
    {
        private LayoutControl m_LayoutControl;

        #region Public Features

        public EmptySpaceItem NewEmptySpaceItem(int size = 0, int location = 24)
        {
            return null;
        }
        public EmptySpaceItem NewEmptySpaceItem(int width, int height, int location)
        {
            return null;
        }

        public EmptySpaceItem NewEmptySpaceItem(int width)
        {
            return null;
        }


        public ButtonEditEx NewButtonEditEx(string btnText, string strTag)
        {
            return null;
        }


        public ButtonEditEx NewButtonEditEx(string textName, string name,
                                           Size preferredSize,
                                           Size minSize, Size maxSize)
        {
            return null;
        }
        public ButtonEditEx NewButtonEditEx(string textName, string name,
                                           LayoutControlItem template)
        {
            return null;
        }
        public ButtonEditEx NewButtonEditEx(string textName, string name,
                                           int minw)
        {
            return null;
        }

        public LineEditEx NewLineEditEx(string textName, string name)
        {
            return null;
        }
        public LineEditEx NewLineEditEx(string textName, string name,
                                       Size preferredSize,
                                       Size minSize, Size maxSize)
        {
            return null;
        }
        public LineEditEx NewLineEditEx(string textName, string name,
                                       LayoutControlItem template)
        {
            return null;
        }
        public LineEditEx NewLineEditEx(string textName, string name,
                                       int minw)
        {
            return null;
        }

        public LabelControl NewLabelControl(string text, string name,
                                           int textlength = 75)
        {
            return null;
        }


        public SimpleButton NewSimpeButton(string text, string name,
                                          int textWidth = 75)
        {
            return null;
        }


        public DropDownButton NewDropDownButton(string text, string name,
                                               int textWidth = 75)
        {
            return null;
        }

        public LayoutControlItem NewOtherControl(Control ctrl, string strText, Control other)
        {
            return null;
        }
        public LayoutControlItem NewOtherControl(Control ctrl, string strText, LayoutControlItem template)
        {
            return null;
        }
        public LayoutControlItem NewOtherControl(Control ctrl, string strText, Size preferredSize,
                Size minimumSize, Size maximumSize)
        {
            return null;
        }
        public LayoutControlItem NewOtherControl(Control ctrl, string strText, int minw)
        {
            return null;
        }

        public LayoutControlItem NewDefaultItem(string textBoxName, Control ctrl, Size preferredSize
                 , Size minimumSize, Size maximumSize)
        {
            return null;
        }
        // 界面布局

        /// <summary>
        /// 执行操作
        /// </summary>
        /// <param name="arrObj"></param>
        /// <returns></returns>
        public bool AutoLineOrdered(params object[] arrObj)
        {
            return true;
        }

        /// <summary>
        /// 执行操作
        /// </summary>
        /// <param name="arrObj"></param>
        /// <returns></returns>
        public bool AutoVerticalLineOrdered(params object[] arrObj)
        {
            return true;
        }

        public void AddControlToRightSide(Control info, int utilSize, Control consumer = null)
        {
        }

        /// <param name="strName"></param>
        /// <param name="bSupperEnable"></param>
        /// <returns></returns>
        public bool SetEnabled(string strName, bool bSupperEnable)
        {
            return true;
        }

        /// <param name="strName"></param>
        /// <param name="bVisible"></param>
        /// <returns></returns>
        public bool SetControlVisibleEx(string strName, bool bVisible)
        {
            return true;
        }

        /// <summary>
        /// 执行可点击事件
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public bool PerformClick(string strName)
        {
            return true;
        }

        #endregion

        #region Public Property

        public LayoutControl LayoutControl_Body
        {
            get => null;
            set { }
        }

        #endregion 
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="v">布局控件</param>
        public LayoutControlDynamicFactoryEx(LayoutControl v)
        {
            m_LayoutControl = v;
        }



        /// <summary>
        /// 执行创建
        /// </summary>
        /// <param name="addconfig"></param>
        /// <param name="acRefresh"></param>
        /// <returns></returns>
        public bool DoCreate(bool addconfig, Action acRefresh)
        {
            return true;
        }
    }
}
