/*
 * Form for viewing and editing the recall records of VIP cards. The first tab runs a filtered
 * customer query through billListController into reportControl1; the second tab shows the recall
 * rows of one card in gvMain. ShowData loads those rows by card number into _DsMain, and it runs
 * on load, when the report's focused row changes, after a save and after a cancel. txtVip.Text
 * holds the card currently shown and is stamped onto new and saved rows. The toolbar's New button
 * (captioned as edit) puts the grid into editing. Save sends only the changed rows through
 * wsDorvitecModule; Cancel rolls _DsMain back with RejectChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Regent.Common;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Report.Core;
using DictType = Regent.Generic.WsRegentGeneric.DictType;

using ObjectState = Torvoza.Vip.Agent.RegentWarehouse.ObjectState;
using ToolbarItems = Torvoza.Controls.ToolbarItems;
using LanguageManager = Torvoza.Eip.LanguageManager;



namespace Dorvitec.Vip
{
    /// <summary>
    /// Builds on FormBillNormalEx, which supplies the tab control, tab pages, image list, bars and
    /// popup menus that InitializeComponent and ToolbarSetting configure here.
    /// </summary>
    public class FormRecallbar : FormBillNormalEx
    {
        #region 变量definitionu区

        /// <summary>
        /// 调用平台库的webservice
        /// </summary>
        private WebServiceRegentGeneric wsDorvitecGeneric = new WebServiceRegentGeneric();

        /// <summary>
        /// 读取DataSet  Dtat
        /// </summary>
        DataSet _DsMain = null;

        /// <summary>
        /// 调用当前库的webservice
        /// </summary>
        private WebServiceRegentModule wsDorvitecModule = new WebServiceRegentModule();

        /// <summary>
        /// 工具栏管理对象实例
        /// </summary>
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// 相应的模块ID
        /// </summary>
        private const string ModuleID = "PosVipReturnCall";
        public override string FindReportDll
        {
            get { return "Torvoza.Vip.Dal"; }
        }
        public override string FindReportModuleID
        {
            get { return "Torvoza.Vip.Dal.CustomerVipFind"; }
        }

        /// <summary>
        /// Runs the customer query for btnQuery and fills reportControl1. FormRecallbar_Load
        /// assigns its form and report control.
        /// </summary>
        private BillListController billListController = new BillListController();


        /// <summary>
        /// 初始状态为空闲状态
        /// </summary>
        private ObjectState _BillState = ObjectState.Idle;
        private string BILLID="VIP";
        #endregion

        #region   初始化

        /// <summary>
        /// FormRecallbar的构造函数
        /// </summary>
        /// <param name="parentForm">父窗体对象</param>
        public FormRecallbar(Regent.Windows.FormConsoleBase parentForm)
        {
            InitializeComponent();
        }
        void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (reportControl1.GridView.GetFocusedDataRow() != null)
            {
                this.ShowData("");
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender">FormRecallbar的对象</param>
        /// <param name="e">事件参数</param>
        private void FormRecallbar_Load(object sender, EventArgs e)
        {
            // Moving the focus in the customer report reloads the recall grid for the newly
            // focused card.
            reportControl1.FocusedRowChanged += new ReportControl.FocusedRowChangedEvent(reportControl1_FocusedRowChanged);//报表查询
            billListController.Bill = this;
            billListController.ReportControl = reportControl1;
            this.FormClosing += new FormClosingEventHandler(FormRecallbar_FormClosing);
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(InitializeDictData_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InitializeDictData_RunWorkerCompleted);
            // The dictionary group load runs on a worker thread while the rest of Load carries on.
            // Its result reaches the filter control later, in
            // InitializeDictData_RunWorkerCompleted.
            bw.RunWorkerAsync();
            //工具条初始化
            this.ToolbarSetting();

            // 设置界面控件的状态为查询状态
            this.SetControlStatus(EditStatus.SearchStatus);

            //数据查询刷新
            this.ShowData("");

            //GridView数据设置
            this.GridSetting();
            // New is disabled last, after SetControlStatus has applied the toolbar state.
            // btnQuery_Click enables it again once a query returns at least one row.
            _BarManager.GetBarItem(ToolbarItems.New).Enabled = false;
        }
        #endregion




        /// <summary>
        /// 工具栏初始化
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);

            #region 设置导航按钮

            // Creates the bar items that the GetBarItem calls below look up. Export appears in
            // both arrays.
            _BarManager.InitToolbar(new ToolbarItems[] { ToolbarItems.New, ToolbarItems.Save, ToolbarItems.Cancel, ToolbarItems.Export },
                new ToolbarItems[] { ToolbarItems.Export });

            //按钮的click事件
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarNew_Click);
            // The New item is relabelled as an edit command. Its click handler does not create a
            // card; it makes the existing recall grid editable.
            _BarManager.GetBarItem(ToolbarItems.New).Caption = LanguageManager.GetLanguage("", "Eidt", "编辑(&E)");
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarCancel_Click);

            //设置当前Form的权限按钮状态
            AccessRightManager.SetAccessRight(_BarManager, FormRecallbar.ModuleID);
            #endregion
        }

        





        /// <summary>
        /// 设置控件的状态
        /// </summary>
        /// <param name="currentEditStatus">当前的状态</param>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            // 通过当前界面编辑的状态来设置界面控件的状态
            switch (currentEditStatus)
            {
                // Read-only browsing: the grid can be sorted and the report and query button are
                // live.
                case EditStatus.SearchStatus:		//查询状态
                    this.gvMain.OptionsBehavior.Editable = false;
                    this.gvMain.OptionsCustomization.AllowSort = true;
                    reportControl1.Enabled = true;
                    btnQuery.Enabled = true;
                    break;
                // NewAddStatus and Modify share one branch. Disabling reportControl1 and btnQuery
                // keeps the report focus from changing mid-edit, which would trigger ShowData and
                // replace _DsMain with the unsaved rows in it.
                case EditStatus.NewAddStatus:	//新增状态
                case EditStatus.Modify: 			//修改状态、复制新增状态
                    this.gvMain.OptionsBehavior.Editable = true;
                    this.gvMain.OptionsCustomization.AllowSort = false;
                    btnQuery.Enabled = false;
                    reportControl1.Enabled = false;
                    break;
            }

            // 通过当前界面编辑的状态来设置工具条按钮的状态
            _BarManager.SetBarItemStatus(currentEditStatus);
        }

        /// <summary>
        /// Toggles only editability and the two search controls; it changes neither sorting nor the
        /// toolbar.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            this.gvMain.OptionsBehavior.Editable = edit;
            reportControl1.Enabled = !edit;
            btnQuery.Enabled = !edit;
        }

        /// <summary>
        /// 撤消按钮click事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter does not throw the edits away.
            if (MessageBox.Show("请确认是否撤消", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.CurrentEditStatus = EditStatus.SearchStatus; ;			//显示状态控制
                this.SetControlStatus(CurrentEditStatus);
                // Returns every row of _DsMain to its state at the last AcceptChanges or load,
                // before the grid is reloaded from the report's focused card.
                _DsMain.RejectChanges();
                //刷新界面数据
                this.ShowData("");
            }
        }

        /// <summary>
        /// 新增按钮click事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.CurrentEditStatus = EditStatus.NewAddStatus;//置为新增状态
            this.SetControlStatus(this.CurrentEditStatus);
            // Runs after the state switch, because gvMain only accepts new rows once it is
            // editable.
            gvMain.NewRow();
        }

        /// <summary>
        /// 保存按钮click事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form leaves edit mode only on success. After a failed save the grid stays
            // editable with its changes pending, so the user can correct them and save again.
            if (this.ButtonSaveMethod() == true)
            {
                System.Windows.Forms.MessageBox.Show("保存成功", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.CurrentEditStatus = EditStatus.SearchStatus;	//切换状态
                this.SetControlStatus(this.CurrentEditStatus);		//控制界面控件的显示
            }
        }

        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// GridView数据设置
        /// </summary>
        private void GridSetting()
        {
            //是否显示GroupPanel
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // Columns are looked up by the field names of the table ShowData binds, which is why
            // Load calls GridSetting after ShowData.
            gvMain.Columns["CallID"].OptionsColumn.AllowEdit = false;  //不允许编辑
            // VIP and Name are hidden because the card number is filled in from txtVip rather than
            // typed.
            gvMain.Columns["VIP"].Visible = false;      //隐藏
            gvMain.Columns["Name"].Visible = false;     //隐藏
            //显示的列名
            gvMain.Columns["CallID"].Caption = "编号";
            gvMain.Columns["Call_Date"].Caption = "回访日期";
            gvMain.Columns["CallText"].Caption = "内容";
            gvMain.Columns["ReCallUserType"].Caption = "回访者类型";
            gvMain.Columns["ReCallUserName"].Caption = "回访者名称";
            gvMain.Columns["DisposerType"].Caption = "跟进者类型";
            gvMain.Columns["DisposerName"].Caption = "跟进者名称";
            gvMain.Columns["ReCallResult"].Caption = "回访结果";
            gvMain.Columns["ReMark"].Caption = "备注";
            // Each column gets its own combo box. When a dictionary call returns null, the combo
            // is still attached but has no items.
            RepositoryItemComboBox rc = new RepositoryItemComboBox();
            DataSet ds = wsDorvitecGeneric.GetDictList(DictType.ReturnMessser);
            if (ds != null)
                Utility.InitRepositoryItemComboBox(rc, ds.Tables[0]);
            gvMain.Columns["CallText"].ColumnEdit = rc;
            rc = new RepositoryItemComboBox();
            ds = wsDorvitecGeneric.GetDictList(DictType.ReturnUserType);
            if (ds != null)
                Utility.InitRepositoryItemComboBox(rc, ds.Tables[0]);
            gvMain.Columns["ReCallUserType"].ColumnEdit = rc;
            rc = new RepositoryItemComboBox();
            ds = wsDorvitecGeneric.GetDictList(DictType.ReturnFollowerType);
            if (ds != null)
                Utility.InitRepositoryItemComboBox(rc, ds.Tables[0]);
            gvMain.Columns["DisposerType"].ColumnEdit = rc;

            rc = new RepositoryItemComboBox();
            ds = wsDorvitecGeneric.GetDictList(DictType.ReturnResult);
            if (ds != null)
                Utility.InitRepositoryItemComboBox(rc, ds.Tables[0]);
            gvMain.Columns["ReCallResult"].ColumnEdit = rc;
        }



        #region 保存方法
        /// <summary>
        /// 移除多余的空行
        /// </summary>
        /// <param name="dt">数据集</param>
        private void RemoveEmptyRow(DataTable dt)
        {
            // The loop walks backwards so that removing row i does not shift the rows not yet
            // visited.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                // Deleted rows are skipped: reading their current values would throw, and they
                // must stay in the set so the deletion reaches the service.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Works on the copy made by GetChanges, so _DsMain is untouched. Example: an
                    // added row with CallText "  " is dropped; one with "called" gets VIP set to
                    // txtVip.Text.
                    if (GenericObject.ConvertToString(dr["CallText"]).Trim() == "")
                    {
                        dt.Rows.Remove(dr);
                    }
                    else
                    {
                        dr["VIP"] = txtVip.Text;
                    }
                }
            }

        }

        /// <summary>
        /// 保存方法
        /// </summary>
        private bool ButtonSaveMethod()
        {
            // PostEditor commits the value in the open cell editor, and UpdateCurrentRow ends the
            // focused row's edit. Without both, the last typed value would not appear in
            // GetChanges.
            this.gvMain.PostEditor();
            this.gvMain.UpdateCurrentRow();
            // GetChanges returns only added, modified and deleted rows, so the service receives
            // just the edits; with no pending edits it returns null and there is nothing to send.
            DataSet ds = _DsMain.GetChanges();
            if (ds == null)
                return true;
            // Blank rows are dropped from the outgoing copy only; they are not written to the
            // server.
            RemoveEmptyRow(ds.Tables[0]);
            wsDorvitecModule.ReCallBarSave(ds);
            // Only a positive ReturnID counts as a successful save. AcceptChanges clears the
            // pending state, then the rows are reloaded from the service for the same card.
            if (wsDorvitecModule.ReturnID > 0)
            {
                _DsMain.AcceptChanges();
                ShowData(txtVip.Text);
                return true;
            }
            MessageBox.Show(wsDorvitecModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        #endregion
        private void ShowData(string vip)
        {
            // The card number is chosen in this order: the explicit argument, then the 卡号 column
            // of the report's focused row, then "" when the report has no rows.
            string number = "";
            if (!string.IsNullOrEmpty(vip))
            {
                number = vip;
            }
            else
            {
                if (reportControl1.GridView.RowCount > 0)
                {
                    number = Torvoza.Core.ConvertService.ConvertToString(reportControl1.GridView.GetFocusedDataRow()["卡号"]);
                }
            }
            DataSet dsLoaded = wsDorvitecModule.ReCallBarSelectByVip(number);
            // On a negative ReturnID the card box, the grid and _DsMain all keep their previous
            // data until the next successful load.
            if (wsDorvitecModule.ReturnID < 0)
            {
                MessageBox.Show(wsDorvitecModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Any ReturnID of 0 or more is accepted here, whereas ButtonSaveMethod requires a
                // value above 0.
                txtVip.Text = number;
                _DsMain = dsLoaded;
                this.dgMain.DataSource = _DsMain.Tables[0];
                this.gvMain.BestFitColumns();
            }
        }
        #region 热键选择
        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void gvMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while the grid is read-only, so browsing cannot add or delete rows.
            if (!gvMain.OptionsBehavior.Editable)
            {
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                // Down appends a row only from the last row or in an empty grid. With 3 rows,
                // focus on handle 2 adds a row; focus on handle 1 just moves down.
                if (gvMain.FocusedRowHandle == gvMain.RowCount - 1 || gvMain.RowCount == 0)
                {
                    gvMain.AddNewRow();		//增加新行
                    gvMain.SetRowCellValue(gvMain.FocusedRowHandle, "VIP", txtVip.Text.Trim());
                    // The new row is pre-filled with the card in txtVip and the current time as
                    // its recall date.
                    gvMain.SetRowCellValue(gvMain.FocusedRowHandle, "Call_Date", System.DateTime.Now);
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("是否删除", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Deletion only marks the row in _DsMain; it reaches the server on the next
                    // save.
                    gvMain.DeleteRow(gvMain.FocusedRowHandle);
                }
            }
        }
        #endregion
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // A customer search without any filter condition is refused up front.
            if (!CheckBeforeFind())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择过滤条件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = Torvoza.Vip.Agent.CustomerVip.Find(userVIPFilter1.GetFilter());
            DataTable tb = new DataTable("CustomerVip");
            tb.Columns.Add("VIP", typeof(string));
            tb.Columns.Add("VipName", typeof(string));
            tb.Columns.Add("BeginDate", typeof(DateTime));
            tb.Columns.Add("VipGrade", typeof(string));
            tb.Columns.Add("MobileTel", typeof(string));
            // Copies the results into a fresh table with renamed columns: Name becomes VipName,
            // and BegainDate becomes BeginDate.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                DataRow m = tb.NewRow();
                m["VIP"] = r["VIP"];
                m["VipName"] = r["Name"];
                m["BeginDate"] = r["BegainDate"];
                m["VipGrade"] = r["VipGrade"];
                m["MobileTel"] = r["MobileTel"];
                tb.Rows.Add(m);
            }
            this.DataSource = tb;
        
        }

        /// <summary>
        /// Returns true at the first filled condition: a non-empty text or combo editor in
        /// tableLayoutPanel1, a non-empty date in tableLayoutPanel2, or a ticked check box in
        /// tableLayoutPanel3. Types match either exactly or through their direct base class only.
        /// </summary>
        private bool CheckBeforeFind()
        {
            foreach (Control edit in userVIPFilter1.tableLayoutPanel1.Controls)
            {
                if (edit.GetType().Equals(typeof(DevExpress.XtraEditors.TextEdit)) || edit.GetType().BaseType.Equals(typeof(DevExpress.XtraEditors.TextEdit)))
                {
                    DevExpress.XtraEditors.TextEdit e = (DevExpress.XtraEditors.TextEdit)edit;
                    if (e.Text != "") return true;
                }
                else
                if (edit.GetType().Equals(typeof(DevExpress.XtraEditors.ComboBoxEdit)) || edit.GetType().BaseType.Equals(typeof(DevExpress.XtraEditors.ComboBoxEdit)))
                {
                    DevExpress.XtraEditors.ComboBoxEdit e = (DevExpress.XtraEditors.ComboBoxEdit)edit;
                    if (edit.Text != "") return true;
                }
            }
            foreach (Control edit in userVIPFilter1.tableLayoutPanel2.Controls)
            {
                if (edit.GetType().Equals(typeof(DevExpress.XtraEditors.DateEdit)) || edit.GetType().BaseType.Equals(typeof(DevExpress.XtraEditors.DateEdit)))
                {
                    DevExpress.XtraEditors.DateEdit e = (DevExpress.XtraEditors.DateEdit)edit;
                    if (e.Text != "") return true;
                }
            }
            foreach (Control edit in userVIPFilter1.tableLayoutPanel3.Controls)
            {
                if (edit.GetType().Equals(typeof(DevExpress.XtraEditors.CheckEdit)) || edit.GetType().BaseType.Equals(typeof(DevExpress.XtraEditors.CheckEdit)))
                {
                    DevExpress.XtraEditors.CheckEdit e = (DevExpress.XtraEditors.CheckEdit)edit;
                    if (e.Checked) return true;
                }
            }
            return false;
        }

        private void gvMain_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Every row started in the grid gets the current card number, whether it was added by
            // key or by the toolbar.
            this.gvMain.SetRowCellValue(e.RowHandle, "VIP", txtVip.Text);
        }

        private void gvMain_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error dialog for a row that fails validation.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            billListController.Query(userVIPFilter1.GetFilter());
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in reportControl1.GridView.Columns)
            {
                // Every report column is hidden except card number, name, grade, mobile and issue
                // date.
                if (col.FieldName != "卡号" && col.FieldName != "姓名" && col.FieldName != "等级" && col.FieldName != "手机" && col.FieldName != "发卡日期")
                    col.Visible = false;
            }
            // Editing is offered only when the query found at least one customer, since ShowData
            // needs a focused row to pick a card.
            if (!(reportControl1.GridView.RowCount > 0))
              {
                _BarManager.GetBarItem(ToolbarItems.New).Enabled = false;
            }
            else
            {
                _BarManager.SetBarItemEnable(ToolbarItems.New, true);
            }
        }

        private void reportControl1_FocusedRowChanged(object sender, EventArgs e)
        {
            if (this.reportControl1.GridView.GetFocusedDataRow() != null)
                this.ShowData("");
        }
        private void FormRecallbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            billListController.DropTempData();
        }
        void InitializeDictData_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = new DataSet();
            // Runs on the worker thread and must not touch controls. The table is renamed "Group"
            // so the completion handler can find it by that name.
            DataTable dt = Torvoza.Com.Agent.Common.SelectTableDataByID("DictGroup", "[Group]", "", "");
            dt.TableName = "Group";
            // Adding a copy avoids failing if the returned table already belongs to another
            // DataSet.
            ds.Tables.Add(dt.Copy());
            e.Result = ds;
        }

        void InitializeDictData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the load failed, the filter control is left without group data and no error is
            // shown.
            if (e.Error != null)
                return;
            using (DataSet ds = (DataSet)e.Result)
            {

                // The group data is assigned before SetControl is called.
                userVIPFilter1.DictGroupData = ds.Tables["Group"];
                userVIPFilter1.SetControl();
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private Regent.Windows.TextBoxRegent txtVip;
        private Regent.Windows.LabelRegent labelDorvitec2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Torvoza.Controls.DevGridControl dgMain;
        private Torvoza.Controls.DevGridView gvMain;
        private Torvoza.Report.Core.ReportControl reportControl1;
        private Torvoza.Vip.UserVIPFilter userVIPFilter1;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.SimpleButton btnQuery;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecallbar));
            this.txtVip = new Regent.Windows.TextBoxRegent();
            this.labelDorvitec2 = new Regent.Windows.LabelRegent();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new Torvoza.Controls.DevGridView();
            this.reportControl1 = new Torvoza.Report.Core.ReportControl();
            this.userVIPFilter1 = new Torvoza.Vip.UserVIPFilter();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dgMain);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Size = new System.Drawing.Size(736, 351);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Size = new System.Drawing.Size(742, 380);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.reportControl1);
            this.xtraTabPage1.Controls.Add(this.userVIPFilter1);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Size = new System.Drawing.Size(736, 351);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "无标题 (43).ico");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // txtVip
            // 
            this.txtVip.EnterMoveNextControl = true;
            this.txtVip.Location = new System.Drawing.Point(71, 3);
            this.txtVip.Name = "txtVip";
            this.txtVip.Properties.ReadOnly = true;
            this.txtVip.Size = new System.Drawing.Size(94, 20);
            this.txtVip.TabIndex = 32;
            // 
            // labelDorvitec2
            // 
            this.labelDorvitec2.AutoSize = true;
            this.labelDorvitec2.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDorvitec2.Location = new System.Drawing.Point(3, 0);
            this.labelDorvitec2.Name = "labelDorvitec2";
            this.labelDorvitec2.Size = new System.Drawing.Size(62, 25);
            this.labelDorvitec2.TabIndex = 31;
            this.labelDorvitec2.Text = "VIP卡号：";
            this.labelDorvitec2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgMain
            // 
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 33);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(736, 318);
            this.dgMain.TabIndex = 49;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.AllowAddRow = true;
            this.gvMain.AllowDeleteRow = true;
            this.gvMain.AllowSetEditColumnColor = true;
            this.gvMain.DisplayZeros = false;
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.IndicatorWidth = 40;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvMain.OptionsCustomization.AllowSort = false;
            this.gvMain.OptionsNavigation.AutoFocusNewRow = true;
            this.gvMain.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.ShowDeleteMessage = true;
            this.gvMain.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvMain_InitNewRow);
            this.gvMain.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvMain_InvalidRowException);
            // 
            // reportControl1
            // 
            this.reportControl1.ColorIDFieldName = null;
            this.reportControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl1.EvenRowColor = System.Drawing.Color.Empty;
            this.reportControl1.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Default;
            this.reportControl1.HideRemoveColumn = true;
            this.reportControl1.Location = new System.Drawing.Point(0, 0);
            this.reportControl1.Name = "reportControl1";
            this.reportControl1.OddRowColor = System.Drawing.Color.Empty;
            this.reportControl1.ShowColumnChooser = true;
            this.reportControl1.Size = new System.Drawing.Size(736, 121);
            this.reportControl1.TabIndex = 23;
            // 
            // userVIPFilter1
            // 
            this.userVIPFilter1.DictGroupData = null;
            this.userVIPFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userVIPFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.userVIPFilter1.Filter = null;
            this.userVIPFilter1.FilterData = null;
            this.userVIPFilter1.Location = new System.Drawing.Point(0, 121);
            this.userVIPFilter1.ModuleID = null;
            this.userVIPFilter1.Name = "userVIPFilter1";
            this.userVIPFilter1.Size = new System.Drawing.Size(736, 198);
            this.userVIPFilter1.TabIndex = 24;
            this.userVIPFilter1.UserID = null;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(736, 33);
            this.panelControl3.TabIndex = 50;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtVip, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDorvitec2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(732, 29);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 319);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 32);
            this.panel1.TabIndex = 25;
            // 
            // btnQuery
            // 
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(0, 0);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 32);
            this.btnQuery.TabIndex = 18;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FormRecallbar
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(742, 438);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FormRecallbar";
            this.Text = "回访栏";
            this.Load += new System.EventHandler(this.FormRecallbar_Load);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
