/*
 * Edits channel price-adjustment bills held in one DataSet, _DsMain: one PriceBatchAdjust header
 * row, PriceBatchAdjustCust customer rows, and PriceBatchAdjustDetail price rows, which point to
 * their customer through AdjustCustID. The list tab (reportControl1) is filled by
 * billListController from the filter control. Moving focus in that list calls ShowData, which
 * loads the bill into _DsMain; the header editors and both grids stay bound to that DataSet.
 * Toolbar handlers switch the form between Origin, New and Modify through SetControlStatus, and
 * call PriceBatchAdjust to save, delete and post. Excel import validates rows, merges them into
 * the open bill and writes errors back into the source workbook; export writes the grids to a new
 * .xls file. _DetailID (the current customer's AdjustCustID), _FocusedRow and the _SmallData shop
 * cache are shared between the grid handlers, the import and the validators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Regent;
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.Properties;
using Torvoza.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Report.Core;
using NPOI;
using NPOI.SS.Util;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using System.IO;
using NPOI.XSSF.UserModel;
using System.Linq;


namespace Torvoza.Eip
{
    /// <summary>
    /// Bill form for channel price adjustments, built on FormBillNormalEx, which supplies the tab
    /// control, toolbar bars, DataSource and CurrentEditStatus used throughout this class.
    /// </summary>
    public class AdjustPriceForm : FormBillNormalEx
    {
        #region ==变量定义==

        /// <summary>
        /// The single working DataSet for the bill on screen. ShowData creates it once and later
        /// refills it in place, so the data bindings and grid data sources set up on the first load
        /// stay attached.
        /// </summary>
        private DataSet _DsMain;
        /// <summary>
        /// Used as the operation-log module name, the form caption and the prefix of exported file
        /// names.
        /// </summary>
        private const string ModuleName = "渠道调价";
        /// <summary>
        /// Module file name written into every operation-log record.
        /// </summary>
        private const string FileName = "Torvoza.Eip.AdjustPrice.dll";
        /// <summary>
        /// Customer-grid row that the key and focus handlers last worked on; gvPrice_KeyDown only
        /// opens the goods picker while this is not null.
        /// </summary>
        private DataRow _FocusedRow;
        private GridColumn _FocusedColumn;
        /// <summary>
        /// Created in ToolbarSetting. SetControlStatus, ShowOperatInfo and the status bar all
        /// dereference it, so ToolbarSetting has to run first.
        /// </summary>
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// Key column of the header table. It is also passed to the posted-state checks and copied
        /// into each customer row that an import adds.
        /// </summary>
        private string BILLID = "AdjustNo";
        private string MAINTABLE = "PriceBatchAdjust";
        private string CUSTOMERTABLE = "PriceBatchAdjustCust";
        private string DETAILTABLE = "PriceBatchAdjustDetail";
        private string ModuleID = "PriceBatchAdjust";
        private string LanguageModuleID = "AdjustPriceForm";
        /// <summary>
        /// Provides row lookup by column values (LocateRowByMultipleValues), the goods existence
        /// check and goods detail lookup (GetGoods2, read together with ReturnID).
        /// </summary>
        Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        /// <summary>
        /// Drives the list tab: it runs the query, adds rows for newly created bills and drops
        /// temporary data when the form closes.
        /// </summary>
        private BillListController billListController = new BillListController();

        /// <summary>
        /// Names the assembly and module the base form uses for its find report.
        /// </summary>
        public override string FindReportDll
        {
            get { return "Torvoza.Fgs.DAL.Price"; }
        }

        public override string FindReportModuleID
        {
            get { return "Torvoza.Fgs.DAL.PriceBatchAdjustFind"; }
        }
        #endregion
        #region AdjustPriceForm构造函数
        /// <summary>
        /// 渠道调价单构造函数
        /// </summary>
        public AdjustPriceForm()
        {
            // The designer builds the controls first; the handler and controller wiring below
            // needs reportControl1 to exist.
            InitializeComponent();
            // Every focus change in the bill list reloads the header and details through ShowData.
            reportControl1.FocusedRowChanged += new Torvoza.Report.Core.ReportControl.FocusedRowChangedEvent(reportControl1_FocusedRowChanged);
          
            billListController.Bill = this;
            billListController.ReportControl = reportControl1;
            // Passed to the controller as-is; the Delete and Post handlers later read a "Select"
            // column from the list's data.
            billListController.IsAddSelectField = true;
            // Closing the form releases the controller's temporary query data.
            FormClosing += new FormClosingEventHandler(AdjustPriceForm_FormClosing);
            
        }
        #endregion
        #region AdjustPriceForm窗口加载
        /// <summary>
        /// 窗口加载时初始化
        /// </summary>
		private void AdjustPriceForm_Load(object sender, EventArgs e)
        {
            // Order matters: ToolbarSetting creates _BarManager, which InitStatusBar and
            // SetControlStatus use.
            ToolbarSetting();
            InitControls();
            InitStatusBar();
            // The form opens read-only, with only the list, filter, query, price-guide and copy
            // actions available.
            SetControlStatus(FormBill.EditStatus.Origin);

            xtraTabControl1.SelectedTabPageIndex = 0;
            // Widens the row indicator column so the 1-based row numbers drawn by the
            // CustomDrawRowIndicator handlers fit.
            gvPrice.IndicatorWidth = 40;
            gvCustomer.IndicatorWidth = 40;
        }
        #endregion

        #region ShowData(显示数据)
        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowData(string id)
        {
            // Chooses the bill to load. An explicit id wins; otherwise the focused list row's 单号
            // is used; with an empty list the id stays "", and the header table comes back empty.
            string whereSql = "";
            if (!string.IsNullOrEmpty(id))
            {
                whereSql = id;
            }
            else
            {
                if (reportControl1.GridView.RowCount > 0)
                {
                    whereSql = reportControl1.GridView.GetFocusedRowCellValue("单号").ConvertToString();
                }
            }
            DataSet dsData = PriceBatchAdjust.SelectByID(whereSql);
            // On the first call the fetched DataSet is copied and the header editors are bound to
            // it. SetDataBinding must run only once, because adding a second binding for the same
            // property throws in WinForms.
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = dsData.Copy();
                SetDataBinding();
            }
            else
            {
                // Later loads copy the fetched header into row 0 of the existing table, adding
                // that row if needed, so the bound editors keep their binding. An empty result
                // clears the header.
                if (dsData.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        var dr = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], dsData.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    _DsMain.Tables[MAINTABLE].Rows.Clear();
                }
            }
            ShowOperatInfo();
            // Moves CustomerAbbrev right after Customer_ID, and Goods_Name right after Goods_No,
            // so the grids show those columns side by side.
            _DsMain.Tables[CUSTOMERTABLE].Columns["CustomerAbbrev"].SetOrdinal(
                _DsMain.Tables[CUSTOMERTABLE].Columns["Customer_ID"].Ordinal + 1);
            _DsMain.Tables[DETAILTABLE].Columns["Goods_Name"].SetOrdinal(_DsMain.Tables[DETAILTABLE].Columns["Goods_No"].Ordinal + 1);
            // Clear then Merge refills the existing tables instead of replacing them, so the grid
            // bindings and the handlers that look tables up by name keep pointing at the same
            // objects.
            _DsMain.Tables[CUSTOMERTABLE].Clear();
            _DsMain.Tables[CUSTOMERTABLE].Merge(dsData.Tables[CUSTOMERTABLE]);
            dgCustomer.DataSource = _DsMain.Tables[CUSTOMERTABLE];
            _DsMain.Tables[DETAILTABLE].Clear();
            _DsMain.Tables[DETAILTABLE].Merge(dsData.Tables[DETAILTABLE]);

            dgPrice.DataSource = _DsMain.Tables[DETAILTABLE];
            // Marks the loaded data as the baseline. RejectChanges in Cancel and in the import
            // error path rolls back to this point.
            _DsMain.AcceptChanges();
        }
        #endregion
        #region SetDataBinding（建立数据绑定）

        /// <summary>
        /// 建立数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Binds the header editors to row 0 of the header table through its columns. Called
            // only from the first ShowData.
            DataTable dtMast = _DsMain.Tables[MAINTABLE];
            txtAdjustNo.DataBindings.Add("EditValue", dtMast, "AdjustNo");
            txtManualID.DataBindings.Add("EditValue", dtMast, "Manual_ID");
            deAdjustDate.DataBindings.Add("EditValue", dtMast, "Adjust_Date");
            chkPosted.DataBindings.Add("EditValue", dtMast, "Posted");
            txtRemark.DataBindings.Add("EditValue", dtMast, "Remark");
        }
        #endregion
        #region ShowOperatInfo(显示操作人和修改人)

        /// <summary>
        /// 显示操作人和修改人
        /// </summary>
        private void ShowOperatInfo()
        {
            // Fills the operator and modifier info from the header table. With no header row, the
            // post-dependent toolbar items are set as if the bill were unposted.
            BusinessCommon.BillShowOperatInfo(_BarManager, _DsMain.Tables[MAINTABLE], this.CurrentEditStatus);

            if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
            {
                this._BarManager.SetBarItemStatusByPost(false);
            }
            else
            {
                DataRow drMaster = _DsMain.Tables[MAINTABLE].Rows[0];
                this._BarManager.SetBarItemStatusByPost(drMaster["Posted"].ConvertToBool());
            }
        }
        #endregion
        #region InitControls( 初始化窗体上的选项)

        /// <summary>
        /// 初始化窗体上的选项
        /// </summary>
        private void InitControls()
        {
            // Prepares the list filter; its values are read later by GetFilter in btnQuery_Click.
            adjustPriceFilter1.Initialize();
        }
        #endregion
        #region InitStatusBar(初始化底部Bar)

        /// <summary>
        /// 初始化底部Bar
        /// </summary>
        private void InitStatusBar()
        {
            // Builds the status bar through _BarManager, so it depends on ToolbarSetting having
            // run.
            BusinessCommon.BillInitStatusBar(_BarManager, barStatus);
        }
        #endregion
        #region SetControlStatus(各状态控件编辑属性)
        /// <summary>
        /// 各状态控件编辑属性
        /// </summary>
        private void SetControlStatus(FormBill.EditStatus state)
        {
            // These controls are passed as the second argument to the header panel's
            // SetControlStatus. Each state then sets them one by one, along with the toolbar items
            // and grid editability.
            var otherControl = new Control[] { chkPosted, btnQuery, reportControl1, adjustPriceFilter1, dgCustomer, dgPrice };
            switch (state)
            {
                // Browse state: the header and both grids are read-only, the list side is usable,
                // and import is off. 按单执行 needs the access right, a loaded bill number and a
                // posted bill.
                case EditStatus.Origin:
                    tableLayoutPanel1.Controls.SetControlStatus(false, otherControl);
                    reportControl1.Enabled = true;
                    adjustPriceFilter1.Enabled = true;
                    btnQuery.Enabled = true;
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = true;
                    _BarManager.GetBarItem(ToolbarItems.Other2).Enabled = true;
                    _BarManager.GetBarItem(ToolbarItems.Import).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Other3).Enabled =
                      AccessRightManager.IsHaveRight("PriceBatchAdjustByBill") && !string.IsNullOrEmpty(txtAdjustNo.Text) && chkPosted.Checked;

                    gvCustomer.OptionsBehavior.Editable = false;
                    gvPrice.OptionsBehavior.Editable = false;
                    break;
                // Editing an existing bill: the list side, price guide and copy are locked, import
                // is allowed, and both grids become editable.
                case EditStatus.Modify:
                    tableLayoutPanel1.Controls.SetControlStatus(true, otherControl);
                    reportControl1.Enabled = false;
                    adjustPriceFilter1.Enabled = false;
                    btnQuery.Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Other2).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Import).Enabled = true;
                    _BarManager.GetBarItem(ToolbarItems.Other3).Enabled = false;
                    gvCustomer.OptionsBehavior.Editable = true;
                    gvPrice.OptionsBehavior.Editable = true;
                    break;
                // Same settings as Modify. gvCustomer_KeyDown and gvPrice_KeyDown only add or
                // delete rows outside Origin, and they check this editability.
                case EditStatus.New:
                    tableLayoutPanel1.Controls.SetControlStatus(true, otherControl);
                    reportControl1.Enabled = false;
                    
                    adjustPriceFilter1.Enabled = false;
                    btnQuery.Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Other2).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Import).Enabled = true;
                    _BarManager.GetBarItem(ToolbarItems.Other3).Enabled = false;
                    gvCustomer.OptionsBehavior.Editable = true;
                    gvPrice.OptionsBehavior.Editable = true;
                    break;
            }

            // Lets the bar manager switch its standard items (save, cancel, new and others) for
            // the state. CurrentEditStatus is assigned last, after all control changes.
            _BarManager.SetBarItemStatus(state);

            CurrentEditStatus = state;
        }
        #endregion
        #region ToolbarSetting(工具栏设置)
        /// <summary>
        /// 工具栏设置
        /// </summary>
        private void ToolbarSetting()
        {
            // Builds the standard toolbar, then adds the custom items 调价 (Other1), 复制 (Other2),
            // 导入, 导出 and 按单执行 (Other3).
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarBase2();
            _BarManager.GetBarItem(ToolbarItems.Post).Links[0].BeginGroup = true;
            _BarManager.InsertToolBarItem(ToolbarItems.Custom, ToolbarItems.Other1);
            _BarManager.GetBarItem(ToolbarItems.Other1).Caption = "调价";
            _BarManager.GetBarItem(ToolbarItems.Other1).Links[0].BeginGroup = true;

            _BarManager.InsertToolBarItem(ToolbarItems.Custom, ToolbarItems.Other2);
            _BarManager.GetBarItem(ToolbarItems.Other2).Caption = "复制";

            _BarManager.InsertToolBarItem(ToolbarItems.Custom, ToolbarItems.Import);
            _BarManager.GetBarItem(ToolbarItems.Import).Caption = "导入";

            _BarManager.InsertToolBarItem(ToolbarItems.Custom, ToolbarItems.Export);
            _BarManager.GetBarItem(ToolbarItems.Export).Caption = "导出";

            //按单执行
            _BarManager.InsertToolBarItem(ToolbarItems.Custom, ToolbarItems.Other3);
            _BarManager.GetBarItem(ToolbarItems.Other3).Caption = "按单执行";

            // Access rights are applied to the whole module first. The 按单执行 item is then gated on
            // its own right.
            AccessRightManager.SetAccessRight(_BarManager, this.ModuleID);
            // 按钮是否可访问：处理设置权限的问题
            _BarManager.SetBarItemAccessRight(ToolbarItems.Other3, AccessRightManager.IsHaveRight("PriceBatchAdjustByBill"));

            //绑定事件
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += ToolbarSave_Click;
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += ToolbarNew_Click;
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += ToolbarModify_Click;
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += ToolbarDelete_Click;
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += ToolbarCancel_Click;
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += ToolbarPost_Click;
            _BarManager.GetBarItem(ToolbarItems.Other1).ItemClick += ToolbarOther1_Click;
            _BarManager.GetBarItem(ToolbarItems.Other2).ItemClick += ToolbarOther2_Click;
            _BarManager.GetBarItem(ToolbarItems.Import).ItemClick += ToolbarImport_Click;
            _BarManager.GetBarItem(ToolbarItems.Export).ItemClick += ToolbarExport_Click;
            _BarManager.GetBarItem(ToolbarItems.Other3).ItemClick += ToolbarOther3_Click;
            (_BarManager.GetBarItem(ToolbarItems.Import) as DevExpress.XtraBars.BarButtonItem)
                .ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
        }
        #endregion

        #region 按钮相关
        /// <summary>
        /// 新增一张调价单
        /// </summary>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A first click before any bill was loaded builds _DsMain and its schema through
            // ShowData with no id.
            if (_DsMain == null)
            {
                ShowData("");
            }
            // A new bill replaces whatever header row was on screen with one fresh row.
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow drNew = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(drNew);

            // The bill number comes from the shared generator with prefix "B" for this table and
            // key column. The date comes from the server, not the local clock.
            drNew[BILLID] = Torvoza.Fgs.Agent.Generic.GetNewBillNo("B", "PriceBatchAdjust", "AdjustNo", "");
            drNew["Adjust_Date"] = Fgs.Agent.Generic.GetServerDate().Date;
            drNew["Posted"] = false;
            drNew["Operator"] = GlobalObject.UserID;

            // The state has to be New before the simulated key press, because gvCustomer_KeyDown
            // returns at once in Origin.
            SetControlStatus(FormBill.EditStatus.New);

            xtraTabControl1.SelectedTabPageIndex = 1;

            //清除原单明细
            _DsMain.Tables[CUSTOMERTABLE].Rows.Clear();
            _DsMain.Tables[DETAILTABLE].Rows.Clear();
            // A synthetic Down key press makes gvCustomer_KeyDown add the first customer row with
            // a new AdjustCustID, plus one linked price row.
            gvCustomer_KeyDown(null, new KeyEventArgs(Keys.Down));

            ShowOperatInfo();
            // Placeholder shown instead of the generated number. ToolbarSave_Click looks for this
            // exact text to show the number that Save returns.
            txtAdjustNo.Text = "新增状态";
        }
        /// <summary>
        /// 数据保存
        /// </summary>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stops on a date beyond today, no detail rows, or, in Modify, a bill that is already
            // posted. CheckBeforeSave also marks rows with a blank Goods_No as deleted.
            if (!CheckBeforeSave()) return;

            DataRow drMaster = _DsMain.Tables[MAINTABLE].Rows[0];
            bool isModify = false;
            if (CurrentEditStatus.Equals(FormBill.EditStatus.Modify))
            {
                isModify = true;
                // Modifier and modify date are stamped only when editing an existing bill.
                BusinessCommon.SetModi_OperatorAndDate(drMaster);
            }
            // Accepting changes here takes the rows marked Deleted in CheckBeforeSave out of the
            // DataSet, and marks every remaining row Unchanged before the DataSet goes to Save.
            _DsMain.AcceptChanges();
            // Save gets the whole DataSet, the modify flag, the number shown in the header (which
            // may still be the placeholder) and the user, and returns the bill id.
            string billID = PriceBatchAdjust.Save(_DsMain, isModify, txtAdjustNo.Text, GlobalObject.UserID);
            if (txtAdjustNo.Text.Trim() == "新增状态")
            {
                txtAdjustNo.Text = billID;
            }
            // Only a new bill gets a new row in the list, with number, date and remark, and the
            // list focus moves to it.
            if (CurrentEditStatus == FormBill.EditStatus.New)
            {
                DataTable dt = billListController.BillListAddNewRow(base.DataSource, billID, BILLID,
                                                                    new string[]{"单号","日期","备注",
                                                                    }, new object[]{billID, deAdjustDate.DateTime.Date,
                                                                    txtRemark.Text});
                if (dt != null)
                    base.DataSource = dt;
                if (reportControl1.GridView.Columns["单号"] != null)
                    BusinessCommon.SetGirdViewFocusRow(reportControl1.GridView, "单号", billID);
            }
            // Back to browse mode. The log uses the header text, which by now holds the real
            // number.
            SetControlStatus(FormBill.EditStatus.Origin);
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", txtAdjustNo.Text.Trim(), "");
        }

        /// <summary>
        /// 修改调价单
        /// </summary>
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Posted bills cannot be edited. CheckIsPosed returns true in that case.
            if (CheckIsPosed()) return;
            SetControlStatus(FormBill.EditStatus.Modify);
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                // Modi_Operator is set only when the header table has that column.
                if (_DsMain.Tables[MAINTABLE].Columns.Contains("Modi_Operator"))
                    _DsMain.Tables[MAINTABLE].Rows[0]["Modi_Operator"] = GlobalObject.UserID;
            }
            ShowOperatInfo();

            // Switches to the detail tab, where editing takes place.
            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// 删除调价单
        /// </summary>
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Posts any pending cell edit in the list so that the "Select" column reflects the
            // latest check boxes.
            reportControl1.GridView.PostEditor();
            reportControl1.GridView.UpdateCurrentRow();
            DataTable dt = reportControl1.DataSource;
            DataTable selectDataTable = GenericCommon.GetDataTableSelectData(dt, "Select");
            string mCode = txtAdjustNo.Text.Trim();
            //未选中
            if (xtraTabControl1.SelectedTabPageIndex == 1 || selectDataTable.Rows.Count == 0 ||
                selectDataTable.Rows.Count == 1)
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"),
                        LanguageManager.GetLanguage("Common", "Message"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Uses the same posted-state test as CheckIsPosed. A false result stops the
                    // delete.
                    if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, mCode, false))
                    {
                        return;
                    }
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除", mCode.Trim(), "");
                    PriceBatchAdjust.DeleteByID(mCode.Trim(), GlobalObject.UserID);

                    // Removes the bill's row from the list, then reloads whatever row the list
                    // focuses next.
                    BusinessCommon.DeleteListRow(reportControl1.GridView, "单号", mCode);
                    ShowData("");
                }
            }
            else //选中数据批量删除
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDelete", "请确认是否批量删除？"),
                        LanguageManager.GetLanguage("Common", "Message"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Batch path for two or more checked rows. A waiting form shows progress, one
                    // step per checked row, and is closed in finally even if a delete throws.
                    FormWaiting fw = null;
                    try
                    {
                        fw = new FormWaiting();
                        fw.Show();
                        fw.Refresh();
                        fw.ProgressBarLength = selectDataTable.Rows.Count;
                        bool isDelete = false;
                        // Remembers the list focus so it can be restored after the list is
                        // re-queried.
                        var handle = reportControl1.GridView.FocusedRowHandle;
                        //建立错误表
                        DataTable dtError = new DataTable();
                        dtError.Columns.Add("ID", typeof(string));
                        foreach (DataRow dr in selectDataTable.Rows)
                        {
                            mCode = dr["单号"].ConvertToString();
                            // Posted bills in the selection are skipped without a message. Each
                            // unposted bill is logged and then deleted.
                            if (!Torvoza.Fgs.Agent.Generic.IsPosted(MAINTABLE, BILLID, mCode.Trim()))
                            {
                                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除", mCode.Trim(), "");
                                PriceBatchAdjust.DeleteByID(mCode.Trim(), GlobalObject.UserID);
                                isDelete = true;
                            }
                            fw.SetProgressValue();
                        }
                        if (GenericCommon.IsHasRow(dtError))
                        {
                            GridViewerForm from = new GridViewerForm(dtError);
                            from.Text = LanguageManager.GetLanguage("", "", "删除失败列表");
                            from.FieldCaptionListStrings = "单号";
                            from.FieldListStrings = "ID";
                            from.ShowDialog();
                        }
                        // Re-runs the list query so the deleted bills disappear, then restores the
                        // previous focused row handle.
                        if (isDelete)
                        {
                            XtraMessageBox.Show("批量删除成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.btnQuery_Click(null, null);
                            reportControl1.GridView.FocusedRowHandle = handle;
                        }
                    }
                    finally
                    {
                        if (fw != null)
                        {
                            fw.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 撤消操作
        /// </summary>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancel asks first. Switching to Origin before RejectChanges keeps the grids
            // read-only while data is rolled back to the last AcceptChanges, and ShowData then
            // reloads from the server.
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question

                , MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                SetControlStatus(FormBill.EditStatus.Origin);
                _DsMain.RejectChanges();
                ShowData("");
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same selection rules as delete: the header bill when the detail tab is active or at
            // most one row is checked, otherwise every checked bill.
            reportControl1.GridView.PostEditor();
            reportControl1.GridView.UpdateCurrentRow();
            DataTable dt = reportControl1.DataSource;
            DataTable selectDataTable = GenericCommon.GetDataTableSelectData(dt, "Select");
            string auditId = txtAdjustNo.Text;
            //未选中
            if (xtraTabControl1.SelectedTabPageIndex == 1 || selectDataTable.Rows.Count == 0 ||
                selectDataTable.Rows.Count == 1)
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsPosted"),
                        LanguageManager.GetLanguage("Common", "Message"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Already-posted bills are not posted again.
                    if (CheckIsPosed()) return;
                    #region 验证
                    // GetRepeatData returns rows that clash with other bills on shop, goods and
                    // effective date. Any clash is listed in an exportable grid and posting stops.
                    DataTable dtResult = PriceBatchAdjust.GetRepeatData(auditId);
                    if (dtResult.Rows.Count > 0)
                    {
                        var from = new GridViewerForm(dtResult);
                        from.IsVisibleOfExport = true;
                        from.Text = "当前单与其它单的店铺|货号|生效日期有重复记录";
                        from.FieldListStrings = "AdjustNo,Customer_id,Customer_na,Abbrev,Goods_NO," +
                                                "Goods_name,TakeEffectDt";
                        from.FieldCaptionListStrings = "调价单号,店铺编号,店铺名称,店铺简称,货号,货品名称,生效日期";
                        from.ShowDialog();
                        return;
                    }
                    #endregion 验证
                    // After posting, the bill is reloaded so the posted flag and the toolbar
                    // reflect it. 按单执行 then depends only on the access right.
                    PriceBatchAdjust.Post(auditId, GlobalObject.UserID);
                    ShowData(auditId);
                    _BarManager.GetBarItem(ToolbarItems.Other3).Enabled =
                      AccessRightManager.IsHaveRight("PriceBatchAdjustByBill");
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "审核", auditId.Trim(), "");
                }
            }
            else //选中数据批量审核
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "请确定是否批量审核？"),
                        LanguageManager.GetLanguage("Common", "Message"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Batch post. Each unposted bill is checked for clashes; bills with clashes go
                    // into dtError and are skipped. Bills already posted are passed over.
                    FormWaiting fw = null;
                    try
                    {
                        fw = new FormWaiting();
                        fw.Show();
                        fw.Refresh();
                        fw.ProgressBarLength = selectDataTable.Rows.Count;
                        bool isPost = false;
                        var handle = reportControl1.GridView.FocusedRowHandle;
                        //建立错误表
                        DataTable dtError = new DataTable();
                        dtError.Columns.Add("ID", typeof(string));
                        foreach (DataRow dr in selectDataTable.Rows)
                        {
                            auditId = dr["单号"].ConvertToString();
                            if (!Torvoza.Fgs.Agent.Generic.IsPosted(MAINTABLE, BILLID, auditId.Trim()))
                            {
                                #region 验证
                                DataTable dtResult = PriceBatchAdjust.GetRepeatData(auditId);
                                if (dtResult.Rows.Count > 0)
                                {
                                    // Only the bill id is kept for the failure list. The clash
                                    // rows themselves are not shown in batch mode.
                                    DataRow drError = dtError.NewRow();
                                    drError["ID"] = auditId;
                                    dtError.Rows.Add(drError);
                                    fw.SetProgressValue();
                                    continue;
                                }
                                #endregion 验证
                                PriceBatchAdjust.Post(auditId, GlobalObject.UserID);
                                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "审核", auditId.Trim(), "");
                            }
                            // isPost turns true for every row that is not rejected by the clash
                            // check, including bills that were already posted. The success message
                            // is skipped only when every selected bill had clashes.
                            isPost = true;
                            fw.SetProgressValue();
                        }
                        // The failure list shows the ids of bills skipped because of clashes.
                        if (GenericCommon.IsHasRow(dtError))
                        {
                            GridViewerForm from = new GridViewerForm(dtError);
                            from.Text = LanguageManager.GetLanguage("", "", "审核失败列表");
                            from.FieldCaptionListStrings = "单号";
                            from.FieldListStrings = "ID";
                            from.ShowDialog();
                        }
                        if (isPost)
                        {
                            XtraMessageBox.Show("批量审核成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.btnQuery_Click(null, null);
                            reportControl1.GridView.FocusedRowHandle = handle;
                        }
                    }
                    finally
                    {
                        if (fw != null)
                        {
                            fw.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 调价
        /// </summary>
        private void ToolbarOther1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FormPriceGuide receives a schema-only Clone of _DsMain, so ShowData runs first when
            // no DataSet exists yet.
            if (_DsMain == null)
            {
                ShowData("");
            }
            Dorvitec.FgsForms.FormPriceGuide form = new Dorvitec.FgsForms.FormPriceGuide(_DsMain.Clone());
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The guide dialog returns the new bill id. The list row takes the current header
                // date and remark, and the detail tab is shown.
                _BillID = form.ReturnMessage;
                DataTable dtAdd = billListController.BillListAddNewRow(base.DataSource, _BillID, "单号", new string[] { "单号", "日期", "备注", 
                                                                }, new object[] { _BillID, deAdjustDate.DateTime.Date, 
                                                                txtRemark.Text});
                if (dtAdd != null)
                    base.DataSource = dtAdd;
                if (reportControl1.GridView.Columns["单号"] != null)
                    BusinessCommon.SetGirdViewFocusRow(reportControl1.GridView, "单号", _BillID);
                xtraTabControl1.SelectedTabPageIndex = 1;
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "调价", txtAdjustNo.Text.Trim(), "");
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void ToolbarOther2_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The copy dialog works on _DsMain itself and returns the id of the resulting bill,
            // which is then loaded into the form.
            var form = new Dorvitec.FgsForms.FormAdjustPriceCopy(_DsMain, false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                _BillID = form.ReturnMessage;
                ShowData(_BillID);
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "复制", txtAdjustNo.Text.Trim(), "");
            }
        }

        /// <summary>
        /// 按单执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarOther3_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the execute-by-bill dialog for the bill number in the header.
            FormAdjustPriceByBill form = new FormAdjustPriceByBill(txtAdjustNo.Text.Trim());
            if (form.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void ToolbarImport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Import only runs while a bill is being created or edited.
            if (CurrentEditStatus == EditStatus.Origin) return;

            var form = new ImportForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                //清除空行
                for (var i = _DsMain.Tables[CUSTOMERTABLE].Rows.Count - 1; i >= 0; i--)
                {
                    if (string.IsNullOrWhiteSpace(_DsMain.Tables[CUSTOMERTABLE].Rows[i]["Customer_ID"].ToString()))
                        _DsMain.Tables[CUSTOMERTABLE].Rows.RemoveAt(i);
                }
                for (var i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
                {
                    if (string.IsNullOrWhiteSpace(_DsMain.Tables[DETAILTABLE].Rows[i]["Goods_No"].ToString()))
                        _DsMain.Tables[DETAILTABLE].Rows.RemoveAt(i);
                }

                var dt = form.DataSource;
                // Every imported row gets an Error text column; ModifyExcel writes it back to the
                // workbook.
                dt.Columns.Add("Error", typeof (string));

                var dtOutPut = dt.Clone();

                // Distinct (Customer_ID, TakeEffectDt, LapseDate) triples grouped by customer, so
                // the main loop runs once per imported customer.
                var dtDistinctDate = dt.DefaultView.ToTable(true, new string[] { "Customer_ID", "TakeEffectDt", "LapseDate" });
                var dtDateGroup = dtDistinctDate.AsEnumerable().GroupBy(t => new { Customer_ID = t["Customer_ID"].ToString() });
                //加载店铺资料
                SetShopData();
                //实现Excel 数据覆盖是否弹窗只弹一次，有个地方标记起来
                var IsOver = false;
                var IsRemarkOver = true;
                //定义错误条数
                var ErrorCount = 0;

                foreach (var DateGrou in dtDateGroup)
                {
                    //查询该编码有几行
                    DataRow[] drDateGroup = null;
                    //查询该店铺是否存在，存在则查询他的简称
                    string ShopName = string.Empty;
                    drDateGroup = dt.Select("Customer_ID = '" + DateGrou.Key.Customer_ID + "'");
                    // A customer missing from the shop cache marks all of its rows with an error,
                    // counts each of them, and skips the customer.
                    DataRow[] drShops = _SmallData.Tables[0].Select("ShopID = '" + DateGrou.Key.Customer_ID + "'");
                    if (drShops.Length > 0)
                    {
                        ShopName = Regent.Generic.GenericObject.ConvertToString(drShops[0]["ShopAbbrev"]);       
                    }
                    else
                    {
                        ErrorCount += drDateGroup.Length;
                        foreach (DataRow dw in drDateGroup)
                        {
                            dw["Error"] = "导入的渠道不存在！";
                        }
                        continue;
                    }
                    //判断生效日期和失效日期数据时间是否正确
                    foreach (DataRow dw in drDateGroup)
                    {
                        var iserror = 0;
                        var ErrorCollection = new Dictionary<string, string>() { { "TakeEffectDt", "生效日期" }, { "LapseDate", "失效日期" } };
                        for (int i = 0; i < ErrorCollection.Count; i++)
                        {
                             try
                             {
                                 ConvertService.ConvertToDateTime(dw[ErrorCollection.ElementAt(i).Key]);
                             }
                             catch 
                             {
                                 iserror += i + 1;
                             }
                        }

                        if (iserror > 0)
                        {
                            var Error = string.Empty;
                            switch (iserror)
                            {
                                case 1:
                                    Error = ErrorCollection.ElementAt(0).Value;
                                    break;
                                case 2:
                                    Error = ErrorCollection.ElementAt(1).Value;
                                    break;
                                case 3:
                                    Error = ErrorCollection.ElementAt(0).Value + "、" + ErrorCollection.ElementAt(1).Value;
                                    break;
                            }
                            dw["Error"] = "导入的" + Error + "存在问题！";
                            ErrorCount += 1;
                        }
                    }
                    //首次转换导入数据的类型
                    if (dtOutPut == null || dtOutPut.Rows.Count == 0)
                    {
                        dtOutPut.Columns["Customer_ID"].DataType = typeof(string);
                        dtOutPut.Columns["Goods_No"].DataType = typeof(string);
                        dtOutPut.Columns["TakeEffectDt"].DataType = typeof(DateTime);
                        dtOutPut.Columns["LapseDate"].DataType = typeof(DateTime);
                        

                        foreach (DataRow dr in dt.Rows)
                        {
                            var newRow = dtOutPut.NewRow();
                            // Customer and goods codes are right-trimmed, so the later Goods_No
                            // comparisons against the trimmed goods id match.
                            newRow["Customer_ID"] = ConvertService.ConvertToString(dr["Customer_ID"]).TrimEnd();
                            newRow["TakeEffectDt"] = ConvertService.ConvertToDateTime(dr["TakeEffectDt"]);
                            newRow["LapseDate"] = ConvertService.ConvertToDateTime(dr["LapseDate"]);
                            newRow["Goods_No"] =
                                ConvertService.ConvertToString(dr["Goods_No"]).TrimEnd();
                            newRow["BuPrice"] = dr["BuPrice"];
                            newRow["QiPrice"] = dr["QiPrice"];
                            newRow["PuPrice"] = dr["PuPrice"];

                            newRow["MaiPrice"] = dr["MaiPrice"];
                            newRow["Error"] =
                                ConvertService.ConvertToString(dr["Error"]);
                            dtOutPut.Rows.Add(newRow);
                        }
                        // From here dt is the typed copy. Because dtOutPut now has rows, later
                        // customers skip the conversion.
                        dt = dtOutPut.Copy();
                    }
                    //重新查询数据
                    drDateGroup = dt.Select("Customer_ID = '" + DateGrou.Key.Customer_ID + "'");
                    var group = drDateGroup.GroupBy(s => new { TakeEffectDt = s.Field<DateTime>("TakeEffectDt"), LapseDate = s.Field<DateTime>("LapseDate") });
                    var DateFormIndex = 0;
                    var groupindex = group.ToList().Count;
                    // When one customer has more than one date pair, DateCombox lets the user
                    // choose. DateFormIndex stays 0 unless the dialog returns OK.
                    if (groupindex > 1)
                    {
                        //弹出日期框选择日期版本
                        var dt1 = dtDistinctDate.Clone();
                        foreach (var dateGroup in group)
                        {
                            var newdr = dt1.NewRow();
                            dt1.Rows.Add(newdr);
                            newdr["Customer_ID"] = DateGrou.Key.Customer_ID;
                            newdr["TakeEffectDt"] = dateGroup.Key.TakeEffectDt;
                            newdr["LapseDate"] = dateGroup.Key.LapseDate;
                        }

                        var frmDateCombox = new DateCombox(dt1);
                        if (frmDateCombox.ShowDialog() == DialogResult.OK)
                        {
                            DateFormIndex = frmDateCombox.SelectIndex;
                        }
                    }

                    // Reuses an existing customer row's AdjustCustID, or adds a customer row with
                    // a new Guid link, the chosen dates, ExecuteStatus 0 and the shop
                    // abbreviation. _DetailID is the link that the detail rows below receive.
                    DataRow[] drHasShopsExit = _DsMain.Tables[CUSTOMERTABLE].Select("Customer_ID = '" + DateGrou.Key.Customer_ID + "'");
                    if (drHasShopsExit.Length == 0)
                    {
                        _DetailID = Guid.NewGuid().ToString();
                        DataRow dw0 = _DsMain.Tables[CUSTOMERTABLE].NewRow();
                        _DsMain.Tables[CUSTOMERTABLE].Rows.Add(dw0);
                        dw0[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID];
                        dw0["Customer_ID"] = DateGrou.Key.Customer_ID;
                        dw0["TakeEffectDt"] = drDateGroup[DateFormIndex]["TakeEffectDt"];
                        dw0["LapseDate"] = drDateGroup[DateFormIndex]["LapseDate"];
                        dw0["AdjustCustID"] = _DetailID;
                        dw0["ExecuteStatus"] = 0;
                        dw0["CustomerAbbrev"] = ShopName;
                    }
                    else
                    {
                        foreach (DataRow dw0 in drHasShopsExit)
                        {
                            _DetailID = ConvertService.ConvertToString(dw0["AdjustCustID"]);
                        }
                    }
                    // Goods information is fetched once per customer for its distinct goods
                    // numbers, with the name, tag price, pattern and item columns.
                    var drCustomerRows = dt.Select("Customer_ID = '" + DateGrou.Key.Customer_ID + "'");
                    var dw1 = drCustomerRows.CopyToDataTable();

                    var dtG = dw1.DefaultView.ToTable(true, new string[] { "Goods_No" });
                    var dtGoods =
                        Fgs.Agent.Goods.Select(string.Empty,DateGrou.Key.Customer_ID, 
                            dtG,
                            "Goods_No,Goods.Goods_Name,DpPriceByRetail,Pattern,Item").AsEnumerable();
                    foreach (var dw in drCustomerRows)
                    {
                        string Goods_no = ConvertService.ConvertToString(dw["Goods_No"]).TrimEnd();

                        DataRow dr = dtGoods.Where(x => x.Field<string>("Goods_No").TrimEnd() == Goods_no)
                            .FirstOrDefault();

                        // An unknown or blank goods number is an error for that row only.
                        if (dr == null || string.IsNullOrWhiteSpace(Goods_no))
                        {
                            dw["Error"] = "导入的货号不存在！";
                            ErrorCount += 1;
                            continue;
                        }
                        //导入数据中同一货号的行
                        drDateGroup = drCustomerRows.Where(x => x.Field<string>("Goods_No") == Goods_no).ToArray();
                        if (drDateGroup.Length != 0 && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drDateGroup[0]["Error"])))
                            continue;
                        // Duplicates inside the file. For rows at dt indexes 2 and 5, ErrorCopy is
                        // "3、6、". Row 3 drops "3、" and its trailing separator and gets "与第6行重复",
                        // and row 6 gets "与第3行重复". All copies are counted on the first pass; later
                        // copies then stop at the error check above.
                        if (drDateGroup.Length > 1)
                        {
                            ErrorCount += drDateGroup.Length;
                            var ErrorCopy = string.Empty;
                            foreach (var da in drDateGroup)
                            {
                                DateFormIndex = dt.Rows.IndexOf(da) + 1;
                                ErrorCopy = ErrorCopy + DateFormIndex + "、";
                            }
                            foreach (var de in drDateGroup)
                            {
                                var StrRow = ErrorCopy;
                                DateFormIndex = dt.Rows.IndexOf(de) + 1;
                                StrRow = StrRow.Replace(DateFormIndex + "、","");
                                if (StrRow.Length > 0)
                                    StrRow = StrRow.Remove(StrRow.Length - 1, 1);
                                de["Error"] = "与第" + StrRow + "行重复";
                            }
                        }
                        else
                        {
                            //单据中已有的同一货号明细
                            drDateGroup = _DsMain.Tables[DETAILTABLE].AsEnumerable().Where(x => x.Field<string>("AdjustCustID") == _DetailID && x.Field<string>("Goods_No") == Goods_no.TrimEnd()).OrderByDescending(x => x.Field<string>("AdjustCustID")).ToArray();
                            if (drDateGroup.Length != 0 && IsRemarkOver)
                            {
                                if (XtraMessageBox.Show("导入数据已存在，是否覆盖？", "提示", MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Information) == DialogResult.OK)
                                    IsOver = true;
                                IsRemarkOver = false;
                            }
                            // If the user agreed to overwrite, the existing rows are removed
                            // before the new one is added. Otherwise the imported row is skipped
                            // without counting an error.
                            if (drDateGroup.Length != 0)
                            {
                                if (IsOver == true)
                                {
                                    foreach (var de in drDateGroup)
                                    {
                                        _DsMain.Tables[DETAILTABLE].Rows.Remove(de);
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            // index records which price is being converted. If BuPrice fails,
                            // index is 0. If QiPrice fails, index is 1 (set after BuPrice passed).
                            // The catch maps that number to the price name in the error text.
                            var index = 0;
                            //新增或编辑操作
                            try
                            {

                                index = dw["BuPrice"].ConvertToInt();
                                index = 1;
                                index = dw["QiPrice"].ConvertToInt();
                                index = 2;
                                index = dw["PuPrice"].ConvertToInt();
                                index = 3;
                                index = dw["MaiPrice"].ConvertToInt();
                            }
                            catch
                            {
                                var Error = "";
                                switch (index)
                                {
                                    case 0:
                                        Error = "补货";
                                        break;
                                    case 1:
                                        Error = "期货";
                                        break;
                                    case 2:
                                        Error = "铺货";
                                        break;
                                    case 3:
                                        Error = "买断";
                                        break;
                                }
                                dw["Error"] = "导入的" + Error + "价必须为正确数字！";
                                ErrorCount += 1;
                                continue;
                            }

                            // Adds the detail row under _DetailID with decimal prices and the next
                            // AutoID. Goods name, tag price, pattern and item come from the goods
                            // lookup.
                            DataRow dr1 = _DsMain.Tables[DETAILTABLE].NewRow();
                            _DsMain.Tables[DETAILTABLE].Rows.Add(dr1);
                            dr1["AdjustCustID"] = _DetailID;
                            dr1["Goods_No"] = Goods_no;
                            dr1["BuPrice"] = ConvertService.ConvertToDecimal(dw["BuPrice"]);
                            dr1["QiPrice"] = ConvertService.ConvertToDecimal(dw["QiPrice"]);
                            dr1["PuPrice"] = ConvertService.ConvertToDecimal(dw["PuPrice"]);
                            dr1["MaiPrice"] = ConvertService.ConvertToDecimal(dw["MaiPrice"]);
                            dr1["AutoID"] = GetMaxAutoID() + 1;

                            //有的话直接取出商品资料
                            if (dr != null)
                            {
                                dr1["Goods_Name"] = dr["Goods_Name"];
                                dr1["UnitPrice"] = dr["DpPriceByRetail"];
                                dr1["Pattern"] = dr["Pattern"];
                                dr1["Item"] = dr["Item"];
                            }
                        }
                    }
                        
                }
                //有错误时回写Excel
                if (ErrorCount > 0)
                {
                    // With any error, the marked rows are written back into the source file and
                    // the count is shown. The import is then rolled back to the last
                    // AcceptChanges, and ToolbarNew_Click starts a fresh bill.
                    ModifyExcel(form.FilePath, form.SheetName, dt);
                    XtraMessageBox.Show(string.Format("部分数据未导入（{0}）！请检查数据", ErrorCount), "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    _DsMain.RejectChanges();
                    ToolbarNew_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Rewrites the imported worksheet with the Error column so users can see why rows were
        /// rejected. The file is read into an XSSF or HSSF workbook, cleared, rebuilt as one sheet
        /// with the same name, and written back over the same path.
        /// </summary>
        public  void ModifyExcel(string path, string Sheet, DataTable dt)
        {
            #region 通过Path和SheetName生成新的Workbook对象
            XSSFWorkbook xssfworkbook = null;
            HSSFWorkbook hssfworkbook = null;
            using (FileStream filestream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // "xlsx" is tested first because "xls" is contained in "xlsx". A path that
                // contains neither spelling in those cases opens no workbook, and the method
                // returns at the sheet null check.
                if (path.Contains("xlsx") || path.Contains("XLSX"))
                    xssfworkbook = new XSSFWorkbook(filestream);
                else if (path.Contains("xls") || path.Contains("XLS"))
                    hssfworkbook = new HSSFWorkbook(filestream);
                filestream.Close();
            }
            #endregion
            // Header captions per column name. A column not in this map gets an empty header cell.
            var ErrorCollection = new Dictionary<string, string>() { 
            {"Customer_ID"   , "店铺编号"  },{"TakeEffectDt"   , "生效日期"  },{ "LapseDate"   , "失效日期"  },
            { "Goods_No"   , "货号"  },{"BuPrice"   , "补货价"  },{ "QiPrice"   , "期货价"  },{ "PuPrice"   , "铺货价"  },
            { "MaiPrice"   , "买断价"  },{ "Error"   , "错误信息"  }};

            ISheet sheet = null;
            ICellStyle[] cs = new ICellStyle[dt.Columns.Count];

            #region 根据提供的表头和数据集生成Excel
            if (xssfworkbook != null)
            {
                //文件原有样式，保存起来
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    cs[j] = xssfworkbook.GetCellStyleAt(j);
                }
                xssfworkbook.Clear();
                sheet = xssfworkbook.CreateSheet(Sheet);
            }  
            // One shared style for every cell: thin borders, centred both ways, 10-point font.
            ICellStyle cellstyle = null;
            if (xssfworkbook != null)
                cellstyle = xssfworkbook.CreateCellStyle();
            if (hssfworkbook != null)
                cellstyle = hssfworkbook.CreateCellStyle();
            if (cellstyle != null)
            {
                cellstyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                cellstyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                cellstyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                cellstyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                cellstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                cellstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            }

            IFont Font = null;
            if (xssfworkbook != null)
                Font = xssfworkbook.CreateFont();
            if (hssfworkbook != null)
                Font = hssfworkbook.CreateFont();
            //设置字体
            if (Font != null)
            {
                Font.FontHeightInPoints = 10;
                Font.FontName = "微软雅黑";
                cellstyle.SetFont(Font);
            }

            if (hssfworkbook != null)
            {
                //文件原有样式，保存起来 
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    cs[j] = hssfworkbook.GetCellStyleAt((short)j);
                }
                hssfworkbook.Clear();
                sheet = hssfworkbook.CreateSheet(Sheet);
            } 
            //进行非法判断
            if (sheet == null) 
                return;
            //创建第一行头信息
            IRow row0 = sheet.CreateRow(0);
            //添加头文字
            for (int j = 0; j < dt.Columns.Count; j++)
            {
                // Column width is given in 1/256 of a character, so this is 15 characters.
                sheet.SetColumnWidth(j, 15 * 256);
                ICell cell = row0.CreateCell(j);
                cell.CellStyle = cellstyle;
                if (ErrorCollection.ContainsKey(dt.Columns[j].ColumnName))
                    cell.SetCellValue(ErrorCollection[dt.Columns[j].ColumnName]);
            }

            // Data starts on sheet row 1 because row 0 holds the headers. Every value is written
            // as text; DateTime columns are cut to the date and formatted with the current
            // culture's short date pattern.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                IRow rown = sheet.CreateRow(i + 1);
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    ICell cellw = rown.CreateCell(k);
                    cellw.CellStyle = cellstyle;
                    var strValue = string.Empty;
                    if (dt.Columns[k].DataType == typeof (DateTime))
                    {
                        var uSDate = dt.Rows[i][k].ConvertToDateTime();
                        uSDate = uSDate.Date;
                        strValue = uSDate.ToShortDateString();
                    }
                    else
                    {
                        strValue = dt.Rows[i][k].ToString();
                    }
                    cellw.SetCellValue(strValue);
                }
            }
            #endregion
            //open and write file
            using (
                FileStream filestream =
                    File.Open(path, FileMode.Create, FileAccess.ReadWrite))
            {
                if (xssfworkbook != null)
                    xssfworkbook.Write(filestream);

                if (hssfworkbook != null)
                    hssfworkbook.Write(filestream);
                filestream.Close();
            }
        }

        #endregion
        #region CheckBeforeSave（单据保存前验证）

        /// <summary>
        /// 单据保存前验证
        /// </summary>
        private bool CheckBeforeSave()
        {
            // Rejects a bill date later than today through the shared utility.
            if (Regent.Common.Utility.CheckBillDateOverNow(deAdjustDate.DateTime))
            {
                return false;
            }
            DataRow dr = null;
            // Runs backwards and skips deleted rows, because reading a field of a deleted DataRow
            // throws. Rows with a blank Goods_No are only marked Deleted; AcceptChanges in
            // ToolbarSave_Click removes them.
            for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
            {
                dr = _DsMain.Tables[DETAILTABLE].Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;
                if (Regent.Generic.GenericObject.ConvertToString(dr["Goods_No"]) == "")
                    dr.Delete();
            }

            // gvPrice is filtered to the focused customer's AdjustCustID, so this counts that
            // customer's detail rows.
            if (gvPrice.RowCount == 0)
            {
                MessageBox.Show("请输入明细数。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A modified bill that has since been posted cannot be saved.
            if (CurrentEditStatus == EditStatus.Modify)
            {
                if (CheckIsPosed()) return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Returns true when the bill in the header counts as posted, meaning BillCheckIsPosed
        /// returned false. Callers stop when it returns true.
        /// </summary>
        private bool CheckIsPosed()
        {
            if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, txtAdjustNo.Text, false))
            {
                return true;
            }
            return false;
        }

        #region ==渠道格==
        /// <summary>
        /// 设置渠道格列标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgCustomer_DataSourceChanged(object sender, EventArgs e)
        {
            // Sets the captions and read-only columns each time the customer grid gets a new data
            // source. CustomerAbbrev is filled from the shop lookup, and ExecuteStatus is never
            // typed by the user.
            Dictionary<string, string> list = new Dictionary<string, string>
                    { 
                        { "Customer_ID","店铺编号"},
                        { "CustomerAbbrev","店铺简称" },
                        { "TakeEffectDt","生效日期" },
                        { "LapseDate","失效日期" },
                        { "ExecuteStatus","执行状态" }
                    };

            LanguageManager.GridViewSetCaption(this.gvCustomer, string.Empty, list, true);
            gvCustomer.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false;
            gvCustomer.Columns["ExecuteStatus"].OptionsColumn.AllowEdit = false;
            gvCustomer.GridViewBestFitColumns();
        }
        #endregion
        #region ==货品明细格==

        /// <summary>
        /// Same for the price grid. Goods_Name and Pattern come from the goods lookup, and Item is
        /// shown right after Pattern.
        /// </summary>
        private void dgPrice_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> detailPrice = new Dictionary<string, string>
                    { 
                        { "Goods_No","货号"},
                        { "Pattern","款型" },
                        { "Item","项目" },
                        { "Goods_Name","货品名称" },
                        { "UnitPrice","吊牌价" },
                        { "BuPrice","补货价" },
                        { "QiPrice","期货价" },
                        { "PuPrice","铺货价" },
                        { "MaiPrice","买断价" }
                    };
            LanguageManager.GridViewSetCaption(this.gvPrice, string.Empty, detailPrice, true);
            gvPrice.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
            gvPrice.Columns["Pattern"].OptionsColumn.AllowEdit = false;
            gvPrice.Columns["Item"].Visible = true;
            gvPrice.Columns["Item"].VisibleIndex = gvPrice.Columns["Pattern"].VisibleIndex + 1;
         
                
            gvPrice.GridViewBestFitColumns();
        }
        #region 转为状态
        /// <summary>
        /// ExecuteStatus values 0, 1 and 2 are shown as status texts. Any other value keeps its
        /// default display text.
        /// </summary>
        private void gvCustomer_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName.Trim() == "ExecuteStatus")
            {
                if (Regent.Generic.GenericObject.ConvertToDecimal(e.Value) == 0m)
                {
                    e.DisplayText = "未生效";
                }
                if (Regent.Generic.GenericObject.ConvertToDecimal(e.Value) == 1m)
                {
                    e.DisplayText = "生效";
                }
                if (Regent.Generic.GenericObject.ConvertToDecimal(e.Value) == 2m)
                {
                    e.DisplayText = "失效";
                }
            }
        }
        #endregion
        #region 显示行号
        /// <summary>
        /// Draws 1-based row numbers; negative handles (new-item and group rows) are left
        /// unchanged.
        /// </summary>
        private void gvCustomer_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #endregion
        #region ==渠道格事件==

        /// <summary>
        /// Handle of the customer row focused most recently. gvCustomer_KeyDown compares it with
        /// the last row to decide when to append.
        /// </summary>
        private int _FocusedRowHandle = 0;
        /// <summary>
        /// AdjustCustID of the current customer. Import uses it to attach detail rows, and the
        /// focus and delete handlers keep it current.
        /// </summary>
        string _DetailID = "";
        /// <summary>
        /// Cache of the shop list as a table named "Customer", with columns ShopID and ShopAbbrev.
        /// It is filled once by SetShopData.
        /// </summary>
        DataSet _SmallData = new DataSet();
        string _ShopID = "";
        string _GoodsID = "";
        string _BillID = "";
        private void gvCustomer_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // int.MinValue is the grid's invalid-row handle; nothing is tracked for it.
            if (e.FocusedRowHandle == int.MinValue) return;

            _FocusedRowHandle = e.FocusedRowHandle;

            _FocusedRow = gvCustomer.GetDataRow(_FocusedRowHandle);
            // The new-item row has no link yet, so _DetailID is cleared and the price filter is
            // left as it was.
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                _DetailID = "";
            }
            else
            {
                // Reads the link only once the price grid has columns, that is after a data source
                // was bound. FilterPriceRow then shows only this customer's prices.
                if (gvPrice.Columns.Count > 0)
                {
                    _DetailID = _FocusedRow["AdjustCustID"].ToString().Trim();
                }
                FilterPriceRow();
            }
        }

        private void gvCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // The focused column is recorded even in browse mode, before the state check.
            _FocusedColumn = gvCustomer.FocusedColumn;
            if (CurrentEditStatus == EditStatus.Origin) return;
            if (e.KeyCode == Keys.Down && gvCustomer.OptionsBehavior.Editable)
            {
                // Down on the last row, or in an empty grid, appends a customer. AddNewRow focuses
                // the new-item row and FocusedRowChanged stores its handle, so the lookup returns
                // the new row. That row gets a new Guid link, ExecuteStatus 0 and one empty price
                // row.
                if (_FocusedRowHandle == gvCustomer.RowCount - 1 || gvCustomer.RowCount == 0)
                {
                    gvCustomer.PostEditor();
                    gvCustomer.AddNewRow();

                    _FocusedRow = gvCustomer.GetDataRow(_FocusedRowHandle);
                    _DetailID = Guid.NewGuid().ToString();
                    _FocusedRow["AdjustCustID"] = _DetailID;
                    _FocusedRow["ExecuteStatus"] = 0;
                    AddPriceRow();
                    // Commits the new price row and then the new customer row, and moves focus to
                    // the last customer row.
                    gvPrice.UpdateCurrentRow();
                    gvCustomer.UpdateCurrentRow();
                    gvCustomer.FocusedRowHandle = gvCustomer.RowCount - 1;
                }
            }

            // Deleting a customer first marks every detail row with its AdjustCustID as deleted
            // (backwards, skipping rows already deleted), then the customer row. Afterwards
            // _DetailID follows the row that now has focus.
            if (e.KeyCode == Keys.Delete && gvCustomer.OptionsBehavior.Editable)
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "确定删除该行吗？"), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    _FocusedRow = gvCustomer.GetDataRow(gvCustomer.FocusedRowHandle);
                    if (_FocusedRow != null)
                    {
                        _DetailID = _FocusedRow["AdjustCustID"].ToString().Trim();

                        for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
                        {
                            var dr = _DsMain.Tables[DETAILTABLE].Rows[i];
                            if (dr.RowState == DataRowState.Deleted)
                                continue;
                            if (dr["AdjustCustID"].ToString().Trim() == _DetailID)
                                dr.Delete();
                        }

                        _FocusedRow.Delete();
                        gvCustomer.RefreshData();
                        _FocusedRowHandle = gvCustomer.FocusedRowHandle;
                        _FocusedRow = gvCustomer.GetDataRow(_FocusedRowHandle);
                        if (_FocusedRow != null)
                        {
                            _DetailID = _FocusedRow["AdjustCustID"].ToString().Trim();
                        }
                    }
                }
            }
        }

        private void gvCustomer_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the Customer_ID column is checked. An empty value is accepted without a lookup.
            if (gvCustomer.FocusedColumn.FieldName == "Customer_ID")
            {
                string strExternalID;
                strExternalID = e.Value.ToString();
                if (strExternalID == "") return;
                
                string _shortName = GetCustomerAbbrev(strExternalID);
                // An unknown id shows a message and HideEditor discards the edit. The on-screen
                // keyboard is hidden while the message box is open.
                if (_shortName.Trim() == "") //无此编号
                {
                    Regent.Generic.GenericObject.ScreenKeyboardHide();
                    XtraMessageBox.Show(LanguageManager.GetLanguage("", "NotCtID", "该编号不存在"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    gvCustomer.HideEditor();
                    Regent.Generic.GenericObject.ScreenKeyboardShow();
                }
                else
                {
                    int existIndex = 0;
                    // A customer already used in another row is refused. Every "0" in the caption
                    // text is replaced by that row's 1-based number, and focus moves to that row.
                    // Otherwise the abbreviation is filled in.
                    if (ExistCustomerIDEx(_DsMain.Tables["PriceBatchAdjustCust"], gvCustomer.GetDataRow(gvCustomer.FocusedRowHandle), strExternalID, ref existIndex))
                    {
                        Regent.Generic.GenericObject.ScreenKeyboardHide();
                        XtraMessageBox.Show(GetCaption("SameCtIDLine").Replace("0", existIndex.ToString()), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        gvCustomer.HideEditor();
                        gvCustomer.FocusedRowHandle = existIndex - 1;
                        Regent.Generic.GenericObject.ScreenKeyboardShow();
                        return;
                    }
                    else gvCustomer.SetRowCellValue(gvCustomer.FocusedRowHandle, "CustomerAbbrev", _shortName);
                }
            }
        }



        /// <summary>
        /// Looks up the abbreviation in the shop cache, which is loaded on demand. Returns "" when
        /// the id is not found; the validator treats "" as an unknown id.
        /// </summary>
        private string GetCustomerAbbrev(string customerID)
        {
            SetShopData();

            DataRow[] dr = _SmallData.Tables[0].Select("ShopID = '" + customerID + "'");
            if (dr.Length > 0)
            {
                return Regent.Generic.GenericObject.ConvertToString(dr[0]["ShopAbbrev"]);
            }
            else
                return "";
        }

        #endregion

        #endregion

        private void SetShopData()
        {
            // The shop list is queried at most once per form while it returns rows. An empty
            // result adds no table, so the next call queries again.
            if (_SmallData.Tables.Contains("Customer"))
            {
                return;
            }
            else
            {
                // The filter uses agent mode, the current user, editable shops only and shops not
                // shut out.
                var args = Regent.Common.Utility.GetFilterDataSet();
                Regent.Common.Utility.AddFilter("IsAgent", GlobalRegent.IsAgentMode ? "1" : "0",
                    args.Tables[0]);
                Regent.Common.Utility.AddFilter("__Userno", GlobalObject.UserID, args.Tables[0]);
                Regent.Common.Utility.AddFilter("IsEditRight", "1", args.Tables[0]);
                Regent.Common.Utility.AddFilter("Shutout", "0", args.Tables[0]);
                DataTable _dtShop = Fgs.Agent.Customer.Find(args);

                if (_dtShop.Rows.Count > 0)
                {
                    // Renames the columns and the table to the names that every cache lookup uses.
                    _dtShop.Columns["Customer_ID"].ColumnName = "ShopID";
                    _dtShop.Columns["Abbrev"].ColumnName = "ShopAbbrev";
                    _dtShop.Columns["Customer_Na"].ColumnName = "ShopName";
                    _dtShop.TableName = "Customer";
                    _SmallData.Tables.Add(_dtShop.Copy());

                }
            }
        }

        /// <summary>
        /// Looks up a text in this form's language module.
        /// </summary>
        private string GetCaption(string id)
        {
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }

        #region 重复数据的检查
        /// <summary>
        /// 店铺编号是否已存在
        /// </summary>
        /// <param name="customerID">店铺编号</param>
        /// <returns></returns>
        private bool ExistCustomerIDEx(DataTable dtDetail, DataRow focusedRow, string customerID, ref int existIndex)
        {
            customerID = GenericObject.ConvertSBCCaseToDBCCase(customerID);

            DataTable dt = dtDetail.Copy();

            DataRow[] dr = dt.Select("AdjustCustID = '" + focusedRow["AdjustCustID"].ToString() + "'");
            int index = 0;
            foreach (DataRow item in dr)
            {
                index = dt.Rows.IndexOf(item);
                dt.Rows.Remove(item);
            }
            int row = wsRegentGeneric.LocateRowByMultipleValues(dt, new string[]{
                "Customer_ID",
            }, new string[] { customerID });
            // Converts the hit back to a 1-based position in the full table. For rows A, B
            // (edited), C, removing B gives index 1; C is found at 1, so existIndex becomes 2 and
            // then 3, C's real position. A negative row means no match.
            existIndex = row + 1;
            if (row >= index)
            {
                existIndex++;
            }

            return row >= 0;
        }
        #endregion
        #region Formatting
        private void gvPrice_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #endregion
        #region gvPrice_KeyDown
        /// <summary>
        /// Outside browse mode, Down on the last price row (or in an empty grid) adds a row for the
        /// focused customer, and Delete marks the focused price row as deleted after confirmation.
        /// </summary>
        private void gvPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (CurrentEditStatus != EditStatus.Origin)
            {
                if (e.KeyCode == Keys.Down && gvPrice.OptionsBehavior.Editable)
                {
                    if (gvPrice.FocusedRowHandle == gvPrice.RowCount - 1 || gvPrice.RowCount == 0)
                    {
                        AddPriceRow();
                    }
                }
                if (e.KeyCode == Keys.Delete && gvPrice.OptionsBehavior.Editable)
                {
                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "确定删除该行吗？"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DataRow dr = gvPrice.GetDataRow(gvPrice.FocusedRowHandle);
                        if (dr != null)
                        {
                            dr.Delete();
                            gvPrice.RefreshData();
                        }
                    }
                }
            }
            DataRow drPrice = gvPrice.GetDataRow(gvPrice.FocusedRowHandle);
            // Enter is handled only with a customer row current and a column focused. In the
            // Goods_No column an empty cell opens the goods picker, and a filled cell keeps Enter.
            // Any unhandled Enter becomes Tab, so the editor moves to the next cell.
            if (e.KeyCode == Keys.Return && _FocusedRow != null && gvPrice.FocusedColumn != null)
            {
                if (gvPrice.FocusedColumn.FieldName == "Goods_No")
                {
                    if (gvPrice.IsEditing)
                    {
                        if (gvPrice.FocusedRowModified)
                        {
                            // A modified cell whose typed value equals the stored value keeps
                            // Enter. A changed value returns without sending Tab and is left to
                            // the grid's own validation.
                            if (gvPrice.EditingValue.ToString().Trim() == gvPrice.FocusedValue.ToString().Trim())
                            {
                                e.Handled = true;
                            }
                            else return;
                        }
                        else
                        {
                            if (gvPrice.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle || gvPrice.FocusedValue.ToString().Trim() == "")
                            {
                                e.Handled = EnterToGetGoodsIDNew();
                            }
                            else
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        if (gvPrice.FocusedValue.ToString().Trim() == "")
                        {
                            e.Handled = EnterToGetGoodsIDNew();
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                if (!e.Handled) System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        #endregion
        #region gvPrice_ValidatingEditor
        /// <summary>
        /// 货号有效性验证处理
        /// </summary>
        private void gvPrice_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the Goods_No column is validated. An empty value passes without a lookup.
            _FocusedColumn = gvPrice.FocusedColumn;
            if (_FocusedColumn.FieldName == "Goods_No")
            {
                string goodsID = e.Value.ToString();
                if (goodsID == "") return;

                // The goods number must exist and be allowed for this user; otherwise the edit is
                // discarded.
                if (!wsRegentGeneric.IsExistGoods(GlobalObject.UserID, goodsID))
                {
                    Regent.Generic.GenericObject.ScreenKeyboardHide();
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该货号不存在或者没有该货号的权限。"), "");
                    gvPrice.HideEditor();
                    Regent.Generic.GenericObject.ScreenKeyboardShow();
                }
                else
                {
                    int existIndex = 0;
                    // The same goods number under the same customer in another row is refused, and
                    // focus moves to that row. The edited row is recognised by its AutoID.
                    if (ExistGoodsIDEx(_DsMain.Tables["PriceBatchAdjustDetail"], gvPrice.GetDataRow(gvPrice.FocusedRowHandle), goodsID, ref existIndex))
                    {
                        Regent.Generic.GenericObject.ScreenKeyboardHide();
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", string.Format("店铺编号+货品行重复。\n行号{0}", existIndex)), "");
                        gvPrice.HideEditor();
                        gvPrice.FocusedRowHandle = existIndex - 1;
                        Regent.Generic.GenericObject.ScreenKeyboardShow();
                        return;
                        
                    }
                    else
                    {
                        // Goods details are looked up for the focused customer's shop. ReturnID
                        // above 0 means the lookup succeeded, and only then are the name, tag
                        // price, pattern and item filled in.
                        _ShopID = Regent.Generic.GenericObject.ConvertToString(gvCustomer.GetFocusedRowCellValue("Customer_ID"));
                        var goodsInfo = wsRegentGeneric.GetGoods2(goodsID, _ShopID);
                        if (wsRegentGeneric.ReturnID > 0)
                        {
                            gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "Goods_Name", goodsInfo.GoodsName);
                            gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "UnitPrice", goodsInfo.UnitPrice);
                            gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "Pattern", goodsInfo.Pattern);
                            gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "Item", goodsInfo.Item);
                        }
                    }
                }
            }
        }
        #endregion
        #region AddPriceRow
        /// <summary>
        /// 添加一条新的明细。
        /// </summary>
        private void AddPriceRow()
        {
            // Posts the open edit, then adds a row. The new row is linked to the focused
            // customer's AdjustCustID, all four prices start at 0, and AutoID is the next free
            // number.
            gvPrice.PostEditor();
            gvPrice.AddNewRow();
            DataRow drData = gvPrice.GetDataRow(gvPrice.FocusedRowHandle);
            string _detailID = Regent.Generic.GenericObject.ConvertToString(gvCustomer.GetFocusedRowCellValue("AdjustCustID"));
            drData["AdjustCustID"] = _detailID;
            drData["BuPrice"] = 0;
            drData["QiPrice"] = 0;
            drData["PuPrice"] = 0;
            drData["MaiPrice"] = 0;
            drData["AutoID"] = GetMaxAutoID() + 1;
        }
        /// <summary>
        /// Highest AutoID in the detail table, or 0 when empty. The DataView shows current rows
        /// only, so deleted rows are ignored. For AutoIDs 3, 7 and 5 it returns 7, and the next row
        /// gets 8.
        /// </summary>
        private int GetMaxAutoID()
        {
            DataView dv = new DataView(_DsMain.Tables["PriceBatchAdjustDetail"]);
            dv.Sort = "AutoID DESC";
            int maxAutoID = 0;
            if (dv.Count > 0)
            {
                maxAutoID = Regent.Generic.GenericObject.ConvertToInt(dv[0]["AutoID"]);
            }
            return maxAutoID;
        }
        #endregion
        #region EnterToGetGoodsIDNew
        /// <summary>
        /// 回车获取货号
        /// </summary>
        private bool EnterToGetGoodsIDNew()
        {
            // Without a customer link there is nothing to attach goods to, so Enter is not
            // consumed.
            string _detailID = Regent.Generic.GenericObject.ConvertToString(gvCustomer.GetFocusedRowCellValue("AdjustCustID"));
            if(_detailID.Trim() == "")
            {
                return false;
            }
            bool isAccept = false;
            _GoodsID = "";
            FormFilterTableGoods frm = new FormFilterTableGoods();
            frm.FormID = "AcceptGoods";
            frm.Text = "请选择一行数据";
            frm.FilterTagID = "货号或助记码";
            // The picker returns a GoodsID. A duplicate under the same customer, found over the
            // whole detail table, is refused and focus moves to that row. Otherwise the goods
            // number and details are written into the focused price row.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                gvPrice.CloseEditor();
                _GoodsID = frm.DataRowReturn["GoodsID"].ToString().Trim();
                string _StockOutDetailID = Regent.Generic.GenericObject.ConvertToString(gvCustomer.GetFocusedRowCellValue("AdjustCustID"));                
                int existIndex = 0;
                if (ExistGoodsID(_DsMain.Tables["PriceBatchAdjustDetail"], _StockOutDetailID, _GoodsID, ref existIndex))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", string.Format("店铺编号+货品行重复。\n行号{0}", existIndex)), "");
                    gvPrice.HideEditor();
                    gvPrice.FocusedRowHandle = existIndex - 1;
                    frm.Close();
                    return false;
                }
                else
                {
                    _ShopID =Regent.Generic.GenericObject.ConvertToString(gvCustomer.GetFocusedRowCellValue("Customer_ID"));
                    var goodsInfo = wsRegentGeneric.GetGoods2(_GoodsID, _ShopID);
                    if (wsRegentGeneric.ReturnID > 0)
                    {
                        gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "Goods_No", _GoodsID);
                        gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "Goods_Name", goodsInfo.GoodsName);

                        gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "UnitPrice", goodsInfo.UnitPrice);

                        gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "Pattern", goodsInfo.Pattern);
                        gvPrice.SetRowCellValue(gvPrice.FocusedRowHandle, "Item", goodsInfo.Item);
                        isAccept = true;
                    }
                }
            }
            frm.Close();
            // Returns true only when goods details were found and written, so gvPrice_KeyDown
            // sends Tab in every other case.
            return isAccept;
        }
        /// <summary>
        /// Same 1-based position logic as ExistCustomerIDEx, but the row being edited is removed by
        /// AutoID and the match is on AdjustCustID plus the goods number.
        /// </summary>
        private bool ExistGoodsIDEx(DataTable dtDetail, DataRow focusedRow, string goodsID, ref int existIndex)
        {
            goodsID = GenericObject.ConvertSBCCaseToDBCCase(goodsID);

            DataTable dt = dtDetail.Copy();

            DataRow[] dr = dt.Select("AutoID= " + focusedRow["AutoID"].ToString());
            int index = 0;
            foreach (DataRow item in dr)
            {
                index = dt.Rows.IndexOf(item);
                dt.Rows.Remove(item);
            }
            int row = wsRegentGeneric.LocateRowByMultipleValues(dt, new string[]{
                "AdjustCustID",
                "Goods_No"
            }, new string[] { ConvertService.ConvertToString(focusedRow["AdjustCustID"]), goodsID });
            existIndex = row + 1;
            if (row >= index)
            {
                existIndex++;
            }

            return row >= 0;
        }
        #endregion
        #region ExistGoodsID
        /// <summary>
        /// 店铺+货号是否已存在
        /// </summary>
        private bool ExistGoodsID(DataTable dtDetail, string adjustCustID, string goodsID, ref int existIndex)
        {
            goodsID = GenericObject.ConvertSBCCaseToDBCCase(goodsID);

            int row = wsRegentGeneric.LocateRowByMultipleValues(dtDetail, new string[]{
                "AdjustCustID",
                "Goods_No"
            }, new string[] { adjustCustID, goodsID });
            existIndex = row + 1;

            return row >= 0;
        }
        #endregion
        #region gvPrice_FocusedRowChanged
        /// <summary>
        /// 焦点行变化触发事件处理
        /// </summary>
        private void gvPrice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Shows each price as a ratio of UnitPrice, rounded to two decimals. With UnitPrice
            // 200 and QiPrice 150 the field shows 0.75. A UnitPrice of 0 leaves the fields blank
            // instead of dividing by zero. Any exception is ignored.
            try
            {
                DataRow dr = gvPrice.GetDataRow(gvPrice.FocusedRowHandle);
                if (dr != null)
                {
                    decimal d = ConvertService.ConvertToDecimal(dr["UnitPrice"]);
                    decimal e1 = ConvertService.ConvertToDecimal(dr["QiPrice"]);
                    decimal e2 = ConvertService.ConvertToDecimal(dr["BuPrice"]);
                    decimal e3 = ConvertService.ConvertToDecimal(dr["PuPrice"]);
                    decimal e4 = ConvertService.ConvertToDecimal(dr["MaiPrice"]);
                    txtQiDiscount.Text = d == 0 ? "" : GenericCommon.ForamtDecimal(e1 / d, 2).ToString("0.00");
                    txtBuDiscount.Text = d == 0 ? "" : GenericCommon.ForamtDecimal(e2 / d, 2).ToString("0.00");
                    txtPuDiscount.Text = d == 0 ? "" : GenericCommon.ForamtDecimal(e3 / d, 2).ToString("0.00");
                    txtMaiDiscount.Text = d == 0 ? "" : GenericCommon.ForamtDecimal(e4 / d, 2).ToString("0.00");
                }
            }
            catch
            {
            }
        }

        private void gvPrice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Recomputes the ratios after each cell edit. The handler never reads its event
            // argument, so null is passed.
            gvPrice_FocusedRowChanged(sender, null);
        }
        #endregion gvPrice_FocusedRowChanged

        #region 过滤明细数据
        /// <summary>
        /// 过滤明细数据
        /// </summary>
        private void FilterPriceRow()
        {
            // Limits the price grid to the focused customer's AdjustCustID. An empty link shows
            // only rows whose link is empty.
            string sql = string.Format(" AdjustCustID = trim('{0}')", Regent.Generic.GenericObject.ConvertToString(gvCustomer.GetFocusedRowCellValue("AdjustCustID")));

            gvPrice.ActiveFilterString = sql;
        }
        #endregion
        #region 查询（btnQuery_Click）
        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Runs the list query with the filter values, then reapplies this user's saved layout
            // to the list view.
            billListController.Query(this.adjustPriceFilter1.GetFilter());
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, reportControl1.GridView,
                                                  reportControl1.GridView.Name);
        }
        #endregion

        #region reportControl1_FocusedRowChanged(报表焦点行变化触发事件)

        /// <summary>
        /// 报表焦点行变化触发事件
        /// </summary>
        private void reportControl1_FocusedRowChanged(object sender, EventArgs e)
        {

            // Loads the newly focused bill. 按单执行 follows the same rule as in browse mode: the
            // right, a loaded number and the posted flag.
            ShowData("");

            //按单执行按钮可用
             _BarManager.GetBarItem(ToolbarItems.Other3).Enabled = AccessRightManager.IsHaveRight("PriceBatchAdjustByBill") && !string.IsNullOrEmpty(txtAdjustNo.Text) && chkPosted.Checked;

        }
        #endregion
        #region 表单关闭时，删除临时表

        /// <summary>
        /// 表单关闭时，删除临时表
        /// </summary>
        void AdjustPriceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the controller's temporary query data when the form closes.
            billListController.DropTempData();
        }
        #endregion

        #region ToolbarExport(导出EXCEL)
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void ToolbarExport_Click(object sender, EventArgs e)
        {
            // Both tables are built from the grids' DataViews. ExportData pairs details with
            // customers itself by AdjustCustID.
            DataTable dtCustomer = ((this.gvCustomer.DataSource as DataView).ToTable());
            DataTable dtPrice = ((this.gvPrice.DataSource as DataView).ToTable());

            if (dtCustomer != null)
            {
                ExportData(dtCustomer, dtPrice);
            }
            else
            {
                BusinessCommon.ShowMessage("没有可导出的数据!", "提示");
            }
                
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void ExportData(DataTable dtCustomer, DataTable dtPrice)
        {
            // Writes a new .xls named after the module plus a timestamp. There are fourteen header
            // columns, then one sheet row per detail row, with the customer's five columns
            // repeated on each row.
            System.Windows.Forms.SaveFileDialog sfdExport = new System.Windows.Forms.SaveFileDialog();
            //生成文件名 + 导出时间
            sfdExport.FileName = string.Format("{0}_{1}.xls", ModuleName, DateTime.Now.ToString("yyyyMMddHHmmss"));
            sfdExport.DefaultExt = "xls";
            sfdExport.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            if (sfdExport.ShowDialog() == DialogResult.OK)
            {
                string fileName = sfdExport.FileName;
                HSSFWorkbook wb = new HSSFWorkbook();
                HSSFSheet sheet = (HSSFSheet)wb.CreateSheet("Sheet1"); //指定sheet
                // Default width in characters for columns without an explicit width.
                sheet.DefaultColumnWidth = 15;

                HSSFRow row = (HSSFRow)sheet.CreateRow(0);
                int RowCeiIndex = 0;
                row.CreateCell(RowCeiIndex).SetCellValue("店铺编号");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("店铺简称");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("生效日期");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("失效日期");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("执行状态");
                RowCeiIndex++;

                row.CreateCell(RowCeiIndex).SetCellValue("货号");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("货品名称");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("吊牌价");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("补货价");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("期货价");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("铺货价");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("买断价");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("款型");
                RowCeiIndex++;
                row.CreateCell(RowCeiIndex).SetCellValue("项目");
                RowCeiIndex++;
                // Vertical centring for the customer cells, which are merged below.
                ICellStyle style1 = wb.CreateCellStyle();
                style1.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;

                int index = 0;
                for (int i = 0; i < dtCustomer.Rows.Count; i++)
                {
                    // beginIndex is the first sheet row this customer will use, and endIndex its
                    // last. A customer with three details written after row 0 spans rows 1 to 3.
                    int beginIndex = index+1;
                    int endIndex = index;
                    DataRow[] dr = dtPrice.Select(string.Format("AdjustCustID = trim('{0}')", ConvertService.ConvertToString(dtCustomer.Rows[i]["AdjustCustID"])));
                    if (dr.Length > 0)
                    {
                        for (int j = 0; j < dr.Count(); j++)
                        {
                            RowCeiIndex = 0;
                            index++;
                            row = (HSSFRow)sheet.CreateRow(index);
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dtCustomer.Rows[i]["Customer_ID"]));
                            row.GetCell(RowCeiIndex).CellStyle = style1;
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dtCustomer.Rows[i]["CustomerAbbrev"]));
                            row.GetCell(RowCeiIndex).CellStyle = style1;
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToDateTime(dtCustomer.Rows[i]["TakeEffectDt"]).ToString("yyyy/MM/dd"));
                            row.GetCell(RowCeiIndex).CellStyle = style1;
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToDateTime(dtCustomer.Rows[i]["LapseDate"]).ToString("yyyy/MM/dd"));
                            row.GetCell(RowCeiIndex).CellStyle = style1;
                            RowCeiIndex++;
                            var msgStatus = string.Empty;
                            // Maps ExecuteStatus to the same texts the grid shows. Other values
                            // give an empty cell.
                            if (Regent.Generic.GenericObject.ConvertToDecimal(dtCustomer.Rows[i]["ExecuteStatus"]) == 0m)
                            {
                                msgStatus = "未生效";
                            }
                            if (Regent.Generic.GenericObject.ConvertToDecimal(dtCustomer.Rows[i]["ExecuteStatus"]) == 1m)
                            {
                                msgStatus = "生效";
                            }
                            if (Regent.Generic.GenericObject.ConvertToDecimal(dtCustomer.Rows[i]["ExecuteStatus"]) == 2m)
                            {
                                msgStatus = "失效";
                            }
                            row.CreateCell(RowCeiIndex).SetCellValue(msgStatus);
                            row.GetCell(RowCeiIndex).CellStyle = style1;
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["Goods_No"]));
                            RowCeiIndex++; 
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["Goods_Name"]));
                            RowCeiIndex++; 
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["UnitPrice"]));
                            RowCeiIndex++; 
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["BuPrice"]));
                            RowCeiIndex++; 
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["QiPrice"]));
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["PuPrice"]));
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["MaiPrice"]));
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["Pattern"]));
                            RowCeiIndex++;
                            row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dr[j]["Item"]));
                            endIndex = index;
                        }
                    }
                    else
                    {
                        // A customer without details still gets one row, with its id, abbreviation
                        // and dates only.
                        RowCeiIndex = 0;
                        index++;
                        row = (HSSFRow)sheet.CreateRow(index);
                        row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dtCustomer.Rows[i]["Customer_ID"]));
                        RowCeiIndex++; 
                        row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToString(dtCustomer.Rows[i]["CustomerAbbrev"]));
                        RowCeiIndex++;
                        row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToDateTime(dtCustomer.Rows[i]["TakeEffectDt"]).ToString("yyyy/MM/dd"));
                        RowCeiIndex++;
                        row.CreateCell(RowCeiIndex).SetCellValue(ConvertService.ConvertToDateTime(dtCustomer.Rows[i]["LapseDate"]).ToString("yyyy/MM/dd"));
                        endIndex = index;
                    }
                    // Merges each of the first five columns over the customer's rows, so the
                    // customer data appears once beside its details.
                    sheet.AddMergedRegion(new CellRangeAddress(beginIndex,endIndex,0,0));
                    sheet.AddMergedRegion(new CellRangeAddress(beginIndex, endIndex, 1, 1));
                    sheet.AddMergedRegion(new CellRangeAddress(beginIndex, endIndex, 2, 2));
                    sheet.AddMergedRegion(new CellRangeAddress(beginIndex, endIndex, 3, 3));
                    sheet.AddMergedRegion(new CellRangeAddress(beginIndex, endIndex, 4, 4));
                }
                // FileMode.Create replaces any existing file with this name.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    wb.Write(fs);
                    fs.Close();
                }
                BusinessCommon.ShowMessage("导出成功!", "提示");
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.CheckEdit chkPosted;
        private DevExpress.XtraEditors.DateEdit deAdjustDate;
        private DevExpress.XtraEditors.TextEdit txtManualID;
        private DevExpress.XtraEditors.TextEdit txtAdjustNo;
        private Torvoza.Controls.DevGridControl dgPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrice;
        private Torvoza.Controls.DevGridControl dgCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txtQiDiscount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtBuDiscount;
        private DevExpress.XtraEditors.TextEdit txtPuDiscount;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtMaiDiscount;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.SimpleButton btnQuery;
        private Torvoza.Report.Core.ReportControl reportControl1;
        private AdjustPriceFilter adjustPriceFilter1;

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The top tab holds the list and its filter; the detail tab holds the
        /// header panel, the customer and price grids side by side, and the ratio panel. This is
        /// also where the grid, query-button and Load handlers are attached, and the caption is
        /// taken from ModuleName.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustPriceForm));
            this.txtAdjustNo = new DevExpress.XtraEditors.TextEdit();
            this.txtManualID = new DevExpress.XtraEditors.TextEdit();
            this.deAdjustDate = new DevExpress.XtraEditors.DateEdit();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.dgCustomer = new Torvoza.Controls.DevGridControl();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgPrice = new Torvoza.Controls.DevGridControl();
            this.gvPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtQiDiscount = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBuDiscount = new DevExpress.XtraEditors.TextEdit();
            this.txtPuDiscount = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMaiDiscount = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.adjustPriceFilter1 = new AdjustPriceFilter();
            this.reportControl1 = new Torvoza.Report.Core.ReportControl();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAdjustDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAdjustDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQiDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaiDiscount.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Controls.Add(this.panelControl4);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.xtraTabPage2.Size = new System.Drawing.Size(1574, 947);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 45);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.xtraTabControl1.Size = new System.Drawing.Size(1580, 991);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.reportControl1);
            this.xtraTabPage1.Controls.Add(this.adjustPriceFilter1);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.xtraTabPage1.Size = new System.Drawing.Size(1574, 947);
            // 
            // imageList1
            // 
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
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // txtAdjustNo
            // 
            this.txtAdjustNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdjustNo.EnterMoveNextControl = true;
            this.txtAdjustNo.Location = new System.Drawing.Point(79, 6);
            this.txtAdjustNo.Margin = new System.Windows.Forms.Padding(6);
            this.txtAdjustNo.Name = "txtAdjustNo";
            this.txtAdjustNo.Properties.ReadOnly = true;
            this.txtAdjustNo.Size = new System.Drawing.Size(359, 36);
            this.txtAdjustNo.TabIndex = 7;
            // 
            // txtManualID
            // 
            this.txtManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManualID.EnterMoveNextControl = true;
            this.txtManualID.Location = new System.Drawing.Point(571, 6);
            this.txtManualID.Margin = new System.Windows.Forms.Padding(6);
            this.txtManualID.Name = "txtManualID";
            this.txtManualID.Size = new System.Drawing.Size(359, 36);
            this.txtManualID.TabIndex = 8;
            // 
            // deAdjustDate
            // 
            this.deAdjustDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deAdjustDate.EditValue = null;
            this.deAdjustDate.EnterMoveNextControl = true;
            this.deAdjustDate.Location = new System.Drawing.Point(1063, 6);
            this.deAdjustDate.Margin = new System.Windows.Forms.Padding(6);
            this.deAdjustDate.Name = "deAdjustDate";
            this.deAdjustDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAdjustDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deAdjustDate.Size = new System.Drawing.Size(359, 36);
            this.deAdjustDate.TabIndex = 9;
            // 
            // chkPosted
            // 
            this.chkPosted.Location = new System.Drawing.Point(1434, 6);
            this.chkPosted.Margin = new System.Windows.Forms.Padding(6);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Properties.ReadOnly = true;
            this.chkPosted.Size = new System.Drawing.Size(128, 33);
            this.chkPosted.TabIndex = 10;
            // 
            // txtRemark
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtRemark, 5);
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(79, 58);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(6);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(1343, 92);
            this.txtRemark.TabIndex = 11;
            // 
            // dgCustomer
            // 
            this.dgCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCustomer.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.dgCustomer.Location = new System.Drawing.Point(2, 37);
            this.dgCustomer.MainView = this.gvCustomer;
            this.dgCustomer.Margin = new System.Windows.Forms.Padding(6);
            this.dgCustomer.Name = "dgCustomer";
            this.dgCustomer.Size = new System.Drawing.Size(770, 682);
            this.dgCustomer.TabIndex = 12;
            this.dgCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomer});
            this.dgCustomer.DataSourceChanged += new System.EventHandler(this.dgCustomer_DataSourceChanged);
            // 
            // gvCustomer
            // 
            this.gvCustomer.GridControl = this.dgCustomer;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            this.gvCustomer.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvCustomer_CustomDrawRowIndicator);
            this.gvCustomer.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCustomer_FocusedRowChanged);
            this.gvCustomer.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvCustomer_CustomColumnDisplayText);
            this.gvCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvCustomer_KeyDown);
            this.gvCustomer.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvCustomer_ValidatingEditor);
            // 
            // dgPrice
            // 
            this.dgPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPrice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.dgPrice.Location = new System.Drawing.Point(2, 37);
            this.dgPrice.MainView = this.gvPrice;
            this.dgPrice.Margin = new System.Windows.Forms.Padding(6);
            this.dgPrice.Name = "dgPrice";
            this.dgPrice.Size = new System.Drawing.Size(791, 682);
            this.dgPrice.TabIndex = 13;
            this.dgPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrice});
            this.dgPrice.DataSourceChanged += new System.EventHandler(this.dgPrice_DataSourceChanged);
            // 
            // gvPrice
            // 
            this.gvPrice.GridControl = this.dgPrice;
            this.gvPrice.Name = "gvPrice";
            this.gvPrice.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPrice.OptionsView.ShowGroupPanel = false;
            this.gvPrice.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvPrice_CustomDrawRowIndicator);
            this.gvPrice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPrice_FocusedRowChanged);
            this.gvPrice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPrice_CellValueChanged);
            this.gvPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPrice_KeyDown);
            this.gvPrice.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvPrice_ValidatingEditor);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(6);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1574, 166);
            this.panelControl3.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtAdjustNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtManualID, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.deAdjustDate, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPosted, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRemark, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1570, 162);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(6, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 52);
            this.label1.TabIndex = 12;
            this.label1.Text = "单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(450, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 52);
            this.label2.TabIndex = 12;
            this.label2.Text = "手工单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(942, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 52);
            this.label3.TabIndex = 12;
            this.label3.Text = "调价日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(6, 52);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 104);
            this.label4.TabIndex = 12;
            this.label4.Text = "备注";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 166);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(6);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1574, 721);
            this.splitContainerControl1.SplitterPosition = 795;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dgCustomer);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(774, 721);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "渠道";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.dgPrice);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(6);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(795, 721);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "货品";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.tableLayoutPanel2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 887);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(6);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1574, 60);
            this.panelControl4.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.txtQiDiscount, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label7, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtBuDiscount, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtPuDiscount, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.label8, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtMaiDiscount, 8, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1570, 56);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // txtQiDiscount
            // 
            this.txtQiDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQiDiscount.EnterMoveNextControl = true;
            this.txtQiDiscount.Location = new System.Drawing.Point(320, 6);
            this.txtQiDiscount.Margin = new System.Windows.Forms.Padding(6);
            this.txtQiDiscount.Name = "txtQiDiscount";
            this.txtQiDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQiDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQiDiscount.Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.txtQiDiscount.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtQiDiscount.Properties.ReadOnly = true;
            this.txtQiDiscount.Size = new System.Drawing.Size(145, 36);
            this.txtQiDiscount.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(163, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 56);
            this.label6.TabIndex = 14;
            this.label6.Text = "期货折扣";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(477, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 56);
            this.label7.TabIndex = 16;
            this.label7.Text = "补货折扣";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(791, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 56);
            this.label5.TabIndex = 18;
            this.label5.Text = "铺货折扣";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuDiscount
            // 
            this.txtBuDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuDiscount.EnterMoveNextControl = true;
            this.txtBuDiscount.Location = new System.Drawing.Point(634, 6);
            this.txtBuDiscount.Margin = new System.Windows.Forms.Padding(6);
            this.txtBuDiscount.Name = "txtBuDiscount";
            this.txtBuDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBuDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBuDiscount.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtBuDiscount.Properties.ReadOnly = true;
            this.txtBuDiscount.Size = new System.Drawing.Size(145, 36);
            this.txtBuDiscount.TabIndex = 17;
            // 
            // txtPuDiscount
            // 
            this.txtPuDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPuDiscount.EnterMoveNextControl = true;
            this.txtPuDiscount.Location = new System.Drawing.Point(948, 6);
            this.txtPuDiscount.Margin = new System.Windows.Forms.Padding(6);
            this.txtPuDiscount.Name = "txtPuDiscount";
            this.txtPuDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPuDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPuDiscount.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtPuDiscount.Properties.ReadOnly = true;
            this.txtPuDiscount.Size = new System.Drawing.Size(145, 36);
            this.txtPuDiscount.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(1105, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 56);
            this.label8.TabIndex = 20;
            this.label8.Text = "买断折扣";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaiDiscount
            // 
            this.txtMaiDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMaiDiscount.EnterMoveNextControl = true;
            this.txtMaiDiscount.Location = new System.Drawing.Point(1262, 6);
            this.txtMaiDiscount.Margin = new System.Windows.Forms.Padding(6);
            this.txtMaiDiscount.Name = "txtMaiDiscount";
            this.txtMaiDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMaiDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMaiDiscount.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtMaiDiscount.Properties.ReadOnly = true;
            this.txtMaiDiscount.Size = new System.Drawing.Size(145, 36);
            this.txtMaiDiscount.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 881);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1574, 66);
            this.panel1.TabIndex = 21;
            // 
            // btnQuery
            // 
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(0, 0);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(139, 66);
            this.btnQuery.TabIndex = 18;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // adjustPriceFilter1
            // 
            this.adjustPriceFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.adjustPriceFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.adjustPriceFilter1.FilterData = null;
            this.adjustPriceFilter1.Location = new System.Drawing.Point(0, 622);
            this.adjustPriceFilter1.Margin = new System.Windows.Forms.Padding(20, 25, 20, 25);
            this.adjustPriceFilter1.ModuleID = null;
            this.adjustPriceFilter1.Name = "adjustPriceFilter1";
            this.adjustPriceFilter1.Size = new System.Drawing.Size(1574, 259);
            this.adjustPriceFilter1.TabIndex = 22;
            this.adjustPriceFilter1.UserID = null;
            // 
            // reportControl1
            // 
            this.reportControl1.ColorIDFieldName = null;
            this.reportControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportControl1.EvenRowColor = System.Drawing.Color.Empty;
            this.reportControl1.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Default;
            this.reportControl1.HideRemoveColumn = true;
            this.reportControl1.Location = new System.Drawing.Point(0, 0);
            this.reportControl1.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.reportControl1.Name = "reportControl1";
            this.reportControl1.OddRowColor = System.Drawing.Color.Empty;
            this.reportControl1.ShowColumnChooser = true;
            this.reportControl1.Size = new System.Drawing.Size(1574, 622);
            this.reportControl1.TabIndex = 23;
            this.reportControl1.UnavailableRemoveColumnList = null;
            // 
            // AdjustPriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1580, 1077);
            this.Margin = new System.Windows.Forms.Padding(20, 25, 20, 25);
            this.Name = "AdjustPriceForm";
            this.Text = ModuleName;
            this.Load += new System.EventHandler(this.AdjustPriceForm_Load);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAdjustDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAdjustDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQiDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPuDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaiDiscount.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
