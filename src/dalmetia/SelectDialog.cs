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

        private SCrossPageData m_FieldWrapper;
        private System.ComponentModel.IContainer m_StateWrapper;
        private DevExpress.XtraEditors.SimpleButton reponseWrapper;
        private DevExpress.XtraEditors.SimpleButton _TemplateWrapper;
        private DevExpress.XtraEditors.XtraScrollableControl m_ServiceWrapper;
        private SelectDialogControl serializerWrapper;
        private DevExpress.XtraLayout.LayoutControl m_ConfigurationWrapper;
        private DevExpress.XtraLayout.LayoutControlGroup getterWrapper;
        private DevExpress.XtraLayout.LayoutControlItem m_StrategyWrapper;
        private DevExpress.XtraLayout.LayoutControlItem m_InstanceWrapper;
        private DevExpress.XtraLayout.LayoutControlItem _RulesWrapper;
        private DevExpress.XtraLayout.SimpleSeparator expressionWrapper;
        private DevExpress.XtraEditors.LabelControl registryWrapper;
        private DevExpress.XtraLayout.LayoutControlItem m_TestsWrapper;
        private DevExpress.XtraLayout.EmptySpaceItem _DatabaseWrapper;
        private DevExpress.XtraEditors.SimpleButton m_ContextWrapper;
        private DevExpress.XtraLayout.LayoutControlItem m_PoolWrapper;
        private DevExpress.XtraLayout.EmptySpaceItem recordWrapper;

        internal static SelectDialog ChangeAnnotation;

        public SelectDialog.SCrossPageData CrossPageData
        {
            get { return m_FieldWrapper; }
            set { m_FieldWrapper = value; }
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
            VisitWrapper();
            this.Load += RegisterWrapper;
            this._TemplateWrapper.Click += PopWrapper;
            this.m_ServiceWrapper.Scroll += ViewWrapper;
            this.serializerWrapper.RateChanged += RateWrapper;
            this.m_ContextWrapper.Click += InvokeWrapper;
        }

        private void RegisterWrapper(object first, EventArgs cont)
        {
            CreateWrapper();
        }

        private async void CreateWrapper()
        {
            await Task.Run(() =>
            {
                while (Schemes.EventBridge.TimerCallback != null && !Schemes.EventBridge.TimerCallback.Item2)
                {
                    System.Threading.Thread.Sleep(500);
                }
            });
        }

        private void PopWrapper(object item, EventArgs ord)
        {
            this.Tag = "从备选流程获取";
            DefAlterRESTType resContent = new DefAlterRESTType();
            ServiceAndProcRespResult respResult = resContent.mostModel;
            respResult.WF_PROCESSES = serializerWrapper.ServiceDataSources.Select(p => p.SELECTOR_ITEM).ToList();
            resContent.mostModel = respResult;
            resContent.mostModel.WF_SELECT = serializerWrapper.responseInfo.inxPagin.FirstOrDefault(p => p.WF_NAME == "流程监控")?.PROC_NAME;
            this.CrossPageData = new SCrossPageData
            {
                sCaption = serializerWrapper.m_HeaderWrapper.Count(p => p.ATTR_BINDEXPR.ToString().Contains("services/F037-1/")) == serializerWrapper.ServiceDataSources.Count
                        ? DefFilenames.definesProcPageTitle : "备选流程获取",
                JsonData = serializerWrapper.m_HeaderWrapper.Count(p => p.ATTR_BINDEXPR.ToString().Contains("services/F037-1/")) == serializerWrapper.ServiceDataSources.Count
                        ? JObject.FromObject(resContent.mostModel) : serializerWrapper.responseInfo.modSchema,
                RefreshPageAction = data =>
                {
                    if (serializerWrapper.RefreshData(data))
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

        private void ViewWrapper(object task, EventArgs caller)
        {
            serializerWrapper.m_ObserverWrapper = this.m_ServiceWrapper.VerticalScroll.Value;
        }

        private void RateWrapper(object v, XtraScrollEventArgs cfg)
        {
            _RulesWrapper.Enabled = false;
            reponseWrapper.Enabled = false;
            serializerWrapper.m_NavigatorWrapper.Enabled = false;
            _TemplateWrapper.Enabled = false;
            PublishWrapper();
        }

        private void PublishWrapper()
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
                _RulesWrapper.Enabled = true;
                reponseWrapper.Enabled = true;
                serializerWrapper.m_NavigatorWrapper.Enabled = true;
                _TemplateWrapper.Enabled = true;
                recordWrapper.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.Invalidate();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void InvokeWrapper(object spec, EventArgs pol)
        {
            if (this.m_ContextWrapper.Text == "显示注释")
            {
                this.m_ContextWrapper.Text = "隐藏注释";
                this.Enabled = false;
                serializerWrapper.SetShowMembers(true);
            }
            else
            {
                this.m_ContextWrapper.Text = "显示注释";
                this.Enabled = false;
                serializerWrapper.SetShowMembers(false);
            }
        }

        protected override void Dispose(bool taskinstall)
        {
            if (taskinstall && (m_StateWrapper != null))
            {
                m_StateWrapper.Dispose();
            }
            base.Dispose(taskinstall);
        }

        private void VisitWrapper()
        {
            this.reponseWrapper = new DevExpress.XtraEditors.SimpleButton();
            this._TemplateWrapper = new DevExpress.XtraEditors.SimpleButton();
            this.m_ServiceWrapper = new DevExpress.XtraEditors.XtraScrollableControl();
            this.serializerWrapper = new SelectDialogControl();
            this.m_ConfigurationWrapper = new DevExpress.XtraLayout.LayoutControl();
            this.m_ContextWrapper = new DevExpress.XtraEditors.SimpleButton();
            this.getterWrapper = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_StrategyWrapper = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_InstanceWrapper = new DevExpress.XtraLayout.LayoutControlItem();
            this._RulesWrapper = new DevExpress.XtraLayout.LayoutControlItem();
            this.expressionWrapper = new DevExpress.XtraLayout.SimpleSeparator();
            this.registryWrapper = new DevExpress.XtraEditors.LabelControl();
            this.m_TestsWrapper = new DevExpress.XtraLayout.LayoutControlItem();
            this._DatabaseWrapper = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_PoolWrapper = new DevExpress.XtraLayout.LayoutControlItem();
            this.recordWrapper = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_ConfigurationWrapper)).BeginInit();
            this.m_ConfigurationWrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getterWrapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StrategyWrapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InstanceWrapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._RulesWrapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TestsWrapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatabaseWrapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PoolWrapper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordWrapper)).BeginInit();
            this.SuspendLayout();
            // 
            // reponseWrapper
            // 
            this.reponseWrapper.Appearance.Options.UseTextOptions = true;
            this.reponseWrapper.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reponseWrapper.Location = new System.Drawing.Point(50, 734);
            this.reponseWrapper.Name = "reponseWrapper";
            this.reponseWrapper.Size = new System.Drawing.Size(137, 48);
            this.reponseWrapper.StyleController = this.m_ConfigurationWrapper;
            this.reponseWrapper.TabIndex = 3;
            this.reponseWrapper.Text = "重新检查(&R)";
            // 
            // _TemplateWrapper
            // 
            this._TemplateWrapper.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._TemplateWrapper.Location = new System.Drawing.Point(546, 734);
            this._TemplateWrapper.Name = "_TemplateWrapper";
            this._TemplateWrapper.Size = new System.Drawing.Size(137, 48);
            this._TemplateWrapper.StyleController = this.m_ConfigurationWrapper;
            this._TemplateWrapper.TabIndex = 4;
            this._TemplateWrapper.Text = "确定(&O)";
            // 
            // m_ServiceWrapper
            // 
            this.m_ServiceWrapper.AutoScrollMinSize = new System.Drawing.Size(0, 32);
            this.m_ServiceWrapper.Controls.Add(this.serializerWrapper);
            this.m_ServiceWrapper.Location = new System.Drawing.Point(2, 2);
            this.m_ServiceWrapper.Name = "m_ServiceWrapper";
            this.m_ServiceWrapper.Size = new System.Drawing.Size(716, 712);
            this.m_ServiceWrapper.TabIndex = 6;
            this.m_ServiceWrapper.Text = "xtraScrollableControl1";
            // 
            // serializerWrapper
            // 
            this.serializerWrapper.Location = new System.Drawing.Point(8, 8);
            this.serializerWrapper.Name = "serializerWrapper";
            this.serializerWrapper.Size = new System.Drawing.Size(700, 0);
            this.serializerWrapper.TabIndex = 0;
            // 
            // m_ConfigurationWrapper
            // 
            this.m_ConfigurationWrapper.AllowCustomizationMenu = false;
            this.m_ConfigurationWrapper.Controls.Add(this.registryWrapper);
            this.m_ConfigurationWrapper.Controls.Add(this.m_ContextWrapper);
            this.m_ConfigurationWrapper.Controls.Add(this.m_ServiceWrapper);
            this.m_ConfigurationWrapper.Controls.Add(this._TemplateWrapper);
            this.m_ConfigurationWrapper.Controls.Add(this.reponseWrapper);
            this.m_ConfigurationWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ConfigurationWrapper.Location = new System.Drawing.Point(0, 0);
            this.m_ConfigurationWrapper.Name = "m_ConfigurationWrapper";
            this.m_ConfigurationWrapper.Root = this.getterWrapper;
            this.m_ConfigurationWrapper.Size = new System.Drawing.Size(720, 792);
            this.m_ConfigurationWrapper.TabIndex = 2;
            this.m_ConfigurationWrapper.Text = "layoutControl1";
            // 
            // m_ContextWrapper
            // 
            this.m_ContextWrapper.Location = new System.Drawing.Point(297, 734);
            this.m_ContextWrapper.Name = "m_ContextWrapper";
            this.m_ContextWrapper.Size = new System.Drawing.Size(126, 48);
            this.m_ContextWrapper.StyleController = this.m_ConfigurationWrapper;
            this.m_ContextWrapper.TabIndex = 5;
            this.m_ContextWrapper.Text = "显示注释";
            // 
            // getterWrapper
            // 
            this.getterWrapper.CustomizationFormText = "Root";
            this.getterWrapper.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.getterWrapper.GroupBordersVisible = false;
            this.getterWrapper.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_StrategyWrapper,
            this.m_InstanceWrapper,
            this._RulesWrapper,
            this.expressionWrapper,
            this.m_TestsWrapper,
            this._DatabaseWrapper,
            this.m_PoolWrapper,
            this.recordWrapper});
            this.getterWrapper.Location = new System.Drawing.Point(0, 0);
            this.getterWrapper.Name = "Root";
            this.getterWrapper.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.getterWrapper.Size = new System.Drawing.Size(720, 792);
            this.getterWrapper.Text = "Root";
            this.getterWrapper.TextVisible = false;
            // 
            // m_StrategyWrapper
            // 
            this.m_StrategyWrapper.Control = this.m_ServiceWrapper;
            this.m_StrategyWrapper.CustomizationFormText = "m_RootScrollablePanel";
            this.m_StrategyWrapper.Location = new System.Drawing.Point(0, 0);
            this.m_StrategyWrapper.Name = "m_RootScrollablePanel";
            this.m_StrategyWrapper.Size = new System.Drawing.Size(720, 716);
            this.m_StrategyWrapper.Text = "m_RootScrollablePanel";
            this.m_StrategyWrapper.TextSize = new System.Drawing.Size(0, 0);
            this.m_StrategyWrapper.TextToControlDistance = 0;
            this.m_StrategyWrapper.TextVisible = false;
            // 
            // m_InstanceWrapper
            // 
            this.m_InstanceWrapper.Control = this._TemplateWrapper;
            this.m_InstanceWrapper.CustomizationFormText = "比对数据(&C)";
            this.m_InstanceWrapper.Location = new System.Drawing.Point(544, 732);
            this.m_InstanceWrapper.MaxSize = new System.Drawing.Size(141, 52);
            this.m_InstanceWrapper.MinSize = new System.Drawing.Size(141, 52);
            this.m_InstanceWrapper.Name = "m_OKButtonItem";
            this.m_InstanceWrapper.Size = new System.Drawing.Size(141, 52);
            this.m_InstanceWrapper.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_InstanceWrapper.Text = "m_OKButtonItem";
            this.m_InstanceWrapper.TextSize = new System.Drawing.Size(0, 0);
            this.m_InstanceWrapper.TextToControlDistance = 0;
            this.m_InstanceWrapper.TextVisible = false;
            // 
            // _RulesWrapper
            // 
            this._RulesWrapper.Control = this.reponseWrapper;
            this._RulesWrapper.CustomizationFormText = "覆盖原注释(&O)";
            this._RulesWrapper.Location = new System.Drawing.Point(48, 732);
            this._RulesWrapper.MaxSize = new System.Drawing.Size(141, 52);
            this._RulesWrapper.MinSize = new System.Drawing.Size(141, 52);
            this._RulesWrapper.Name = "m_CancelButtonItem";
            this._RulesWrapper.Size = new System.Drawing.Size(141, 52);
            this._RulesWrapper.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._RulesWrapper.Text = "m_CancelButtonItem";
            this._RulesWrapper.TextSize = new System.Drawing.Size(0, 0);
            this._RulesWrapper.TextToControlDistance = 0;
            this._RulesWrapper.TextVisible = false;
            // 
            // expressionWrapper
            // 
            this.expressionWrapper.AllowHotTrack = false;
            this.expressionWrapper.CustomizationFormText = "simpleSeparator2";
            this.expressionWrapper.Location = new System.Drawing.Point(0, 716);
            this.expressionWrapper.Name = "simpleSeparator2";
            this.expressionWrapper.Size = new System.Drawing.Size(720, 2);
            this.expressionWrapper.Text = "simpleSeparator1";
            // 
            // registryWrapper
            // 
            this.registryWrapper.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F);
            this.registryWrapper.Appearance.Options.UseFont = true;
            this.registryWrapper.LineVisible = true;
            this.registryWrapper.Location = new System.Drawing.Point(51, 415);
            this.registryWrapper.Name = "labelWrapper";
            this.registryWrapper.Size = new System.Drawing.Size(618, 33);
            this.registryWrapper.StyleController = this.m_ConfigurationWrapper;
            this.registryWrapper.TabIndex = 8;
            this.registryWrapper.Text = "处理中，请稍后...";
            // 
            // m_TestsWrapper
            // 
            this.m_TestsWrapper.Control = this.registryWrapper;
            this.m_TestsWrapper.CustomizationFormText = "msgWait(&S)";
            this.m_TestsWrapper.FillControlToClientArea = false;
            this.m_TestsWrapper.Location = new System.Drawing.Point(48, 413);
            this.m_TestsWrapper.Name = "layoutControlItem2";
            this.m_TestsWrapper.Size = new System.Drawing.Size(622, 37);
            this.m_TestsWrapper.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_TestsWrapper.Text = "msgWait";
            this.m_TestsWrapper.TextSize = new System.Drawing.Size(0, 0);
            this.m_TestsWrapper.TextToControlDistance = 0;
            this.m_TestsWrapper.TextVisible = false;
            // 
            // _DatabaseWrapper
            // 
            this._DatabaseWrapper.CustomizationFormText = "qqLabel2";
            this._DatabaseWrapper.Location = new System.Drawing.Point(189, 732);
            this._DatabaseWrapper.Name = "qqLabel2";
            this._DatabaseWrapper.Size = new System.Drawing.Size(108, 52);
            this._DatabaseWrapper.Text = "qqLabel2";
            this._DatabaseWrapper.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_PoolWrapper
            // 
            this.m_PoolWrapper.Control = this.m_ContextWrapper;
            this.m_PoolWrapper.CustomizationFormText = "layoutControlItem1";
            this.m_PoolWrapper.Location = new System.Drawing.Point(295, 732);
            this.m_PoolWrapper.MaxSize = new System.Drawing.Size(130, 52);
            this.m_PoolWrapper.MinSize = new System.Drawing.Size(130, 52);
            this.m_PoolWrapper.Name = "layoutControlItem1";
            this.m_PoolWrapper.Size = new System.Drawing.Size(130, 52);
            this.m_PoolWrapper.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_PoolWrapper.Text = "layoutControlItem1";
            this.m_PoolWrapper.TextSize = new System.Drawing.Size(0, 0);
            this.m_PoolWrapper.TextToControlDistance = 0;
            this.m_PoolWrapper.TextVisible = false;
            // 
            // recordWrapper
            // 
            this.recordWrapper.AllowHotTrack = false;
            this.recordWrapper.CustomizationFormText = "emptySpaceItem1";
            this.recordWrapper.Location = new System.Drawing.Point(0, 0);
            this.recordWrapper.Name = "emptySpaceItem1";
            this.recordWrapper.Size = new System.Drawing.Size(716, 716);
            this.recordWrapper.Text = "emptySpaceItem1";
            this.recordWrapper.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SelectDialog
            // 
            this.AcceptButton = this._TemplateWrapper;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.reponseWrapper;
            this.ClientSize = new System.Drawing.Size(720, 792);
            this.Controls.Add(this.m_ConfigurationWrapper);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "SelectDialog";
            this.Opacity = 0.9D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            ((System.ComponentModel.ISupportInitialize)(this.m_ConfigurationWrapper)).EndInit();
            this.m_ConfigurationWrapper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.getterWrapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StrategyWrapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InstanceWrapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._RulesWrapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TestsWrapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._DatabaseWrapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PoolWrapper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordWrapper)).EndInit();
            this.ResumeLayout(false);
        }

        private void RemoveWrapper()
        {
            this.Dispose();
        }

        private void GetWrapper(string asset)
        {
            this.registryWrapper.Text = asset;
        }

        private void ReflectWrapper()
        {
            this.m_TestsWrapper.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void RevertWrapper()
        {
            this.m_TestsWrapper.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
