using dalmetia.DTOs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalmetia
{
    public class SelectDialog : XtraForm
    {
        public class SCrossPageData
        {
            public string sCaption { get; set; }
            public JObject JsonData { get; set; }
            public Func<List<string>, bool> RefreshPageAction { get; set; }

            internal static SCrossPageData RunItem;

            static SCrossPageData()
            {
                Polices.AttrServerPolicy.CustomizeAuthentication();

                Polices.AttrServerPolicy.PrintAuthentication();
                StopItem();
                CompareItem();
            }

            internal static bool CallItem() => true;
            internal static SCrossPageData RemoveItem() => null;
            internal static void StopItem() { }
            internal static void LoginItem() { }
            internal static void CompareItem() { }
        }

        private SCrossPageData m_CrossPageData;
        private System.ComponentModel.IContainer m_Components;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton _OkButton;
        private DevExpress.XtraEditors.XtraScrollableControl m_RootScrollablePanel;
        private SelectDialogControl selectControl;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem m_RootScrollablePanelItem;
        private DevExpress.XtraLayout.LayoutControlItem m_OkButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem _CancelButtonItem;
        private DevExpress.XtraLayout.SimpleSeparator separator;
        private DevExpress.XtraEditors.LabelControl msgWaitLabel;
        private DevExpress.XtraLayout.LayoutControlItem m_MsgWaitItem;
        private DevExpress.XtraLayout.EmptySpaceItem _ButtonSpaceItem;
        private DevExpress.XtraEditors.SimpleButton m_ShowNotesButton;
        private DevExpress.XtraLayout.LayoutControlItem m_ShowNotesButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem waitSpaceItem;

        internal static SelectDialog ChangeAnnotation;

        public SelectDialog.SCrossPageData CrossPageData
        {
            get { return m_CrossPageData; }
            set { m_CrossPageData = value; }
        }

        static SelectDialog()
        {
            Polices.AttrServerPolicy.CustomizeAuthentication();

            ExcludeAnnotation();
            CalculateAnnotation();
            PostAnnotation();
        }

        public SelectDialog()
        {
            InitializeComponent();
            this.Load += OnFormLoad;
            this._OkButton.Click += OnOkButtonClick;
            this.m_RootScrollablePanel.Scroll += OnPanelScroll;
            this.selectControl.SelectionChanged += OnSelectionChanged;
            this.m_ShowNotesButton.Click += OnShowNotesButtonClick;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            WaitForTimerCallback();
        }

        private async void WaitForTimerCallback()
        {
            await Task.Run(() =>
            {
                while (Schemes.EventBridge.TimerCallback != null && !Schemes.EventBridge.TimerCallback.Item2)
                {
                    System.Threading.Thread.Sleep(500);
                }
            });
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            this.Tag = "从备选流程获取";
            DefAlterRESTType resContent = new DefAlterRESTType();
            ServiceAndProcRespResult respResult = resContent.mostModel;
            respResult.WF_PROCESSES = selectControl.ServiceDataSources.Select(p => p.SELECTOR_ITEM).ToList();
            resContent.mostModel = respResult;
            resContent.mostModel.WF_SELECT = selectControl.responseInfo.inxPagin.FirstOrDefault(p => p.WF_NAME == "流程监控")?.PROC_NAME;
            this.CrossPageData = new SCrossPageData
            {
                sCaption = selectControl.m_HeaderItems.Count(p => p.ATTR_BINDEXPR.ToString().Contains("services/F037-1/")) == selectControl.ServiceDataSources.Count
                        ? DefFilenames.definesProcPageTitle : "备选流程获取",
                JsonData = selectControl.m_HeaderItems.Count(p => p.ATTR_BINDEXPR.ToString().Contains("services/F037-1/")) == selectControl.ServiceDataSources.Count
                        ? JObject.FromObject(resContent.mostModel) : selectControl.responseInfo.modSchema,
                RefreshPageAction = data =>
                {
                    if (selectControl.RefreshData(data))
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return true;
                    }
                    else
                        return false;
                }
            };

            this.Close();
        }

        private void OnPanelScroll(object sender, EventArgs e)
        {
            selectControl.m_ScrollOffset = this.m_RootScrollablePanel.VerticalScroll.Value;
        }

        private void OnSelectionChanged(object sender, XtraScrollEventArgs e)
        {
            _CancelButtonItem.Enabled = false;
            cancelButton.Enabled = false;
            selectControl.m_ListControl.Enabled = false;
            _OkButton.Enabled = false;
            WaitWorkFlowChangingDone();
        }

        private void WaitWorkFlowChangingDone()
        {
            Task.Run(() =>
            {
                while (StrategyMgr.option.Count() == 0 || StrategyMgr.option.FirstOrDefault().Value == null 
                    || StrategyMgr.option.FirstOrDefault().Value.Item1 != "SetWorkFlowChangingAsync_OnChangingDone")
                {
                    System.Threading.Thread.Sleep(500);
                }
                System.Threading.Thread.Sleep(1000);
            }).ContinueWith(done =>
            {
                _CancelButtonItem.Enabled = true;
                cancelButton.Enabled = true;
                selectControl.m_ListControl.Enabled = true;
                _OkButton.Enabled = true;
                waitSpaceItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.Invalidate();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void OnShowNotesButtonClick(object sender, EventArgs e)
        {
            if (this.m_ShowNotesButton.Text == "显示注释")
            {
                this.m_ShowNotesButton.Text = "隐藏注释";
                this.Enabled = false;
                selectControl.SetShowMembers(true);
            }
            else
            {
                this.m_ShowNotesButton.Text = "显示注释";
                this.Enabled = false;
                selectControl.SetShowMembers(false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (m_Components != null))
            {
                m_Components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._OkButton = new DevExpress.XtraEditors.SimpleButton();
            this.m_RootScrollablePanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.selectControl = new SelectDialogControl();
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_ShowNotesButton = new DevExpress.XtraEditors.SimpleButton();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_RootScrollablePanelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_OkButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._CancelButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.separator = new DevExpress.XtraLayout.SimpleSeparator();
            this.msgWaitLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_MsgWaitItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._ButtonSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_ShowNotesButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.waitSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RootScrollablePanelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_OkButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CancelButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MsgWaitItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonSpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ShowNotesButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitSpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Appearance.Options.UseTextOptions = true;
            this.cancelButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cancelButton.Location = new System.Drawing.Point(50, 734);
            this.cancelButton.Name = "reponseWrapper";
            this.cancelButton.Size = new System.Drawing.Size(137, 48);
            this.cancelButton.StyleController = this.m_LayoutControl;
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "重新检查(&R)";
            // 
            // _OkButton
            // 
            this._OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OkButton.Location = new System.Drawing.Point(546, 734);
            this._OkButton.Name = "_TemplateWrapper";
            this._OkButton.Size = new System.Drawing.Size(137, 48);
            this._OkButton.StyleController = this.m_LayoutControl;
            this._OkButton.TabIndex = 4;
            this._OkButton.Text = "确定(&O)";
            // 
            // m_RootScrollablePanel
            // 
            this.m_RootScrollablePanel.AutoScrollMinSize = new System.Drawing.Size(0, 32);
            this.m_RootScrollablePanel.Controls.Add(this.selectControl);
            this.m_RootScrollablePanel.Location = new System.Drawing.Point(2, 2);
            this.m_RootScrollablePanel.Name = "m_ServiceWrapper";
            this.m_RootScrollablePanel.Size = new System.Drawing.Size(716, 712);
            this.m_RootScrollablePanel.TabIndex = 6;
            this.m_RootScrollablePanel.Text = "xtraScrollableControl1";
            // 
            // selectControl
            // 
            this.selectControl.Location = new System.Drawing.Point(8, 8);
            this.selectControl.Name = "serializerWrapper";
            this.selectControl.Size = new System.Drawing.Size(700, 0);
            this.selectControl.TabIndex = 0;
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.AllowCustomizationMenu = false;
            this.m_LayoutControl.Controls.Add(this.msgWaitLabel);
            this.m_LayoutControl.Controls.Add(this.m_ShowNotesButton);
            this.m_LayoutControl.Controls.Add(this.m_RootScrollablePanel);
            this.m_LayoutControl.Controls.Add(this._OkButton);
            this.m_LayoutControl.Controls.Add(this.cancelButton);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_ConfigurationWrapper";
            this.m_LayoutControl.Root = this.rootGroup;
            this.m_LayoutControl.Size = new System.Drawing.Size(720, 792);
            this.m_LayoutControl.TabIndex = 2;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_ShowNotesButton
            // 
            this.m_ShowNotesButton.Location = new System.Drawing.Point(297, 734);
            this.m_ShowNotesButton.Name = "m_ContextWrapper";
            this.m_ShowNotesButton.Size = new System.Drawing.Size(126, 48);
            this.m_ShowNotesButton.StyleController = this.m_LayoutControl;
            this.m_ShowNotesButton.TabIndex = 5;
            this.m_ShowNotesButton.Text = "显示注释";
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = "Root";
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_RootScrollablePanelItem,
            this.m_OkButtonItem,
            this._CancelButtonItem,
            this.separator,
            this.m_MsgWaitItem,
            this._ButtonSpaceItem,
            this.m_ShowNotesButtonItem,
            this.waitSpaceItem});
            this.rootGroup.Location = new System.Drawing.Point(0, 0);
            this.rootGroup.Name = "Root";
            this.rootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.rootGroup.Size = new System.Drawing.Size(720, 792);
            this.rootGroup.Text = "Root";
            this.rootGroup.TextVisible = false;
            // 
            // m_RootScrollablePanelItem
            // 
            this.m_RootScrollablePanelItem.Control = this.m_RootScrollablePanel;
            this.m_RootScrollablePanelItem.CustomizationFormText = "m_RootScrollablePanel";
            this.m_RootScrollablePanelItem.Location = new System.Drawing.Point(0, 0);
            this.m_RootScrollablePanelItem.Name = "m_RootScrollablePanel";
            this.m_RootScrollablePanelItem.Size = new System.Drawing.Size(720, 716);
            this.m_RootScrollablePanelItem.Text = "m_RootScrollablePanel";
            this.m_RootScrollablePanelItem.TextSize = new System.Drawing.Size(0, 0);
            this.m_RootScrollablePanelItem.TextToControlDistance = 0;
            this.m_RootScrollablePanelItem.TextVisible = false;
            // 
            // m_OkButtonItem
            // 
            this.m_OkButtonItem.Control = this._OkButton;
            this.m_OkButtonItem.CustomizationFormText = "比对数据(&C)";
            this.m_OkButtonItem.Location = new System.Drawing.Point(544, 732);
            this.m_OkButtonItem.MaxSize = new System.Drawing.Size(141, 52);
            this.m_OkButtonItem.MinSize = new System.Drawing.Size(141, 52);
            this.m_OkButtonItem.Name = "m_OKButtonItem";
            this.m_OkButtonItem.Size = new System.Drawing.Size(141, 52);
            this.m_OkButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_OkButtonItem.Text = "m_OKButtonItem";
            this.m_OkButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.m_OkButtonItem.TextToControlDistance = 0;
            this.m_OkButtonItem.TextVisible = false;
            // 
            // _CancelButtonItem
            // 
            this._CancelButtonItem.Control = this.cancelButton;
            this._CancelButtonItem.CustomizationFormText = "覆盖原注释(&O)";
            this._CancelButtonItem.Location = new System.Drawing.Point(48, 732);
            this._CancelButtonItem.MaxSize = new System.Drawing.Size(141, 52);
            this._CancelButtonItem.MinSize = new System.Drawing.Size(141, 52);
            this._CancelButtonItem.Name = "m_CancelButtonItem";
            this._CancelButtonItem.Size = new System.Drawing.Size(141, 52);
            this._CancelButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._CancelButtonItem.Text = "m_CancelButtonItem";
            this._CancelButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this._CancelButtonItem.TextToControlDistance = 0;
            this._CancelButtonItem.TextVisible = false;
            // 
            // separator
            // 
            this.separator.AllowHotTrack = false;
            this.separator.CustomizationFormText = "simpleSeparator2";
            this.separator.Location = new System.Drawing.Point(0, 716);
            this.separator.Name = "simpleSeparator2";
            this.separator.Size = new System.Drawing.Size(720, 2);
            this.separator.Text = "simpleSeparator1";
            // 
            // msgWaitLabel
            // 
            this.msgWaitLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F);
            this.msgWaitLabel.Appearance.Options.UseFont = true;
            this.msgWaitLabel.LineVisible = true;
            this.msgWaitLabel.Location = new System.Drawing.Point(51, 415);
            this.msgWaitLabel.Name = "labelWrapper";
            this.msgWaitLabel.Size = new System.Drawing.Size(618, 33);
            this.msgWaitLabel.StyleController = this.m_LayoutControl;
            this.msgWaitLabel.TabIndex = 8;
            this.msgWaitLabel.Text = "处理中，请稍后...";
            // 
            // m_MsgWaitItem
            // 
            this.m_MsgWaitItem.Control = this.msgWaitLabel;
            this.m_MsgWaitItem.CustomizationFormText = "msgWait(&S)";
            this.m_MsgWaitItem.FillControlToClientArea = false;
            this.m_MsgWaitItem.Location = new System.Drawing.Point(48, 413);
            this.m_MsgWaitItem.Name = "layoutControlItem2";
            this.m_MsgWaitItem.Size = new System.Drawing.Size(622, 37);
            this.m_MsgWaitItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_MsgWaitItem.Text = "msgWait";
            this.m_MsgWaitItem.TextSize = new System.Drawing.Size(0, 0);
            this.m_MsgWaitItem.TextToControlDistance = 0;
            this.m_MsgWaitItem.TextVisible = false;
            // 
            // _ButtonSpaceItem
            // 
            this._ButtonSpaceItem.CustomizationFormText = "qqLabel2";
            this._ButtonSpaceItem.Location = new System.Drawing.Point(189, 732);
            this._ButtonSpaceItem.Name = "qqLabel2";
            this._ButtonSpaceItem.Size = new System.Drawing.Size(108, 52);
            this._ButtonSpaceItem.Text = "qqLabel2";
            this._ButtonSpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_ShowNotesButtonItem
            // 
            this.m_ShowNotesButtonItem.Control = this.m_ShowNotesButton;
            this.m_ShowNotesButtonItem.CustomizationFormText = "layoutControlItem1";
            this.m_ShowNotesButtonItem.Location = new System.Drawing.Point(295, 732);
            this.m_ShowNotesButtonItem.MaxSize = new System.Drawing.Size(130, 52);
            this.m_ShowNotesButtonItem.MinSize = new System.Drawing.Size(130, 52);
            this.m_ShowNotesButtonItem.Name = "layoutControlItem1";
            this.m_ShowNotesButtonItem.Size = new System.Drawing.Size(130, 52);
            this.m_ShowNotesButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_ShowNotesButtonItem.Text = "layoutControlItem1";
            this.m_ShowNotesButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.m_ShowNotesButtonItem.TextToControlDistance = 0;
            this.m_ShowNotesButtonItem.TextVisible = false;
            // 
            // waitSpaceItem
            // 
            this.waitSpaceItem.AllowHotTrack = false;
            this.waitSpaceItem.CustomizationFormText = "emptySpaceItem1";
            this.waitSpaceItem.Location = new System.Drawing.Point(0, 0);
            this.waitSpaceItem.Name = "emptySpaceItem1";
            this.waitSpaceItem.Size = new System.Drawing.Size(716, 716);
            this.waitSpaceItem.Text = "emptySpaceItem1";
            this.waitSpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SelectDialog
            // 
            this.AcceptButton = this._OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(720, 792);
            this.Controls.Add(this.m_LayoutControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "SelectDialog";
            this.Opacity = 0.9D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RootScrollablePanelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_OkButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CancelButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MsgWaitItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ButtonSpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ShowNotesButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitSpaceItem)).EndInit();
            this.ResumeLayout(false);
        }

        private void DisposeDialog()
        {
            this.Dispose();
        }

        private void SetWaitMessage(string message)
        {
            this.msgWaitLabel.Text = message;
        }

        private void ShowWaitMessage()
        {
            this.m_MsgWaitItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void HideWaitMessage()
        {
            this.m_MsgWaitItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void CheckVisitor(object param, System.Windows.Forms.MouseEventArgs connection)
        {
        }

        private void OrderVisitor(SSM asset)
        {
        }

        private void RestartVisitor()
        {
        }

        private void SetupVisitor(SSM setup)
        {
        }

        internal static bool MoveAnnotation() => true;
        internal static SelectDialog FindAnnotation() => null;

        internal static void CalculateAnnotation() { }
        internal static object SortAnnotation(int last) => null;
        internal static object LogoutAnnotation(object a) => null;
        internal static void ViewAnnotation(object a, object b) { }
        internal static object ReadAnnotation(object a) => null;
        internal static void ExcludeAnnotation() { }
        internal static void PostAnnotation() { }
    }
}
