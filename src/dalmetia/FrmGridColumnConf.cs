using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    public class FrmGridColumnConf : XtraForm
    {
        JArray jOrginal;
        bool orginTop;
        Action saveToSpec;
        Action originalresume;

        private IContainer components;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private LayoutControl layoutControl1;
        private SimpleButton btnUp;
        private SimpleButton btnDown;
        private SimpleButton btnReset;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LabelControl labelControl1;
        private EmptySpaceItem emptySpaceItem1;
        private PopupMenu popupMenu1;
        private BarButtonItem barBtnNew;
        private BarButtonItem barBtnUp;
        private BarButtonItem barBtnDelete;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;

        public bool CheckRepeat
        {
            get { return orginTop; }
            set { orginTop = value; }
        }

        public FrmGridColumnConf()
        {
            InitializeComponent();
            this.Load += OnFormLoaded;
            gridColumn2.Tag = (Func<JObject, bool>)(o => (bool)o["visible"]);
            gridColumn6.Tag = (Func<JObject, string>)(o => o["display_name"].ToString());
            gridColumn7.Tag = (Func<JObject, string>)(o => o["field_name"].ToString());
        }

        private void OnFormLoaded(object sender, EventArgs e)
        {
            this.Size = new Size(420, 400);
        }

        public void Setting(JArray spec)
        {
            gridView1.RefreshData();

            jOrginal = spec == null ? null : (JArray)spec.DeepClone();
            gridControl1.DataSource = spec;

            gridControl1.RefreshDataSource();
        }
        public JArray GetUserConf()
        {
            JArray actor_spec = gridControl1.DataSource as JArray;
            if (jOrginal.ToString() != actor_spec.ToString())
            {
                return actor_spec;
            }
            else
            {
                return null;
            }
        }

        public Action ResumeAction
        {
            get { return originalresume; }
            set { originalresume = value; }
        }
        public Action SaveAction
        {
            get { return saveToSpec; }
            set { saveToSpec = value; }
        }

        private void OnCheckEditQueryCheckStateByValue(object sender, QueryCheckStateByValueEventArgs e)
        {
            object value = e.Value ?? false;
            switch (value.ToString())
            {
                case "1": e.CheckState = CheckState.Checked; break;
                case "0": e.CheckState = CheckState.Unchecked; break;
                case "True": e.CheckState = CheckState.Checked; break;
                case "False": e.CheckState = CheckState.Unchecked; break;
            }
            e.Handled = true;
        }

        private void OnGridView1CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.RowHandle < 0) // 自动筛选行, 列头, 分组行
                return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void OnGridView1ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string message = "";
            GridView view = sender as GridView;
            JArray actor_spec = gridControl1.DataSource as JArray;

            string caption = Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["caption"]));
            string field_name = Convert.ToString(view.GetRowCellValue(e.RowHandle, view.Columns["field_name"]));

            if (caption == "")
            {
                message = "描述不能为空,";
                e.ErrorText = message;
                e.Valid = false;
            }
            if (field_name == "")
            {
                message = "列名不能为空";
                e.ErrorText = message;
                e.Valid = false;
            }
            if (!e.Valid)
                return;

            if (actor_spec.Any(o =>
            o["field_name"].ToString().ToLower() == field_name.ToLower()
            && o["caption"].ToString() != caption
            ))
            {
                e.Valid = false;
                e.ErrorText = "[" + field_name + "]与其他类型不一致";
            }
            else
            {
                e.Valid = true;
            }
        }
        private void OnGridView1InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            SetupForm();

        }
        private void OnGridControl1KeyDown(object sender, KeyEventArgs e)
        {
            if (gridView1.GetSelectedRows().Length == 0)
                return;
            if (e.KeyCode == Keys.F7)
            {
                int rh = gridView1.GetSelectedRows()[0];
                gridView1.RefreshData();
                gridView1.SetRowCellValue(rh, "visible", true);
            }
            else if (e.KeyCode == Keys.F8)
            {
                int rh = gridView1.GetSelectedRows()[0];
                gridView1.RefreshData();
                gridView1.SetRowCellValue(rh, "visible", false);
            }
        }
        private void OnBtnUpClick(object sender, EventArgs e)
        {
            ClickMove(-1);
        }
        private void OnBtnDownClick(object sender, EventArgs e)
        {
            ClickMove(1);
        }
        private void OnBtnResetClick(object sender, EventArgs e)
        {
            ReloadOrigin();
        }
        private void OnBtnCancelClick(object sender, EventArgs e)
        {
            ReloadOrigin();
        }
        private void OnBtnOkClick(object sender, EventArgs e)
        {
            if (!gridView1.UpdateCurrentRow())
                return;

            this.Close();
        }

        private void OnGridControl1MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Location));
        }

        private void OnBarBtnNewItemClick(object sender, ItemClickEventArgs e)
        {
            ClickNew();
        }
        private void OnBarBtnUpItemClick(object sender, ItemClickEventArgs e)
        {
            ClickMove(-1);
        }
        private void OnBarBtnDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            ClickDelete();
        }
        protected override void Dispose(bool disposing)
        {
            if (saveToSpec != null)
                saveToSpec();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupForm()
        {
            if (!orginTop)
            {
                JArray actor_spec = gridControl1.DataSource as JArray;
                foreach (var jObject in actor_spec)
                {
                    if ((bool)jObject["visible"])
                    {
                        jObject["order"] = 0;
                    }
                    else
                    {
                        jObject["order"] = 1000;
                    }
                }

                gridControl1.DataSource = JArray.FromObject(actor_spec.OrderBy(jObject => jObject["order"]));
                gridControl1.RefreshDataSource();
                jOrginal = (JArray)((JArray)gridControl1.DataSource).DeepClone(); // 排好的即为原样, 用户未改动时不报修改

            }
            else
            {
                ReloadOrigin();
            }
        }
        private void ReloadOrigin()
        {
            if (originalresume != null)
                originalresume();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void ClickMove(int direction)
        {
            if (!gridView1.UpdateCurrentRow())
            {
                return;
            }

            if (gridView1.GetSelectedRows().Length == 0)
                return;
            int rh = gridView1.GetSelectedRows()[0];

            if (direction == -1 && rh == 0)
                return;
            if (direction == 1 && rh == (gridView1.RowCount - 1))
                return;

            int rh_old_order = Convert.ToInt32(gridView1.GetRowCellValue(rh, "order"));
            int rh_change = direction == -1 ? rh - 1 : rh + 1;
            int rh_change_order = Convert.ToInt32(gridView1.GetRowCellValue(rh_change, "order"));

            gridView1.SetRowCellValue(rh_change, "order", rh_old_order);
            gridView1.SetRowCellValue(rh, "order", rh_change_order);

            // 表格不按 order 排序: 把行本身移到相邻位置
            JArray actor_spec = gridControl1.DataSource as JArray;
            JToken row = actor_spec[rh];
            row.Remove();
            actor_spec.Insert(rh_change, row);

            gridControl1.RefreshDataSource();

            gridView1.FocusedRowHandle = rh_change;
        }

        private void ClickNew()
        {
            int selectedRowHandle = gridView1.FocusedRowHandle;
            if (selectedRowHandle == -1)
                return;

            gridView1.AddNewRow();
            gridView1.UpdateCurrentRow();

            selectedRowHandle = gridView1.FocusedRowHandle;
            int order = Convert.ToInt32(gridView1.GetRowCellValue(selectedRowHandle, "order")) + 0;

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "order", order);

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            {
                if (column.Name == "gridColumn2")
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, column, false);
                    continue;
                }

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, column, null);
            }
        }
        private void ClickDelete()
        {
            int selectedRowHandle = gridView1.FocusedRowHandle;
            if (selectedRowHandle == -1)
                return;

            gridView1.DeleteSelectedRows();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn2 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.layoutControl1 = new LayoutControl();
            this.btnUp = new SimpleButton();
            this.btnDown = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.labelControl1 = new LabelControl();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.popupMenu1 = new PopupMenu(this.components);
            this.barBtnNew = new BarButtonItem();
            this.barBtnUp = new BarButtonItem();
            this.barBtnDelete = new BarButtonItem();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new Size(380, 270);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            this.gridControl1.KeyDown += new KeyEventHandler(this.OnGridControl1KeyDown);
            this.gridControl1.MouseUp += new MouseEventHandler(this.OnGridControl1MouseUp);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.OnGridView1CustomDrawRowIndicator);
            this.gridView1.InvalidRowException += new InvalidRowExceptionEventHandler(this.OnGridView1InvalidRowException);
            this.gridView1.ValidateRow += new ValidateRowEventHandler(this.OnGridView1ValidateRow);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "显示";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.FieldName = "visible";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "描述";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn6.FieldName = "caption";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "列名";
            this.gridColumn7.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn7.FieldName = "field_name";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 150;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.QueryCheckStateByValue += new QueryCheckStateByValueEventHandler(this.OnCheckEditQueryCheckStateByValue);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnUp);
            this.layoutControl1.Controls.Add(this.btnDown);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = DockStyle.Bottom;
            this.layoutControl1.Location = new Point(0, 325);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(404, 36);
            this.layoutControl1.TabIndex = 1;
            // 
            // btnUp
            // 
            this.btnUp.Location = new Point(12, 7);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(60, 22);
            this.btnUp.StyleController = this.layoutControl1;
            this.btnUp.TabIndex = 0;
            this.btnUp.Text = "上移";
            this.btnUp.Click += new EventHandler(this.OnBtnUpClick);
            // 
            // btnDown
            // 
            this.btnDown.Location = new Point(76, 7);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(60, 22);
            this.btnDown.StyleController = this.layoutControl1;
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "下移";
            this.btnDown.Click += new EventHandler(this.OnBtnDownClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(140, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(268, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(60, 22);
            this.btnOk.StyleController = this.layoutControl1;
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.OnBtnOkClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(332, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.OnBtnCancelClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(404, 36);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnUp;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(64, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnDown;
            this.layoutControlItem2.Location = new Point(64, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(64, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.Location = new Point(128, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(64, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(192, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(64, 26);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnOk;
            this.layoutControlItem4.Location = new Point(256, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(64, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnCancel;
            this.layoutControlItem5.Location = new Point(320, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(64, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barBtnNew);
            this.popupMenu1.ItemLinks.Add(this.barBtnUp);
            this.popupMenu1.ItemLinks.Add(this.barBtnDelete);
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barBtnNew
            // 
            this.barBtnNew.Caption = "新增";
            this.barBtnNew.Id = 0;
            this.barBtnNew.Name = "barBtnNew";
            this.barBtnNew.ItemClick += new ItemClickEventHandler(this.OnBarBtnNewItemClick);
            // 
            // barBtnUp
            // 
            this.barBtnUp.Caption = "上移";
            this.barBtnUp.Id = 1;
            this.barBtnUp.Name = "barBtnUp";
            this.barBtnUp.ItemClick += new ItemClickEventHandler(this.OnBarBtnUpItemClick);
            // 
            // barBtnDelete
            // 
            this.barBtnDelete.Caption = "删除";
            this.barBtnDelete.Id = 2;
            this.barBtnDelete.Name = "barBtnDelete";
            this.barBtnDelete.ItemClick += new ItemClickEventHandler(this.OnBarBtnDeleteItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.barBtnNew,
            this.barBtnUp,
            this.barBtnDelete});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new Size(404, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 361);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new Size(404, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new Size(0, 361);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(404, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new Size(0, 361);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.btnReset);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(404, 325);
            this.layoutControl2.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Location = new Point(12, 291);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(380, 22);
            this.btnReset.StyleController = this.layoutControl2;
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "恢复默认";
            this.btnReset.Click += new EventHandler(this.OnBtnResetClick);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(404, 325);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControl1;
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(384, 279);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnReset;
            this.layoutControlItem7.Location = new Point(0, 279);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(384, 26);
            this.layoutControlItem7.TextVisible = false;
            // 
            // FrmGridColumnConf
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 361);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmGridColumnConf";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "列设置";
            this.Shown += new EventHandler(this.OnFormShown);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
