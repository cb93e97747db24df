/*
 * Lets the user keep a table that links each shipping unit to an online waybill branch and,
 * optionally, a logistics company. Load pulls the lookup tables into _DsConditions once.
 * btnQuery_ItemClick builds a filter from the two multi-select boxes, binds the result to the grid
 * and keeps it in _DsMain. Add, Edit, Save and Cancel switch the grid between browse and edit
 * through SetControlState. In edit mode, cell buttons or the Enter key open modal pickers that
 * fill several columns of the focused row. The download menu items open frmDownLoadWaybill with a
 * type code, then reload the lookup tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torvoza.Common;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Core;
using Torvoza.DevGridEx;
using Torvoza.Kingshop.Agent;
using KS2_ExpressEBill = Torvoza.Brineren.Agent.KS2_ExpressEBill;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;

namespace Torvoza.Kingshop.PlatformSetting
{
    /// <summary>
    /// 多区域电子面单设置
    /// </summary>
    public partial class frmWaybillAddressSetting : Form
    {
        /// <summary>
        /// Module and file names are passed to BusinessCommon.RecordOperateLogData by every save,
        /// delete and download log entry in this form.
        /// </summary>
        private const string ModuleName = "配货单位关联线上发货地址设置";
        private const string FileName = "Torvoza.Kingshop.PlatformSetting.dll";
        /// <summary>
        /// Result set of the last successful query; its first table is bound to the grid. It is
        /// null until a query returns data, and save, delete and cancel work on it directly.
        /// </summary>
        System.Data.DataSet _DsMain = null;
        /// <summary>
        /// Lookup tables loaded in Load and reloaded after a download. The pickers read
        /// KS2_StockAll, KS2_WaybillData and KS2_Logistics from it, and the stock filter box is
        /// bound to KS2_StockAll.
        /// </summary>
        System.Data.DataSet _DsConditions = null;

        public frmWaybillAddressSetting()
        {
            InitializeComponent();

            // Hooked here rather than in the designer, so columns are captioned and given picker
            // editors each time a query rebinds the grid.
            this.devGridControl1.DataSourceChanged += new System.EventHandler(this.devGridControl1_DataSourceChanged);
        }

        /// <summary>
        /// Runs after btnQuery_ItemClick assigns the grid data source. It relies on _DsMain already
        /// holding the new result, which is why the query stores _DsMain before setting DataSource.
        /// </summary>
        void devGridControl1_DataSourceChanged(object sender, System.EventArgs e)
        {
            IDictionary<string, string> _CDic = new Dictionary<string, string>();
            _CDic.Add("StockID", "发货单位编号");
            _CDic.Add("StockName", "发货单位名称");
            _CDic.Add("StockType", "发货单位类型");
            _CDic.Add("StockTypeC", "发货单位类型");
            
            _CDic.Add("LogisticsID", "物流公司编号");
            _CDic.Add("LogisticsName", "物流公司名称");

            _CDic.Add("KSCustomer_ID", "电商渠道编号");
            _CDic.Add("BranchCode", "网点ID");
            _CDic.Add("BranchName", "网点名称");

            _CDic.Add("CpCode", "电子面单编号");
            _CDic.Add("EExpressType", "电子面单类型编号");
            _CDic.Add("EExpressTypeName", "电子面单类型");

            _CDic.Add("AddressDetail", "发货地址");
            _CDic.Add("WaybillAddressID", "网点地址ID");
            DevGrid.SetCaption(this.gvShowGrid, true, true, _CDic);

            // StockType and EExpressType are code columns shown through their caption columns
            // (StockTypeC, EExpressTypeName). They are hidden but kept, because the duplicate
            // check in CheckSaveBefore compares them.
            if (this._DsMain.Tables[0].Columns.Contains("StockType"))
            {
                this.gvShowGrid.Columns["StockType"].Visible = false;
            }

            if (this._DsMain.Tables[0].Columns.Contains("EExpressType"))
            {
                this.gvShowGrid.Columns["EExpressType"].Visible = false;
            }

            // These repository items are created in Load, which runs before any query can fire
            // this handler, so they exist by the time they are assigned here.
            this.gvShowGrid.Columns["StockID"].ColumnEdit = this.btnStockID;
            this.gvShowGrid.Columns["LogisticsID"].ColumnEdit = this.btnLogisticsID;
            this.gvShowGrid.Columns["BranchCode"].ColumnEdit = this.btnBranchCode;

            this.gvShowGrid.BestFitColumns();
        }

        /// <summary>
        /// The form opens with no data, so Add and Edit stay disabled until a query succeeds and
        /// re-enables them.
        /// </summary>
        private void frmWaybillAddressSetting_Load(object sender, System.EventArgs e)
        {
            if (this._DsMain == null)
            {
                this.btnAdd.Enabled = false;
                this.btnUpdate.Enabled = false;
            }

            // Blocks on the task's Result, so the form does not finish loading until the lookup
            // data set for the current user arrives.
            DataSet ds = KS2_ExpressEBill.GetExpressEBillData(GlobalObject.UserID).Result;
            this._DsConditions = ds;

            Dictionary<string, string> _DCaptions = new Dictionary<string, string>();
            _DCaptions.Add("StockID", "发货单位编号");
            _DCaptions.Add("StockName", "发货单位名称");
            _DCaptions.Add("StockTypeC", "发货单位类型");
            this.cmsStockID.SelectProperties.DataSourceCaptions = _DCaptions;
            this.cmsStockID.SelectProperties.DataSource = ds.Tables["KS2_StockAll"];
            // SelColName is the multi-select control's own check column. It is added first so the
            // check box appears before the data columns.
            this.cmsStockID.SelectProperties.VisibleColumns.Add(this.cmsStockID.SelectProperties.SelColName);
            this.cmsStockID.SelectProperties.VisibleColumns.Add("StockID");
            this.cmsStockID.SelectProperties.VisibleColumns.Add("StockName");
            this.cmsStockID.SelectProperties.VisibleColumns.Add("StockTypeC");

            // The branch filter list comes from the KS2_WaybillBranch table directly, not from
            // _DsConditions, so reloading _DsConditions after a download does not change this
            // list.
            System.Data.DataTable _DT = Generic.SelectTableDataByID("KS2_WaybillBranch", "BranchCode, BranchName", "", "");
            Dictionary<string, string> _DCaptions2 = new Dictionary<string, string>();
            _DCaptions2.Add("BranchCode", "网点ID");
            _DCaptions2.Add("BranchName", "网点名称");
            this.cmsBranchCode.SelectProperties.DataSourceCaptions = _DCaptions2;
            this.cmsBranchCode.SelectProperties.DataSource = _DT;

            // Editors whose text box is disabled, so a value can only be entered through the
            // button and the picker it opens.
            this.btnStockID = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnStockID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnLogisticsID = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnLogisticsID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBranchCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnBranchCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Each cell button opens the same picker that Enter opens in gvShowGrid_KeyDown.
            this.btnStockID.ButtonClick += this.btnStockID_ButtonClick;
            this.btnLogisticsID.ButtonClick += this.btnLogisticsID_ButtonClick;
            this.btnBranchCode.ButtonClick += this.btnBranchCode_ButtonClick;
        }

        /// <summary>
        /// Starts from the shared filter data set and adds a table only for each box that has a
        /// selection. With nothing ticked, Find receives just the base filter.
        /// </summary>
        private DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();

            DataTable _Table = ds.Tables[0];

            //发货单位
            if (this.cmsStockID.SelectProperties.DataSource != null)
            {
                // The selected stock rows become a table named dtStockID. An empty selection adds
                // nothing, so the query is not narrowed by stock.
                System.Data.DataTable _AllData = this.cmsStockID.SelectProperties.GetSelectedDataTable(true);
                if (_AllData.Rows.Count > 0)
                {
                    _AllData.TableName = "dtStockID";
                    ds.Tables.Add(_AllData);
                }
            }

            //网点ID
            if (this.cmsBranchCode.SelectProperties.DataSource != null)
            {
                // The selected branch rows become a table named dtBranchCode, following the same
                // rule as the stock selection.
                System.Data.DataTable _AllData2 = this.cmsBranchCode.SelectProperties.GetSelectedDataTable(false);
                if (_AllData2.Rows.Count > 0)
                {
                    _AllData2.TableName = "dtBranchCode";
                    ds.Tables.Add(_AllData2);
                }
            }

            return ds;
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks first, defaulting to No. Only a Yes answer reverts edits and leaves edit mode.
        /// </summary>
        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("数据未保存，是否撤消？", "提示",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // The grid returns to browse mode even when there is no data, in which case the
                // method stops here.
                this.SetControlState(EditStatus.Browse);
                if (this._DsMain == null)
                    return;
                // RejectChanges drops rows added since the last accept and restores edited values.
                // The query then reloads from the server using the current filter boxes.
                this._DsMain.RejectChanges();
                this.btnQuery_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Save order: commit the open cell editor, drop rows with no StockID, validate, switch to
        /// browse, send the whole set, then log.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the editor and updating the row pushes a value still being typed into the
            // DataRow before the rows are read.
            this.gvShowGrid.CloseEditor();
            this.gvShowGrid.UpdateCurrentRow();
            try
            {
                #region── 删除 ──
                // Rows with a null or "" StockID, such as blank rows added by the Down key, are
                // collected first. They are removed afterwards because a collection cannot be
                // changed while it is being enumerated.
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                foreach (System.Data.DataRow dr in this._DsMain.Tables[0].Rows)
                {
                    if (dr["StockID"] == System.DBNull.Value || dr["StockID"].ToString() == "")
                    {
                        list.Add(dr);
                    }
                }
                // Rows.Remove takes the row out of the table entirely instead of marking it
                // deleted, so these blank rows are never sent to the server.
                foreach (System.Data.DataRow dr in list)
                {
                    this._DsMain.Tables[0].Rows.Remove(dr);
                }
                #endregion


                // On a failed check the grid stays editable, with focus on the offending cell
                // where the check sets one.
                if (!CheckSaveBefore())
                {
                    return;
                }


                this.SetControlState(EditStatus.Browse);

                // The entire data set is passed to Save, not only the changed rows. Any exception
                // here is shown by the catch below.
                KS2_ExpressEBill.Save(this._DsMain);

                // The log key is the StockID of the focused data-source row, or "" when no row is
                // focused.
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", this.gvShowGrid.GetFocusedDataSourceRowIndex() >= 0 ? this._DsMain.Tables[0].Rows[this.gvShowGrid.GetFocusedDataSourceRowIndex()]["StockID"].ToString() : "", "");
                BusinessCommon.ShowMessage("保存成功", "提示");

            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 保存前的数据检测
        /// </summary>
        /// <returns></returns>
        private bool CheckSaveBefore()
        {
            // Commits any open edit again, since this check reads the DataRows directly.
            this.gvShowGrid.CloseEditor();
            this.gvShowGrid.UpdateCurrentRow();
            // Each row needs a StockID and a BranchCode. Rows that share a key of StockID,
            // StockType, CpCode, EExpressType and KSCustomer_ID, compared trimmed and ignoring
            // case, must each carry a LogisticsID, and those LogisticsIDs must differ.
            for (int i = 0; i < this._DsMain.Tables[0].Rows.Count; i++)
            {
                DataRow dr = this._DsMain.Tables[0].Rows[i];
                if (dr != null)
                {
                    if (String.IsNullOrEmpty(dr["StockID"].ToString()))
                    {
                        BusinessCommon.ShowMessage("发货单位编号不能为空", "");
                        this.gvShowGrid.FocusedRowHandle = this.gvShowGrid.GetRowHandle(i);
                        this.gvShowGrid.FocusedColumn = this.gvShowGrid.Columns["StockID"];
                        return false;
                    }

                    if (String.IsNullOrEmpty(dr["BranchCode"].ToString()))
                    {
                        BusinessCommon.ShowMessage("网点ID不能为空", "");
                        this.gvShowGrid.FocusedRowHandle = this.gvShowGrid.GetRowHandle(i);
                        this.gvShowGrid.FocusedColumn = this.gvShowGrid.Columns["BranchCode"];
                        return false;
                    }

                    // The group always contains dr itself, so a count above 1 means at least one
                    // other row has the same key. For example, "A " and "a" match as the same
                    // StockID.
                    DataRow[] drs = this._DsMain.Tables[0].AsEnumerable().Where(x => string.Equals(ConvertService.ConvertToString(x["StockID"]).Trim(), ConvertService.ConvertToString(dr["StockID"]).Trim(), StringComparison.InvariantCultureIgnoreCase)
                                                                                    && string.Equals(ConvertService.ConvertToString(x["StockType"]).Trim(), ConvertService.ConvertToString(dr["StockType"]).Trim(), StringComparison.InvariantCultureIgnoreCase)
                                                                                    && string.Equals(ConvertService.ConvertToString(x["CpCode"]).Trim(), ConvertService.ConvertToString(dr["CpCode"]).Trim(), StringComparison.InvariantCultureIgnoreCase)
                                                                                    && string.Equals(ConvertService.ConvertToString(x["EExpressType"]).Trim(), ConvertService.ConvertToString(dr["EExpressType"]).Trim(), StringComparison.InvariantCultureIgnoreCase)
                                                                                    && string.Equals(ConvertService.ConvertToString(x["KSCustomer_ID"]).Trim(), ConvertService.ConvertToString(dr["KSCustomer_ID"]).Trim(), StringComparison.InvariantCultureIgnoreCase)
                                                                                    ).ToArray();
                    // Example: two rows with identical keys and LogisticsIDs "L1" and "L2" pass.
                    // Rows with "L1" and " l1 " fail the second test, and a row with an empty
                    // LogisticsID fails the first.
                    if (drs.Count() > 1)
                    {
                        // Each grouped row must name a logistics company; otherwise the rows could
                        // not be told apart.
                        foreach (DataRow rs in drs)
                        {
                            if (String.IsNullOrEmpty(rs["LogisticsID"].ToString()))
                            {
                                BusinessCommon.ShowMessage("重复发货单位+电子面单编号+电子面单类型时，物流公司编号不能为空", "");
                                return false;
                            }
                        }

                        // Only matches against dr's own LogisticsID are counted. Every row is
                        // checked as dr in turn, so every clash within a group is found.
                        if (drs.Where(x => string.Equals(ConvertService.ConvertToString(x["LogisticsID"]).Trim(), ConvertService.ConvertToString(dr["LogisticsID"]).Trim(), StringComparison.InvariantCultureIgnoreCase)).Count() > 1)
                        {
                            BusinessCommon.ShowMessage("\"发货单位+物流公司编号+电商渠道编号+电子面单编号+电子面单类型\"不允许重复!", "");
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvShowGrid.CloseEditor();
            this.gvShowGrid.UpdateCurrentRow();
            try
            {
                // A handle of -1 or below means no data row is focused, and then nothing happens.
                if (this.gvShowGrid.FocusedRowHandle > -1)
                {
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("是否删除当前记录？", "提示",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Clone copies only the schema. The focused row's values go into a one-row
                        // set, so only that record is sent to Delete.
                        System.Data.DataSet sv = this._DsMain.Clone();
                        System.Data.DataRow dr = this.gvShowGrid.GetFocusedDataRow();
                        if (dr != null)
                        {
                            // ItemArray gives a copy of the row's values, so the server call does
                            // not touch the row that is still in _DsMain.
                            sv.Tables[0].Rows.Add(dr.ItemArray);
                            KS2_ExpressEBill.Delete(sv);

                            // Both the log key and the removal read _DsMain rows by the grid row
                            // handle. This assumes handles match table positions, and sorting is
                            // turned off in the designer.
                            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除", this._DsMain.Tables[0].Rows[this.gvShowGrid.FocusedRowHandle]["StockID"].ToString(), "");
                            // RemoveAt drops the row without marking it deleted, so a later Save
                            // does not send this deletion a second time.
                            this._DsMain.Tables[0].Rows.RemoveAt(this.gvShowGrid.FocusedRowHandle);
                            BusinessCommon.ShowMessage("删除成功", "提示");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// Switches to Modify mode. If the grid is empty, a blank row is added so there is a row to
        /// edit.
        /// </summary>
        private void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SetControlState(EditStatus.Modify);
            if (this.gvShowGrid.RowCount == 0)
            {
                this.gvShowGrid.AddNewRow();
            }
        }

        /// <summary>
        /// New mode always appends a blank row ready for the pickers.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SetControlState(EditStatus.New);
            this.gvShowGrid.AddNewRow();
        }

        /// <summary>
        /// Runs the query with the current filter boxes and also re-queries after Cancel. A null
        /// result leaves the previous data and buttons as they were.
        /// </summary>
        private void btnQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // GetFilter builds the filter set, and Find's Result is awaited synchronously on
                // the UI thread.
                DataSet ds = this.GetFilter();
                DataSet result = KS2_ExpressEBill.Find(ds).Result;
                if (result != null)
                {
                    // _DsMain is set before DataSource so that the DataSourceChanged handler sees
                    // the new table.
                    this._DsMain = result;
                    this.devGridControl1.DataSource = result.Tables[0];
                    this.gvShowGrid.BestFitColumns();

                    // A successful query is what first enables Add, Edit and Delete after Load
                    // disabled them.
                    this.btnAdd.Enabled = true;
                    this.btnUpdate.Enabled = true;
                    this.btnDelete.Enabled = true;
                }

            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 设置控制状态
        /// </summary>
        /// <param name="state">状态:新增,浏览,修改</param>
        private void SetControlState(EditStatus state)
        {
            // _Bool is true only in Browse. It enables browse actions, and its inverse enables
            // editing actions and the three editable columns.
            bool _Bool = false;
            switch (state)
            {
                case EditStatus.New:
                    this.gvShowGrid.OptionsBehavior.Editable = true;
                    _Bool = false;
                    break;
                case EditStatus.Browse:
                    this.gvShowGrid.OptionsBehavior.Editable = false;
                    _Bool = true;
                    break;
                case EditStatus.Modify:
                    this.gvShowGrid.OptionsBehavior.Editable = true;
                    _Bool = false;
                    break;
            }

            // All columns are locked first. Only StockID, LogisticsID and BranchCode are reopened
            // in edit modes, and since their editors block typing, values come only from the
            // pickers.
            foreach (DevExpress.XtraGrid.Columns.GridColumn _Column in this.gvShowGrid.Columns)
            {
                _Column.OptionsColumn.AllowEdit = false;
                _Column.OptionsColumn.ReadOnly = true;
            }

            this.gvShowGrid.Columns["StockID"].OptionsColumn.AllowEdit = !_Bool;
            this.gvShowGrid.Columns["LogisticsID"].OptionsColumn.AllowEdit = !_Bool;
            this.gvShowGrid.Columns["BranchCode"].OptionsColumn.AllowEdit = !_Bool;

            // Query is disabled while editing. gvShowGrid_KeyDown uses that state to tell whether
            // it is in edit mode.
            this.btnAdd.Enabled = _Bool;
            this.barSetDate.Enabled = !_Bool;
            this.btnQuery.Enabled = _Bool;
            this.btnUpdate.Enabled = _Bool;
            this.btnSave.Enabled = !_Bool;
            this.btnCancel.Enabled = !_Bool;
            this.btnDelete.Enabled = _Bool;
        }

        /// <summary>
        /// 按键处理
        /// </summary>
        private void gvShowGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A disabled Query button means New or Modify mode, so keyboard picking and row
            // appending only work while editing.
            if (!btnQuery.Enabled)
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return && this.gvShowGrid.FocusedColumn.FieldName == "StockID")
                {
                    SelectStockID();
                }
                if (e.KeyData == System.Windows.Forms.Keys.Return && this.gvShowGrid.FocusedColumn.FieldName == "BranchCode")
                {
                    SelectBranchCode();
                }
                if (e.KeyData == System.Windows.Forms.Keys.Return && this.gvShowGrid.FocusedColumn.FieldName == "LogisticsID")
                {
                    SelectLogisticsID();
                }

                // Pressing Down on the last visible row appends a blank row. Blank rows left
                // without a StockID are discarded by Save.
                if (e.KeyData == System.Windows.Forms.Keys.Down)
                {
                    //新增一行
                    if (this.gvShowGrid.FocusedRowHandle == this.gvShowGrid.RowCount - 1)
                    {
                        this.gvShowGrid.AddNewRow();
                    }
                }
            }
        }

        /// <summary>
        /// 选择发货单位
        /// </summary>
        private void SelectStockID()
        {
            // A modal picker over KS2_StockAll, starting with an empty filter value.
            Torvoza.Controls.SelectForm _Form = new Torvoza.Controls.SelectForm();
            _Form.FilterFieldID = "StockID";
            _Form.FilterTagID = "发货单位编号";
            _Form.FilterValueID = "";
            System.Data.DataTable _KS2_StockAll = _DsConditions.Tables["KS2_StockAll"];
            _Form.FilterTable = _KS2_StockAll;

            _Form.FieldCaptionList = new string[] { "发货单位编号", "发货单位名称", "发货单位类型" };
            _Form.FieldList = new string[] { "StockID", "StockName", "StockTypeC" };
            if (_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataRow _Row = _Form.DataRowReturn;

                this.gvShowGrid.SetFocusedRowCellValue("StockID", ConvertService.ConvertToString(_Row["StockID"]));
                this.gvShowGrid.SetFocusedRowCellValue("StockName", ConvertService.ConvertToString(_Row["StockName"]));
                this.gvShowGrid.SetFocusedRowCellValue("StockTypeC", ConvertService.ConvertToString(_Row["StockTypeC"]));
                // The hidden StockType is filled along with its caption column because the
                // duplicate check in CheckSaveBefore compares it.
                this.gvShowGrid.SetFocusedRowCellValue("StockType", ConvertService.ConvertToString(_Row["StockType"]));
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whether or not OK was chosen.
            _Form.Dispose();
        }

        /// <summary>
        /// 选择网点
        /// </summary>
        private void SelectBranchCode()
        {
            // A picker over KS2_WaybillData. One choice fills the branch and all the waybill
            // fields that form the duplicate key: KSCustomer_ID, CpCode and EExpressType.
            Torvoza.Controls.SelectForm _Form = new Torvoza.Controls.SelectForm();
            _Form.FilterFieldID = "BranchCode";
            _Form.FilterTagID = "网点ID";
            _Form.FilterValueID = "";
            System.Data.DataTable _KS2_WaybillData = _DsConditions.Tables["KS2_WaybillData"];
            _Form.FilterTable = _KS2_WaybillData;

            _Form.FieldCaptionList = new string[] { "电商渠道", "电子面单编号", "网点ID", "网点名称", "网点地址ID", "详细地址", "电子面单类型" };
            _Form.FieldList = new string[] { "KSCustomer_ID", "CpCode", "BranchCode", "BranchName", "WaybillAddressID", "AddressDetail", "EExpressTypeName" };
            if (_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataRow _Row = _Form.DataRowReturn;

                this.gvShowGrid.SetFocusedRowCellValue("KSCustomer_ID", ConvertService.ConvertToString(_Row["KSCustomer_ID"]));
                this.gvShowGrid.SetFocusedRowCellValue("CpCode", ConvertService.ConvertToString(_Row["CpCode"]));
                this.gvShowGrid.SetFocusedRowCellValue("BranchCode", ConvertService.ConvertToString(_Row["BranchCode"]));
                this.gvShowGrid.SetFocusedRowCellValue("BranchName", ConvertService.ConvertToString(_Row["BranchName"]));
                this.gvShowGrid.SetFocusedRowCellValue("WaybillAddressID", ConvertService.ConvertToString(_Row["WaybillAddressID"]));
                this.gvShowGrid.SetFocusedRowCellValue("AddressDetail", ConvertService.ConvertToString(_Row["AddressDetail"]));
                // EExpressType is written even though its column is hidden, since CheckSaveBefore
                // compares it.
                this.gvShowGrid.SetFocusedRowCellValue("EExpressType", ConvertService.ConvertToString(_Row["EExpressType"]));
                this.gvShowGrid.SetFocusedRowCellValue("EExpressTypeName", ConvertService.ConvertToString(_Row["EExpressTypeName"]));
            }
            _Form.Dispose();
        }

        /// <summary>
        /// 选择物流公司
        /// </summary>
        private void SelectLogisticsID()
        {
            // A picker over KS2_Logistics. It fills LogisticsID and LogisticsName, and LogisticsID
            // is the value that tells apart rows sharing a key.
            Torvoza.Controls.SelectForm _Form = new Torvoza.Controls.SelectForm();
            _Form.FilterFieldID = "LogisticsID";
            _Form.FilterTagID = "物流公司编号";
            _Form.FilterValueID = "";
            System.Data.DataTable _KS2_Logistics = _DsConditions.Tables["KS2_Logistics"];
            _Form.FilterTable = _KS2_Logistics;

            _Form.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            _Form.FieldList = new string[] { "LogisticsID", "LogisticsName" };
            if (_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataRow _Row = _Form.DataRowReturn;

                this.gvShowGrid.SetFocusedRowCellValue("LogisticsID", ConvertService.ConvertToString(_Row["LogisticsID"]));
                this.gvShowGrid.SetFocusedRowCellValue("LogisticsName", ConvertService.ConvertToString(_Row["LogisticsName"]));
            }
            _Form.Dispose();
        }

        /// <summary>
        /// Each download menu item passes its own type code to Download, which hands it to
        /// frmDownLoadWaybill.
        /// </summary>
        private void btnDownTaobao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(1);
        }

        private void btnDownJD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(2);
        }

        private void btnDownLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(3);
        }

        /// <summary>
        /// 1.淘宝菜鸟
        /// 2.京东无界
        /// 3.LINK菜鸟
        /// </summary>
        /// <param name="EExpressType"></param>
        private void Download(int EExpressType)
        {
            // The download form is given the current lookup set and the type code, and everything
            // else is left to it.
            frmDownLoadWaybill _Frm = new frmDownLoadWaybill();
            _Frm.dsConditions = this._DsConditions;
            _Frm.EExpressType = EExpressType;
            // Only an OK result reloads the lookup tables. The local variable shadows the field of
            // the same name and is then stored into it, so later pickers see newly downloaded
            // branches.
            if (_Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The grid itself is not re-queried here; rows appear in it only after the next
                // query.
                DataSet _DsConditions = KS2_ExpressEBill.GetExpressEBillData(GlobalObject.UserID).Result;
                this._DsConditions = _DsConditions;
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "下载", "", "");
                _Frm.Close();
            }
            _Frm.Dispose();
        }



        /// <summary>
        /// The remaining menu items follow the same pattern, each passing a fixed code to Download.
        /// </summary>
        private void BtnPDDExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(5);
        }

        private void BtnDouDianExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(6);
        }

        private void BtnKuaiShouExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(7);
        }

        private void BtnVIPMarketPlaceExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(8);
        }

        private void BtnWeixinVideoShopExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(9);
        }

        private void btnXiaoHongShuExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(10);
        }



        private void btnAiKuCunExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(11);
        }

        private void btnYouZanExpressEBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Download(13);
        }

        #region "下拉回调"

        /// <summary>
        /// 发货单位
        /// </summary>
        private void btnStockID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The cell button editors assigned in DataSourceChanged reach the same pickers used by
            // the Enter key.
            SelectStockID();
        }

        /// <summary>
        /// 物流公司
        /// </summary>
        private void btnLogisticsID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectLogisticsID();
        }

        /// <summary>
        /// 网点
        /// </summary>
        private void btnBranchCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectBranchCode();
        }

        #endregion

    }
}
