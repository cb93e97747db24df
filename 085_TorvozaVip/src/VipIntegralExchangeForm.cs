/*
 * Edits one integral-exchange voucher at a time against a VIP card, and bulk-imports vouchers from
 * an Excel sheet. The list tab is paged: btnFind counts matches for pageBar1, whose GetData event
 * loads each page into DataSource, and focusing a grid row reloads the detail through ShowData.
 * The detail lives in _DsMain, whose table is bound to the editors when the set is first built;
 * later loads copy into its first row, so those bindings stay attached. Toolbar handlers move the
 * form between View, New and Modify through SetControlStatus, which also sets CurrentEditStatus
 * that Save and ShowOperatInfo read. The voucher and VIP editors query a web service and fill
 * read-only amount and integral fields that CheckBeforeSave compares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Controls;
using Torvoza.Common;
using System.IO;
using Torvoza.Core;
using NPOI.SS.UserModel;
using Torvoza.Vip.Agent;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using CustomerVip = Torvoza.Vip.Agent.CustomerVip;
using Generic = Torvoza.Fgs.Agent.Generic;
using VipIntegralExchange = Torvoza.Vip.Agent.VipIntegralExchange;

namespace Torvoza.Vip
{
    public class VipIntegralExchangeForm : Torvoza.Controls.FormBillNormal
    {
        /// <summary>
        /// Detail data for the bill being shown. The code reads and writes only Rows[0] of its
        /// MAINTABLE table, and the editors stay bound to that same table object across reloads.
        /// </summary>
        private System.Data.DataSet _DsMain;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        /// <summary>
        /// Created in ToolbarSetting during Load. SetControlStatus and ShowOperatInfo both use it,
        /// so neither can run before Load.
        /// </summary>
        private ToolbarManager _BarManager = null;

        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.SpinEdit seLoseIntegral;
        private DevExpress.XtraEditors.CheckEdit chkPosted;
        private DevExpress.XtraEditors.DateEdit deExchangeDate;
        private DevExpress.XtraEditors.ButtonEdit bteVIP;
        private DevExpress.XtraEditors.ButtonEdit bteTokenCoilID;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Key column name, used for grid lookups, posted checks, list-row insertion and the detail
        /// query.
        /// </summary>
        private string BILLID = "TokenCoilID";
        private string MAINTABLE = "VIPIntegralExchange";
        private string ModuleID = "VIPIntegralExchange";
        private Torvoza.Controls.PageBar pageBar1;
        private VipIntegralExchangeFilter vipIntegralExchangeFilter1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SpinEdit seAvailableIntegral;
        private DevExpress.XtraEditors.SpinEdit seCurrentIntegral;
        private DevExpress.XtraEditors.SpinEdit seAmount;
        /// <summary>
        /// Web-service proxy used by the voucher and VIP lookups to confirm that a typed or picked
        /// value exists.
        /// </summary>
        private Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        private System.ComponentModel.IContainer components = null;
        public VipIntegralExchangeForm()
        {
            InitializeComponent();
            // Attached after InitializeComponent, because the grid fields are only assigned there.
            this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new System.EventHandler(this.devGridControl1_DataSourceChanged);
        }

        /// <summary>
        /// Runs each time DataSource is replaced (a new page or a new list row). The new columns
        /// need their captions and widths set again.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>
                {
                    {BILLID, "代用券号"},
                    {"ExchangeDate", "换购日期"},
                    {"VIP", "VIP卡号"}                                                             
                };
            // Maps the key, date and VIP columns to their display captions. The other columns are
            // left as LanguageManager sets them.
            LanguageManager.GridViewSetCaption(this.devGridView1, "", dict, true);
            Common.GenericCommon.GridViewBestFitColumns(this.devGridView1);
        }

        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // An empty grid has no focused row, and the detail is then left as it is.
            if (this.devGridView1.GetFocusedDataRow() != null)
            {
                ShowData("");
            }
        }
        private void VipIntegralExchangeForm_Load(object sender, EventArgs e)
        {
            // ToolbarSetting must come first, because SetControlStatus below uses the _BarManager
            // it creates.
            ToolbarSetting();
            InitControls();
            InitStatusBar();
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.View);
            // Index 0 is the list tab; the New and Modify handlers switch to index 1, the detail
            // tab.
            xtraTabControl1.SelectedTabPageIndex = 0;
            // The GetData handler is attached before pageBar1.Initialize runs, so it is already in
            // place for any fetch the pager makes.
            pageBar1.GetData += new PageBar.OnGetDataEventHander(pageBar1_GetData);
            pageBar1.Initialize();
        }
        #region ShowData
        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="id"></param>
        private void ShowData(string id)
        {
            // Picks the key to load. A non-empty id argument wins; otherwise the focused grid
            // row's key is used. With an empty grid strID stays "", and the query still runs with
            // that empty key.
            string strID = "";
            if (!string.IsNullOrEmpty(id))
            {
                strID = id;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    strID = ConvertService.ConvertToString(devGridView1.GetFocusedDataRow()[BILLID]);
                }
            }
            DataTable dtMain = VipIntegralExchange.SelectByTokenCoilID(strID);

            DataSet dsFill = new DataSet();
            // The fetched table goes into a temporary set, so it can be read by MAINTABLE name in
            // the same way as _DsMain.
            dsFill.Tables.Add(dtMain);

            // First load: _DsMain becomes a copy of the fetched set, and the editors are bound to
            // its table once.
            if ((_DsMain == null) || (_DsMain.Tables[MAINTABLE] == null))
            {
                _DsMain = dsFill.Copy();
                SetDataBinding();
            }
            else
            {
                // Later loads keep the existing table object, so the bindings made by
                // SetDataBinding stay valid. Data is copied into row 0, and a row is created first
                // if the table was emptied.
                if (dsFill.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], dsFill.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    // When no record matches, the table is emptied, which blanks every bound
                    // editor.
                    _DsMain.Tables[MAINTABLE].Rows.Clear();
                }
            }
            ShowOperatInfo();
            // Marks the loaded values as unchanged, so a later RejectChanges in Cancel returns to
            // this state.
            _DsMain.AcceptChanges();
        }
        #endregion
        /// <summary>
        /// Binds the detail editors to the columns of _DsMain's table. seLoseIntegral, labelled as
        /// the points reduction, is bound to the Amount column. seAmount, which shows the voucher's
        /// own amount, has no binding and is filled only by the voucher lookups.
        /// </summary>
        private void SetDataBinding()
        {
            DataTable dt = _DsMain.Tables[MAINTABLE];
            this.bteTokenCoilID.DataBindings.Add("EditValue", dt, "TokenCoilID");
            this.bteVIP.DataBindings.Add("EditValue", dt, "VIP");
            this.deExchangeDate.DataBindings.Add("EditValue", dt, "ExchangeDate");
            this.chkPosted.DataBindings.Add("EditValue", dt, "Posted");
            this.seLoseIntegral.DataBindings.Add("EditValue", dt, "Amount");
            this.txtRemarks.DataBindings.Add("EditValue", dt, "Remark");
        }
        /// <summary>
        /// 显示操作人员和时间
        /// </summary>
        private void ShowOperatInfo()
        {
            // Passes CurrentEditStatus, so callers run this after SetControlStatus has set the new
            // state.
            BusinessCommon.BillShowOperatInfo(_BarManager, _DsMain.Tables[MAINTABLE], CurrentEditStatus, true);
        }
        #region ToolbarSetting
        /// <summary>
        /// 工具栏设置
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            _BarManager.InitToolbarBase2();
            // Adds an Import button next to Post. ImageIndex 18 is the "Import" key given to
            // imageList1 in InitializeComponent.
            _BarManager.InsertToolBarItem(ToolbarItems.bbiPost, ToolbarItems.bbiImport);
            _BarManager.GetBarItem(ToolbarItems.bbiImport).Caption = "导入";
            _BarManager.GetBarItem(ToolbarItems.bbiImport).ImageIndex = 18;

            _BarManager.GetBarItem(ToolbarItems.bbiSave).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.bbiNew).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.bbiModify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.bbiDelete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.bbiCancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarCancel_Click);

            _BarManager.GetBarItem(ToolbarItems.bbiPost).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(ToolbarItems.bbiImport).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarImport_Click);

            // Access rights are applied after every item, Import included, has been added and
            // wired.
            AccessRightManager.SetAccessRight(_BarManager, this.ModuleID);
        }
        #endregion

        #region InitControls
        /// <summary>
        /// 初始化控件时行的操作
        /// </summary>
        private void InitControls()
        {
         
        }
        #endregion

        #region InitStatusBar
        /// <summary>
        /// 初始化状态栏
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, this.barStatus);
        }
        #endregion

        #region SetControlStatus
        /// <summary>
        /// 按不同状态设置窗体内控件可编辑性\清空
        /// </summary>
        /// <param name="state"></param>
        private void SetControlStatus(Torvoza.Controls.FormBill.EditStatus state)
        {
            // These controls are passed to the bulk toggle as exceptions. The grid, filter and
            // find button are set by hand in each case below; the check box and the three integral
            // or amount spinners are marked read-only in the designer.
            Control[] exceptControls = new Control[] { chkPosted, btnFind, devGridControl1, vipIntegralExchangeFilter1, seCurrentIntegral, seAvailableIntegral, seAmount };
            switch (state)
            {
                // View: editors are locked, and list, search and import are usable.
                case FormBill.EditStatus.View:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, false, exceptControls);
                    this.devGridControl1.Enabled = true;
                    this.vipIntegralExchangeFilter1.Enabled = true;
                    this.btnFind.Enabled = true;
                    _BarManager.SetBarItemEnable(ToolbarItems.bbiImport, true);
                    break;
                // Modify and New lock the list, filter and search. A focus change in the grid
                // would call ShowData and overwrite the row being edited.
                case FormBill.EditStatus.Modify:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, exceptControls);
                    this.devGridControl1.Enabled = false;
                    this.vipIntegralExchangeFilter1.Enabled = false;
                    this.btnFind.Enabled = false;
                    _BarManager.SetBarItemEnable(ToolbarItems.bbiImport, false);
                    break;
                case FormBill.EditStatus.New:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, exceptControls);
                    this.devGridControl1.Enabled = false;
                    this.vipIntegralExchangeFilter1.Enabled = false;
                    this.btnFind.Enabled = false;
                    _BarManager.SetBarItemEnable(ToolbarItems.bbiImport, false);
                    
                    break;
            }
            // Toolbar state follows the mode, and CurrentEditStatus is set last for Save and
            // ShowOperatInfo to read.
            _BarManager.SetBarItemStatus(state);
            CurrentEditStatus = state;
        }
        #endregion

        /// <summary>
        /// Only the number of matches is fetched here. Page rows arrive through pageBar1_GetData,
        /// using the pager's PageIndex and PageSize.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            DataSet filter = vipIntegralExchangeFilter1.GetFilter();
            int recordCount = VipIntegralExchange.FindCount(filter);
            this.pageBar1.SetPageData(recordCount);
        }
        private void pageBar1_GetData(object sender, EventArgs e)
        {
            // The filter is read again for every page, so a filter changed after Find also affects
            // the pages loaded later.
            DataSet filter = vipIntegralExchangeFilter1.GetFilter();
            this.DataSource = VipIntegralExchange.FindByPageIndex(filter, pageBar1.PageIndex, pageBar1.PageSize);
        }

        #region Toolbar Event
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Makes sure _DsMain exists and is bound before the new row is added.
            if (_DsMain == null)
            {
                ShowData("");
            }

            // Clears the table so that row 0 is the new bill, which is the row Save reads.
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow drNew = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(drNew);
            // Defaults to the server's date with no time part, so the client clock is not used.
            drNew["ExchangeDate"] = Generic.GetServerDate().Date;
            drNew["Posted"] = false;
            drNew["Amount"] = 0;
            
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.New);

            // Runs after SetControlStatus, because that call has just unlocked every editor. The
            // date stays editable only for users with the AllowEditBillBuildDate right.
            this.deExchangeDate.Properties.ReadOnly = !AccessRightManager.IsHaveRight("AllowEditBillBuildDate");
            xtraTabControl1.SelectedTabPageIndex = 1;
            ShowOperatInfo();
            BusinessCommon.RecordOperateLogData(0,"", this.Text,"新增",bteTokenCoilID.Text.Trim(),"");
        }

        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validation runs before anything is written to the row or the server.
            if (!CheckBeforeSave())
            {
                return;
            }

            // Pushes any value still in an editor into the bound row before the row is read.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            DataRow drCurrent = _DsMain.Tables[MAINTABLE].Rows[0];
            bool blnEdit = false;
            // Only Modify counts as an edit and stamps the modifier; New saves as an insert.
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Modify)
            {
                blnEdit = true;
                BusinessCommon.SetModi_OperatorAndDate(drCurrent);
            }

            // Row states are reset before Save is called, so blnEdit is what the form passes to
            // tell an update from an insert.
            _DsMain.AcceptChanges();
            VipIntegralExchange.Save(_DsMain, blnEdit, GlobalObject.UserID);

            // The key is read before SetControlStatus changes the mode.
            string strBillID = bteTokenCoilID.EditValue.ToString();
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.New)
            {
                // A new bill is added to the current list page with its key, VIP and date.
                // DataSource is replaced only when a table is returned, and the grid focus then
                // moves to that bill.
                DataTable dtNew = BusinessCommon.BillListAddNewRow(this.DataSource, strBillID, BILLID, typeof(VipIntegralExchange), new string[] { BILLID, "VIP", "ExchangeDate" }, new object[] { strBillID, bteVIP.EditValue, deExchangeDate.DateTime.Date });
                if (dtNew != null)
                    this.DataSource = dtNew;

                BusinessCommon.SetGirdViewFocusRow(devGridView1, BILLID, strBillID);
            }
            // Returns to View before ShowOperatInfo, so the operator display reflects the saved
            // state.
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.View);
            ShowOperatInfo();
            BusinessCommon.RecordOperateLogData(0,"", this.Text,"保存",bteTokenCoilID.Text.Trim(),"");
        }

        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A posted bill cannot be changed; the helper's result stops the handler before any
            // mode switch.
            if (!BusinessCommon.BillCheckIsPosed(MAINTABLE,BILLID,bteTokenCoilID.EditValue.ToString(),false))
            {
                return;
            }
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.Modify);

            this.deExchangeDate.Properties.ReadOnly = !AccessRightManager.IsHaveRight("AllowEditBillBuildDate");
            
            // The modifier column is filled only if the table has it and a row is loaded.
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                if (_DsMain.Tables[MAINTABLE].Columns.Contains("Modi_Operator"))
                    _DsMain.Tables[MAINTABLE].Rows[0]["Modi_Operator"] = GlobalObject.UserID;
            }
            ShowOperatInfo();

            xtraTabControl1.SelectedTabPageIndex = 1;
            BusinessCommon.RecordOperateLogData(0,"", this.Text,"修改",bteTokenCoilID.Text.Trim(),"");
        }

        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation defaults to No (Button2).
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The posted check runs after the user has confirmed; posted bills are not
                // deleted.
                if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, bteTokenCoilID.EditValue.ToString(), false))
                {
                    return;
                }
                // Deletes the bill on the server first, then removes the matching row from the
                // list.
                VipIntegralExchange.DeleteByTokenCoilID(bteTokenCoilID.Text, GlobalObject.UserID);
                BusinessCommon.DeleteListRow(devGridView1, BILLID, bteTokenCoilID.Text);
                // The log names the deleted voucher before the detail reloads from the grid's
                // focused row. If no rows remain, the detail is cleared.
                BusinessCommon.RecordOperateLogData(0, "", this.Text, "删除", bteTokenCoilID.Text.Trim(), "");
                ShowData("");
            }
        }
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Defaults to No; answering No leaves the edit open.
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                SetControlStatus(Torvoza.Controls.FormBill.EditStatus.View);
                // Reverts the row to the state of the last AcceptChanges, in ShowData or Save.
                _DsMain.RejectChanges();
                // Reloads from the focused grid row; after a cancelled New this brings back the
                // bill that was selected before.
                ShowData("");
            }
        }
        private void ToolbarImport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Import();
        }
        /// <summary>
        /// Reads one sheet of an .xls file, checks each row locally and then on the server, writes
        /// any error text back into the workbook and saves the file. Rows are sent to Import only
        /// when no error of either kind is found. Returns false on cancel, on errors or when there
        /// are no rows.
        /// </summary>
        private bool Import()
        {
            // An instance exists from the start, so the finally block always has a form to close.
            FormWaiting formWait = new FormWaiting();
            bool blnResult = true;
            try
            {
                #region 选择文件
                OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "xls";
            openFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                string sFileName;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFileName = openFileDialog.FileName;

                    // Lets the closed file dialog repaint away before the waiting form appears.
                    Application.DoEvents();

                    formWait = new FormWaiting();
                    formWait.Show();
                }
                else
                {
                    return false;
                }
                #endregion

                DataSet dsImport = null;
                // If no detail has been loaded yet, an empty-key query supplies the table schema
                // and the editors are bound.
                if (_DsMain == null)
                {
                    DataTable dt = VipIntegralExchange.SelectByTokenCoilID("");

                    DataSet dsFill = new DataSet();
                    dsFill.Tables.Add(dt);
                    _DsMain = dsFill;
                    SetDataBinding();
                }
                // Clone copies the schema only, so imported rows never reach the bound detail
                // table.
                dsImport = _DsMain.Clone();
                if (!dsImport.Tables[0].Columns.Contains(""))
                {
                    // Index holds each accepted row's sheet row number, so errors returned by
                    // CheckImportData can be written back to that same sheet row.
                    dsImport.Tables[0].Columns.Add("Index", typeof(int));
                }
                IWorkbook workBook = null;
                bool hasError = false;
                ISheet sheet = null;
                // Used as a cell index: every error message goes into cell 8 (the ninth column) of
                // the row it concerns.
                int iRowStart = 8;
                #region Excel
                using (FileStream fs = new FileStream(sFileName, FileMode.Open, FileAccess.ReadWrite))
            {
                    workBook = NPOI.SS.UserModel.WorkbookFactory.Create(fs);

                    // The user picks the sheet by name; cancelling returns false, and the using
                    // block and finally still close the stream and the waiting form.
                    SelectExcelSheetForm selectSheet = new SelectExcelSheetForm();
                        if (selectSheet.ShowDialog() == DialogResult.OK)
                        {
                            sheet = workBook.GetSheet(selectSheet.SheetName);
                        }
                        else
                        {
                            return false;
                        }
                    if (sheet == null)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("","","工作表不正确，请检查！"));
                        return false;
                    }
                    formWait.ProgressBarLength = sheet.LastRowNum - 1;

                    // LastRowNum is the zero-based index of the last row, so the loop runs
                    // inclusive from 1 and skips the header row 0. A header with three data rows
                    // gives LastRowNum 3 and i = 1, 2, 3.
                    int iCount = sheet.LastRowNum;

                    #region 获得数据
                    for (int i = 1; i <= iCount; i++)
                    {
                        IRow dataRow = sheet.GetRow(i);

                        // Rows that were never written come back null and are skipped without an
                        // error.
                        if (dataRow == null)
                            continue;

                        // Column layout: 0 card number, 1 exchange date, 2 amount, 3 voucher
                        // number, 4 posted flag, 5 posting user.
                        string ReaderCardID = ConvertService.ConvertToString(dataRow.GetCell(0));

                        // A row that repeats the header text in the card column is skipped.
                        if (ReaderCardID.Equals("卡号"))
                        {
                            continue;
                        }

                      

                        // An empty date cell becomes DateTime.MinValue, which the date check below
                        // reports as missing.
                        DateTime ExchangeDate = dataRow.GetCell(1) == null ? DateTime.MinValue : ConvertService.ConvertToDateTime(dataRow.GetCell(1).DateCellValue);
                        decimal Amount = dataRow.GetCell(2) == null ? 0 : ConvertService.ConvertToDecimal(dataRow.GetCell(2).NumericCellValue);
                        string TokenCoilID = ConvertService.ConvertToString(dataRow.GetCell(3));
                        bool Posted = ConvertService.ConvertToBool(dataRow.GetCell(4));
                        string PostUser = ConvertService.ConvertToString(dataRow.GetCell(5));

                        // The checks form an else-if chain, so each row gets at most one message:
                        // the first rule it breaks.
                        if (string.IsNullOrEmpty(ReaderCardID))
                        {
                            hasError = true;
                            sheet.GetRow(i).CreateCell(iRowStart).SetCellValue("卡号不能为空!");
                        }
                        else
                        if (ExchangeDate == DateTime.MinValue)
                        {
                            hasError = true;
                            sheet.GetRow(i).CreateCell(iRowStart).SetCellValue("换购日期不能为空!");
                        }
                        else
                        if (Amount == 0)
                        {
                            hasError = true;
                            sheet.GetRow(i).CreateCell(iRowStart).SetCellValue("抵减金额不能为空或0!");
                        }
                        else
                        if (string.IsNullOrEmpty(TokenCoilID))
                        {
                            hasError = true;
                            sheet.GetRow(i).CreateCell(iRowStart).SetCellValue("代用券号不能为空!");
                        }
                        else
                        {
                            // The posted flag and the posting user must come together. Posted with
                            // no user, or a user without posted, is an error, and continue keeps
                            // the row out of the import set.
                            if (Posted)
                            {
                                if (string.IsNullOrEmpty(PostUser))
                                {
                                    hasError = true;
                                    sheet.GetRow(i).CreateCell(iRowStart).SetCellValue("已审核与审核人必须同时导入!");
                                    continue;
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(PostUser))
                                {
                                    hasError = true;
                                    sheet.GetRow(i).CreateCell(iRowStart).SetCellValue("已审核与审核人必须同时导入!");
                                    continue;
                                }
                            }

                            // Only rows that pass every local check are added, and only they
                            // advance the progress bar.
                            DataRow drImp = dsImport.Tables[0].NewRow();
                            dsImport.Tables[0].Rows.Add(drImp);
                            drImp["Index"] = i;
                            drImp["VIP"] = ReaderCardID;
                            drImp["ExchangeDate"] = ExchangeDate;
                            drImp["Amount"] = Amount;
                            drImp["TokenCoilID"] = TokenCoilID;
                            drImp["Posted"] = Posted;
                            drImp["PostUser"] = PostUser;

                            formWait.SetProgressValue();
                        }
                    }

                    
                    #endregion
                    // One local error blocks the whole import, and nothing is sent to the server;
                    // the messages are still written to the file below.
                    if (hasError)
                    {
                        BusinessCommon.ShowMessage("存在错误的数据，请检查！");
                        blnResult = false;
                    }
                    else
                    {
                        #region 检查数据
                        // The server returns rows with Index and ErrorInfo. Each non-empty message
                        // is written to the sheet row named by that row's Index.
                        DataTable dtError = VipIntegralExchange.CheckImportData(dsImport).Tables[0];
                        if (dtError.Rows.Count > 0)
                        {
                         
                            for (int i = dtError.Rows.Count - 1; i >= 0; i--)
                            {
                                int iBaseRow = ConvertService.ConvertToInt(dtError.Rows[i]["Index"]);
                                String strError = ConvertService.ConvertToString(dtError.Rows[i]["ErrorInfo"]);
                                if (!string.IsNullOrEmpty(strError))
                                {
                                    // The sheet row exists, because Index was taken from a row
                                    // that GetRow returned.
                                    sheet.GetRow(iBaseRow).CreateCell(iRowStart).SetCellValue(strError);
                                }
                                formWait.SetProgressValue();
                            }

                            BusinessCommon.ShowMessage("存在错误的数据，请检查！");
                            blnResult = false;
                        }
                        #endregion
                        #region 保存数据
                        else if (dsImport.Tables[0].Rows.Count <= 0)
                        {

                            // Reached when every row was blank or a header, which leaves nothing
                            // to import.
                            BusinessCommon.ShowMessage("导入失败", "没有可以导入的数据");
                            blnResult = false;
                        }
                        else
                        {
                            // Saves every checked row in one call, under the current user's ID.
                            VipIntegralExchange.Import(dsImport, GlobalObject.UserID);

                            BusinessCommon.ShowMessage("导入成功!");
                            blnResult = true;
                        } 
                        #endregion
                    }
                    fs.Close();
                }
                // The read stream is closed before this line. Create cuts the file down first, so
                // no old bytes are left after the new workbook.
                using (FileStream write = System.IO.File.Open(sFileName, FileMode.Create, FileAccess.ReadWrite))
                {
                    // Every path that gets past sheet selection rewrites the chosen file, so any
                    // error text in cell 8 can be read by opening the same file again.
                    workBook.Write(write);
                    write.Close();
                } 
                #endregion

                // The log entry uses the detail's voucher number, not any value from the imported
                // rows.
                BusinessCommon.RecordOperateLogData(0, "", this.Text, "导入", bteTokenCoilID.Text.Trim(), "");
            }
            finally
            {
                // Closes the waiting form on every exit, including returns inside the try and
                // exceptions.
                if(formWait != null)
                    formWait.Close();
            }
            return blnResult;
        }

        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsPosted"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Posting stops if the bill is already posted.
                if (!CheckIsPosed())
                {
                    return;
                }

                VipIntegralExchange.Post(bteTokenCoilID.Text, GlobalObject.UserID);
                // Reloads by explicit key, so the posted state shown does not depend on grid
                // focus.
                ShowData(bteTokenCoilID.Text);

                BusinessCommon.RecordOperateLogData(0,"", this.Text,"审核",bteTokenCoilID.Text.Trim(),"");
            }
        }

        #endregion

        #region private method
        /// <summary>
        /// 检查是否可以保存
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            if (this.bteVIP.Text.Trim() == "")
            {
                Regent.Common.Utility.ShowMessage("请输入VIP卡号");
                this.bteVIP.Focus();
                return false;
            }
            if (this.bteTokenCoilID.Text.Trim() == "")
            {
                Regent.Common.Utility.ShowMessage("请输入代用券号");
                this.bteTokenCoilID.Focus();
                return false;
            }
            if (this.seLoseIntegral.Value == 0)
            {
                Regent.Common.Utility.ShowMessage("减少积分不能为0");
                this.seLoseIntegral.Focus();
                return false;
            }
            // seAvailableIntegral is filled only by the VIP picker or VIP validation and holds
            // what they last set. With 100 available, a reduction of 120 is rejected and 100
            // passes.
            if (this.seLoseIntegral.Value > this.seAvailableIntegral.Value)
            {
                Regent.Common.Utility.ShowMessage("减少积分不能大于可用积分");
                this.seLoseIntegral.Focus();
                return false;
            }
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Modify)
            {
                if (!CheckIsPosed())
                {
                    return false;
                }
            }
            if (!BusinessCommon.IsBillMaxVipIntegralHisDate(deExchangeDate.DateTime, bteVIP.Text))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the bill is not yet posted, so callers go on. A posted bill shows the
        /// localized notice and returns false.
        /// </summary>
        private bool CheckIsPosed()
        {
            bool blnPosted = Generic.IsPosted(MAINTABLE, BILLID, bteTokenCoilID.EditValue.ToString());
            if (blnPosted)
            {
                MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("Common", "CheckIsPosed"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
      
        private void bteTokenCoilID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens a voucher picker; nothing changes unless the user confirms.
            Dorvitec.Vip.FindTokenCoilList frm = new Dorvitec.Vip.FindTokenCoilList(Regent.Generic.GlobalRegent.GlobalRegentObject);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The text is set before the lookups, because IsExists reads it from the editor.
                bteTokenCoilID.Text = frm.SelectID;
                // Looks the voucher up for the current shop. A null result means it was not found
                // for this shop.
                Regent.Generic.WsRegentGeneric.TokenCoil tokenCoil = wsRegentGeneric.GetValidTokenCoil(GlobalObject.ShopID, frm.SelectID);
                if (tokenCoil == null)
                {
                    Regent.Common.Utility.ShowMessage("该代用券号不存在");
                    bteTokenCoilID.ErrorText = "该代用券号不存在";
                    bteTokenCoilID.Text = "";
                    seAmount.Value = 0;
                    bteTokenCoilID.Focus();
                }
                else
                {
                    // A voucher that already has an exchange record cannot be used again; the
                    // editor is cleared and the amount reset.
                    if (VipIntegralExchange.IsExists(bteTokenCoilID.Text))
                    {
                        Regent.Common.Utility.ShowMessage("该记录已经存在");
                        bteTokenCoilID.ErrorText = "该记录已经存在";
                        bteTokenCoilID.Text = "";
                        seAmount.Value = 0;
                        bteTokenCoilID.Focus();
                    }
                    else
                    {
                        bteTokenCoilID.ErrorText = null;
                        // Shows the voucher's own amount; this field is not bound to the row.
                        seAmount.Value = tokenCoil.Amount;
                    }
                }
                // Clearing IsModified stops the Validating handler from repeating these lookups
                // when focus leaves.
                this.bteTokenCoilID.IsModified = false;
            }
        }

        private void bteTokenCoilID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only text typed by the user is checked; values set by the picker or by binding are
            // skipped.
            if (this.bteTokenCoilID.IsModified)
            {
                // Blank input clears the amount and is accepted, with no cancel.
                if (string.IsNullOrEmpty(this.bteTokenCoilID.Text.Trim()))
                {
                    this.bteTokenCoilID.Text = "";
                    seAmount.Value = 0;
                    return;
                }
                Regent.Generic.WsRegentGeneric.TokenCoil tokenCoil = wsRegentGeneric.GetValidTokenCoil(GlobalObject.ShopID, this.bteTokenCoilID.Text);
                if (tokenCoil == null)
                {
                    this.bteTokenCoilID.Text = "";
                    seAmount.Value = 0;
                    Regent.Common.Utility.ShowMessage("该代用券号不存在");
                    // Cancel keeps focus in the editor after an unknown voucher.
                    e.Cancel = true;
                    this.bteTokenCoilID.ErrorText = "该代用券号不存在";
                }
                else
                {
                    // Same duplicate rule as the picker, but here focus is held with Cancel.
                    if (VipIntegralExchange.IsExists(bteTokenCoilID.Text))
                    {
                        Regent.Common.Utility.ShowMessage("该记录已经存在");
                        e.Cancel = true;
                        bteTokenCoilID.ErrorText = "该记录已经存在";
                        bteTokenCoilID.Text = "";
                        seAmount.Value = 0;
                    }
                    else
                    {
                        // Replaces the typed text with the voucher number as the service returns
                        // it.
                        this.bteTokenCoilID.Text = tokenCoil.TokenCoilId;
                        seAmount.Value = tokenCoil.Amount;
                    }
                }
            }
        }

        private void bteVIP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens a VIP search dialog, which the using statement disposes after it closes.
            Dorvitec.Vip.PosVipInquire frm = new Dorvitec.Vip.PosVipInquire(Regent.Generic.GlobalRegent.GlobalRegentObject.LanguageID, true, false, Regent.Generic.GlobalRegent.GlobalRegentObject);
            frm.IsShotMess = false;
            using (frm)
            if (frm.ShowDialog() == DialogResult.OK)
            {
                bteVIP.Text = frm.VipNo;

                // Two figures are fetched: current points for display, and usable points, which
                // CheckBeforeSave uses as the limit for the reduction.
                Decimal result = CustomerVip.GetUsableIntegral(bteVIP.Text);
                this.seCurrentIntegral.Value = result;

                result = CustomerVip.GetVipUsabeIntegralByVip(bteVIP.Text);
                this.seAvailableIntegral.Value = result;
                // Same reason as for the voucher editor: the Validating handler then skips the
                // lookup.
                this.bteVIP.IsModified = false;
            }
        }

        private void bteVIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only typed input is checked; a blank entry clears both integral fields.
            if (this.bteVIP.IsModified)
            {
                if (string.IsNullOrEmpty(this.bteVIP.Text.Trim()))
                {
                    this.bteVIP.Text = "";
                    this.seCurrentIntegral.Value = 0;
                    this.seAvailableIntegral.Value = 0;
                    return;
                }
                Regent.Generic.WsRegentGeneric.CustomerVip customerVip = wsRegentGeneric.GetCustomerVip2(this.bteVIP.Text.Trim());
                // An unknown card clears the fields and moves focus back, but does not set
                // e.Cancel, so focus can still leave.
                if (customerVip == null)
                {
                    Regent.Common.Utility.ShowMessage("该VIP卡号不存在");
                    this.bteVIP.Text = "";
                    this.bteVIP.Focus();
                    seCurrentIntegral.Value = 0;
                    this.seAvailableIntegral.Value = 0;
                }
                else
                {
                    // Uses the card number as the service returns it, then loads both integral
                    // figures for it.
                    this.bteVIP.Text = customerVip.VipId;
                    decimal result = CustomerVip.GetUsableIntegral(bteVIP.Text);
                    this.seCurrentIntegral.Value = result;

                    result = CustomerVip.GetVipUsabeIntegralByVip(bteVIP.Text);
                    this.seAvailableIntegral.Value = result;
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, then the base form.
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
        /// Designer layout. The panel, tab, image-list and popup controls it uses without declaring
        /// come from the base form. Each editor sits in tableLayoutPanel1, the collection
        /// SetControlStatus locks and unlocks, so an editor placed outside that panel would not
        /// follow the edit mode.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipIntegralExchangeForm));
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.bteTokenCoilID = new DevExpress.XtraEditors.ButtonEdit();
            this.bteVIP = new DevExpress.XtraEditors.ButtonEdit();
            this.deExchangeDate = new DevExpress.XtraEditors.DateEdit();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.seLoseIntegral = new DevExpress.XtraEditors.SpinEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.seAvailableIntegral = new DevExpress.XtraEditors.SpinEdit();
            this.seCurrentIntegral = new DevExpress.XtraEditors.SpinEdit();
            this.seAmount = new DevExpress.XtraEditors.SpinEdit();
            this.vipIntegralExchangeFilter1 = new VipIntegralExchangeFilter();
            this.pageBar1 = new Torvoza.Controls.PageBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTokenCoilID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteVIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLoseIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAvailableIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCurrentIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pageBar1);
            this.panelControl1.Controls.Add(this.vipIntegralExchangeFilter1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(0, 272);
            this.panelControl1.Size = new System.Drawing.Size(788, 115);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Size = new System.Drawing.Size(788, 387);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 26);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(794, 416);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(788, 387);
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
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 6;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // bteTokenCoilID
            // 
            this.bteTokenCoilID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteTokenCoilID.EnterMoveNextControl = true;
            this.bteTokenCoilID.Location = new System.Drawing.Point(64, 53);
            this.bteTokenCoilID.Name = "bteTokenCoilID";
            this.bteTokenCoilID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteTokenCoilID.Size = new System.Drawing.Size(194, 20);
            this.bteTokenCoilID.TabIndex = 0;
            this.bteTokenCoilID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTokenCoilID_ButtonClick);
            this.bteTokenCoilID.Validating += new System.ComponentModel.CancelEventHandler(this.bteTokenCoilID_Validating);
            // 
            // bteVIP
            // 
            this.bteVIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteVIP.EnterMoveNextControl = true;
            this.bteVIP.Location = new System.Drawing.Point(64, 28);
            this.bteVIP.Name = "bteVIP";
            this.bteVIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteVIP.Size = new System.Drawing.Size(194, 20);
            this.bteVIP.TabIndex = 1;
            this.bteVIP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteVIP_ButtonClick);
            this.bteVIP.Validating += new System.ComponentModel.CancelEventHandler(this.bteVIP_Validating);
            // 
            // deExchangeDate
            // 
            this.deExchangeDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deExchangeDate.EditValue = null;
            this.deExchangeDate.EnterMoveNextControl = true;
            this.deExchangeDate.Location = new System.Drawing.Point(64, 3);
            this.deExchangeDate.Name = "deExchangeDate";
            this.deExchangeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExchangeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deExchangeDate.Size = new System.Drawing.Size(194, 20);
            this.deExchangeDate.TabIndex = 2;
            // 
            // chkPosted
            // 
            this.chkPosted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPosted.Location = new System.Drawing.Point(586, 3);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Properties.ReadOnly = true;
            this.chkPosted.Size = new System.Drawing.Size(194, 22);
            this.chkPosted.TabIndex = 10;
            // 
            // seLoseIntegral
            // 
            this.seLoseIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seLoseIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLoseIntegral.EnterMoveNextControl = true;
            this.seLoseIntegral.Location = new System.Drawing.Point(586, 53);
            this.seLoseIntegral.Name = "seLoseIntegral";
            this.seLoseIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLoseIntegral.Properties.DisplayFormat.FormatString = "0.00";
            this.seLoseIntegral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seLoseIntegral.Properties.EditFormat.FormatString = "0.00";
            this.seLoseIntegral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seLoseIntegral.Size = new System.Drawing.Size(194, 20);
            this.seLoseIntegral.TabIndex = 3;
            // 
            // txtRemarks
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtRemarks, 5);
            this.txtRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemarks.EditValue = "";
            this.txtRemarks.Location = new System.Drawing.Point(64, 78);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(716, 44);
            this.txtRemarks.TabIndex = 4;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 83);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 30);
            this.panelControl2.TabIndex = 6;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(788, 130);
            this.panelControl3.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.txtRemarks, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.deExchangeDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPosted, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.seLoseIntegral, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.bteTokenCoilID, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.bteVIP, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.seAvailableIntegral, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.seCurrentIntegral, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.seAmount, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 126);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(27, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 50);
            this.label5.TabIndex = 13;
            this.label5.Text = "备注";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 25);
            this.label3.TabIndex = 13;
            this.label3.Text = "换购日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(8, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 25);
            this.label2.TabIndex = 13;
            this.label2.Text = "VIP卡号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 25);
            this.label1.TabIndex = 13;
            this.label1.Text = "代用券号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(525, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 13;
            this.label4.Text = "减少积分";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(264, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 25);
            this.label6.TabIndex = 13;
            this.label6.Text = "当前积分";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(288, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 25);
            this.label7.TabIndex = 13;
            this.label7.Text = "金额";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(525, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 25);
            this.label8.TabIndex = 13;
            this.label8.Text = "可用积分";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seAvailableIntegral
            // 
            this.seAvailableIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seAvailableIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAvailableIntegral.EnterMoveNextControl = true;
            this.seAvailableIntegral.Location = new System.Drawing.Point(586, 28);
            this.seAvailableIntegral.Name = "seAvailableIntegral";
            this.seAvailableIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAvailableIntegral.Properties.DisplayFormat.FormatString = "0.00";
            this.seAvailableIntegral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seAvailableIntegral.Properties.EditFormat.FormatString = "0.00";
            this.seAvailableIntegral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seAvailableIntegral.Properties.ReadOnly = true;
            this.seAvailableIntegral.Size = new System.Drawing.Size(194, 20);
            this.seAvailableIntegral.TabIndex = 3;
            // 
            // seCurrentIntegral
            // 
            this.seCurrentIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seCurrentIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCurrentIntegral.EnterMoveNextControl = true;
            this.seCurrentIntegral.Location = new System.Drawing.Point(325, 28);
            this.seCurrentIntegral.Name = "seCurrentIntegral";
            this.seCurrentIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCurrentIntegral.Properties.DisplayFormat.FormatString = "0.00";
            this.seCurrentIntegral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seCurrentIntegral.Properties.EditFormat.FormatString = "0.00";
            this.seCurrentIntegral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seCurrentIntegral.Properties.ReadOnly = true;
            this.seCurrentIntegral.Size = new System.Drawing.Size(194, 20);
            this.seCurrentIntegral.TabIndex = 3;
            // 
            // seAmount
            // 
            this.seAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAmount.EnterMoveNextControl = true;
            this.seAmount.Location = new System.Drawing.Point(325, 53);
            this.seAmount.Name = "seAmount";
            this.seAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAmount.Properties.DisplayFormat.FormatString = "0.00";
            this.seAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seAmount.Properties.EditFormat.FormatString = "0.00";
            this.seAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seAmount.Properties.ReadOnly = true;
            this.seAmount.Size = new System.Drawing.Size(194, 20);
            this.seAmount.TabIndex = 3;
            // 
            // vipIntegralExchangeFilter1
            // 
            this.vipIntegralExchangeFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vipIntegralExchangeFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.vipIntegralExchangeFilter1.FilterData = null;
            this.vipIntegralExchangeFilter1.Location = new System.Drawing.Point(2, 31);
            this.vipIntegralExchangeFilter1.ModuleID = null;
            this.vipIntegralExchangeFilter1.Name = "vipIntegralExchangeFilter1";
            this.vipIntegralExchangeFilter1.Size = new System.Drawing.Size(784, 52);
            this.vipIntegralExchangeFilter1.TabIndex = 7;
            this.vipIntegralExchangeFilter1.UserID = null;
            // 
            // pageBar1
            // 
            this.pageBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageBar1.IsHaveAllRecord = false;
            this.pageBar1.IsPageMode = true;
            this.pageBar1.Location = new System.Drawing.Point(2, 2);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageCount = 0;
            this.pageBar1.PageIndex = 0;
            this.pageBar1.PageSize = 0;
            this.pageBar1.PageSizeList = null;
            this.pageBar1.RecordCount = 0;
            this.pageBar1.Size = new System.Drawing.Size(784, 28);
            this.pageBar1.TabIndex = 8;
            this.pageBar1.VisibleRefreshButton = true;
            // 
            // VipIntegralExchangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 464);
            this.Name = "VipIntegralExchangeForm";
            this.Text = "积分换购";
            this.Load += new System.EventHandler(this.VipIntegralExchangeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTokenCoilID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteVIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLoseIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAvailableIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCurrentIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
