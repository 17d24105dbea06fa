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

        private const int RowHeight = 24;

        public EmptySpaceItem NewEmptySpaceItem(int size = 0, int location = 24)
        {
            return NewEmptySpaceItem(size, location, 0);
        }
        public EmptySpaceItem NewEmptySpaceItem(int width, int height, int location)
        {
            // 新起一行, 从location处开始
            EmptySpaceItem item = new EmptySpaceItem { Name = "emptySpaceItem_" + m_LayoutControl.Root.Items.Count, Size = new Size(width, height) };
            m_LayoutControl.Root.AddItem(item, null, InsertType.Bottom);
            item.Location = new Point(location, item.Location.Y);
            return item;
        }

        public EmptySpaceItem NewEmptySpaceItem(int width)
        {
            return NewEmptySpaceItem(width, RowHeight, 0);
        }


        public ButtonEditEx NewButtonEditEx(string btnText, string strTag)
        {
            return NewButtonEditEx(btnText, strTag, new ButtonEditEx().Width);
        }


        public ButtonEditEx NewButtonEditEx(string textName, string name,
                                           Size preferredSize,
                                           Size minSize, Size maxSize)
        {
            return (ButtonEditEx)NewOtherControl(new ButtonEditEx { Name = name }, textName, preferredSize, minSize, maxSize).Control;
        }
        public ButtonEditEx NewButtonEditEx(string textName, string name,
                                           LayoutControlItem template)
        {
            return (ButtonEditEx)NewOtherControl(new ButtonEditEx { Name = name }, textName, template).Control;
        }
        public ButtonEditEx NewButtonEditEx(string textName, string name,
                                           int minw)
        {
            return (ButtonEditEx)NewOtherControl(new ButtonEditEx { Name = name }, textName, minw).Control;
        }

        public LineEditEx NewLineEditEx(string textName, string name)
        {
            return NewLineEditEx(textName, name, new LineEditEx().Width);
        }
        public LineEditEx NewLineEditEx(string textName, string name,
                                       Size preferredSize,
                                       Size minSize, Size maxSize)
        {
            return (LineEditEx)NewOtherControl(new LineEditEx { Name = name }, textName, preferredSize, minSize, maxSize).Control;
        }
        public LineEditEx NewLineEditEx(string textName, string name,
                                       LayoutControlItem template)
        {
            return (LineEditEx)NewOtherControl(new LineEditEx { Name = name }, textName, template).Control;
        }
        public LineEditEx NewLineEditEx(string textName, string name,
                                       int minw)
        {
            return (LineEditEx)NewOtherControl(new LineEditEx { Name = name }, textName, minw).Control;
        }

        public LabelControl NewLabelControl(string text, string name,
                                           int textlength = 75)
        {
            return (LabelControl)NewOtherControl(new LabelControl { Name = name, Text = text }, string.Empty, textlength).Control;
        }


        public SimpleButton NewSimpeButton(string text, string name,
                                          int textWidth = 75)
        {
            return (SimpleButton)NewOtherControl(new SimpleButton { Name = name, Text = text }, string.Empty, textWidth).Control;
        }


        public DropDownButton NewDropDownButton(string text, string name,
                                               int textWidth = 75)
        {
            return (DropDownButton)NewOtherControl(new DropDownButton { Name = name, Text = text }, string.Empty, textWidth).Control;
        }

        public LayoutControlItem NewOtherControl(Control ctrl, string strText, Control other)
        {
            return NewOtherControl(ctrl, strText, m_LayoutControl.GetLayoutItem(other));
        }
        public LayoutControlItem NewOtherControl(Control ctrl, string strText, LayoutControlItem template)
        {
            return NewDefaultItem(strText, ctrl, template.Size, template.MinSize, template.MaxSize);
        }
        public LayoutControlItem NewOtherControl(Control ctrl, string strText, Size preferredSize,
                Size minimumSize, Size maximumSize)
        {
            return NewDefaultItem(strText, ctrl, preferredSize, minimumSize, maximumSize);
        }
        public LayoutControlItem NewOtherControl(Control ctrl, string strText, int minw)
        {
            return NewDefaultItem(strText, ctrl, new Size(minw, RowHeight), new Size(minw, 0), Size.Empty);
        }

        public LayoutControlItem NewDefaultItem(string textBoxName, Control ctrl, Size preferredSize
                 , Size minimumSize, Size maximumSize)
        {
            // 项名为 "lci_控件名", FindLayoutItemEx 按 '_' 后的名字查找
            LayoutControlItem item = new LayoutControlItem
            {
                Name = "lci_" + ctrl.Name,
                Text = textBoxName,
                TextVisible = !string.IsNullOrEmpty(textBoxName),
                Size = preferredSize,
                MinSize = minimumSize,
                MaxSize = maximumSize,
                SizeConstraintsType = SizeConstraintsType.Custom,
                Control = ctrl
            };
            m_LayoutControl.Root.AddItem(item, null, InsertType.Bottom);
            return item;
        }
        // 界面布局

        /// <summary>
        /// 执行操作
        /// </summary>
        /// <param name="arrObj"></param>
        /// <returns></returns>
        public bool AutoLineOrdered(params object[] arrObj)
        {
            return Ordered(InsertType.Right, arrObj);
        }

        /// <summary>
        /// 执行操作
        /// </summary>
        /// <param name="arrObj"></param>
        /// <returns></returns>
        public bool AutoVerticalLineOrdered(params object[] arrObj)
        {
            return Ordered(InsertType.Bottom, arrObj);
        }

        // 首项不动, 其后各项依次排在前一项的右边(或下边); 控件按其布局项排
        private bool Ordered(InsertType insertType, object[] arrObj)
        {
            BaseLayoutItem prev = null;
            foreach (object obj in arrObj)
            {
                BaseLayoutItem item = obj is Control ? m_LayoutControl.GetLayoutItem((Control)obj) : obj as BaseLayoutItem;
                if (item == null)
                {
                    return false;
                }
                if (prev != null)
                {
                    m_LayoutControl.Root.AddItem(item, prev, insertType);
                }
                prev = item;
            }
            return true;
        }

        public void AddControlToRightSide(Control ctrl, int minw, Control other = null)
        {
            // 无参照控件时放在最后一项的右边
            BaseLayoutItem last = other != null ? m_LayoutControl.GetLayoutItem(other)
                : m_LayoutControl.Root.Items.Count > 0 ? m_LayoutControl.Root.Items[m_LayoutControl.Root.Items.Count - 1] : null;
            LayoutControlItem item = NewOtherControl(ctrl, string.Empty, minw);
            m_LayoutControl.Root.AddItem(item, last, last == null ? InsertType.Bottom : InsertType.Right);
        }

        /// <param name="strName"></param>
        /// <param name="bSupperEnable"></param>
        /// <returns></returns>
        public bool SetEnabled(string strName, bool bSupperEnable)
        {
            LayoutControlItem item = m_LayoutControl.FindLayoutItemByControlNameEx(strName);
            if (item == null) return false;
            item.Enabled = bSupperEnable;
            return true;
        }

        /// <param name="strName"></param>
        /// <param name="bVisible"></param>
        /// <returns></returns>
        public bool SetControlVisibleEx(string strName, bool bVisible)
        {
            Control control = m_LayoutControl.FindControlEx<Control>(strName);
            if (control == null) return false;
            m_LayoutControl.SetControlVisibleEx(control, bVisible);
            return true;
        }

        /// <summary>
        /// 执行可点击事件
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public bool PerformClick(string strName)
        {
            SimpleButton button = m_LayoutControl.FindControlEx<SimpleButton>(strName);
            if (button == null) return false;
            button.PerformClick();
            return true;
        }

        #endregion

        #region Public Property

        public LayoutControl LayoutControl_Body
        {
            get => m_LayoutControl;
            set { m_LayoutControl = value; }
        }

        #endregion 
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="layout">布局控件</param>
        public LayoutControlDynamicFactoryEx(LayoutControl layout)
        {
            m_LayoutControl = layout;
        }



        /// <summary>
        /// 执行创建
        /// </summary>
        /// <param name="bPerformLayout"></param>
        /// <param name="acRefresh"></param>
        /// <returns></returns>
        public bool DoCreate(bool bPerformLayout, Action acRefresh)
        {
            m_LayoutControl.SuspendLayout();
            try
            {
                acRefresh?.Invoke();
            }
            finally
            {
                m_LayoutControl.ResumeLayout(bPerformLayout);
            }
            return true;
        }
    }
}
