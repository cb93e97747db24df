/*
 * Edits allocation plans on two surfaces: a list grid with a filter and query button, and an edit
 * page whose header fields, execution-time group and detail tabs are all bound to one DataSet,
 * _DsMain. Load starts two background reads of setting tables into SmartAllocationCommon, and
 * Shown waits for both before it initializes the filter. ShowData reloads _DsMain from the server,
 * rebinds the header, reads edit rights and refreshes the tag controls. Each toolbar action (new,
 * modify, save, post, copy, stop, delete, cancel) calls the agent and then ShowData. A change of
 * txtType rebuilds the detail tabs, and the radio handlers keep the date-mode controls consistent
 * with each other.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Torvoza.Core;
using Torvoza.Eip.SmartAllocation;
using Torvoza.Fgs.Agent;
using Torvoza.Sorting.Agent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    public partial class SmartAllocationForm : Torvoza.Controls.FormBillNormalEx
    {
        public SmartAllocationForm()
        {
            InitializeComponent();
        }

        #region 常量&字段

        //表名
        private const String MAINTABLE = "SmartAllocation";

        //单据编号字段
        private const String BILLID = "SmartAllocationID";

        /// <summary>
        /// Caption of the plan-number column in the list grid; list rows are found, added and
        /// removed by this column's value.
        /// </summary>
        private const String LIST_BILLID = "方案编号";

        protected Torvoza.Controls.ToolbarManager _BarManager = null;

        //数据源集合
        protected DataSet _DsMain = null;

        private string _ModuleName = "智能配补调";

        /// <summary>
        /// Tag controls already created, keyed by (allocation type, tag name), so that switching
        /// type and back reuses the same instances instead of rebuilding and re-initializing them.
        /// </summary>
        private Dictionary<Tuple<string, string>, ITagInfo> dicTagCache = new Dictionary<Tuple<string, string>, ITagInfo>();

        private const string FileName = "Torvoza.Eip.SmartAllocation.dll";

        private BillListController billListController = new BillListController();

        /// <summary>
        /// Background loads started in Load; Shown blocks on all of them before the filter is
        /// initialized, because the filter may read the tables they fill.
        /// </summary>
        private List<Task> initTask = new List<Task>();

        /// <summary>
        /// Overwritten from the DtRight table on every ShowData and reset to true on New and Save;
        /// when false, every guarded toolbar action stops with a message.
        /// </summary>
        private bool HaveCustomerEditRight = true;

        private bool HaveWareEditRight = true;

        #endregion 常量&字段

        #region override
        /// <summary>
        /// Names of the DLL and module used by the base form's find/report feature; both are fixed
        /// strings.
        /// </summary>
        public override string FindReportDll
        {
            get { return "Torvoza.Fgs.DAL.SmartAllocation"; }
        }

        public override string FindReportModuleID
        {
            get { return "Torvoza.Fgs.DAL.SmartAllocationFind"; }
        }

        /// <summary>
        /// Only hooks Shown and starts the setting loads here; the heavier setup waits for Shown so
        /// the form can paint first.
        /// </summary>
        private void SmartAllocationForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            Shown += SmartAllocationForm_Shown;
            // The radio CheckedChanged handlers are attached in code rather than in the designer,
            // so they exist before any binding sets the radios.
            InitRaidoButton();

            // Task bodies assign static properties on SmartAllocationCommon, so any reader of
            // these properties must run after Task.WaitAll in Shown.
            var stSmartAllocationTypeSetting = new Task(() => SmartAllocationCommon.SmartAllocationTypeSetting = Generic.GetTableData("SmartAllocationTypeSetting"));
            stSmartAllocationTypeSetting.Start();
            this.initTask.Add(stSmartAllocationTypeSetting);

            var stSmartAllocationTagSettingExten = new Task(() => SmartAllocationCommon.SmartAllocationTagSettingExten = Generic.GetTableData("SmartAllocationTagSettingExten"));
            stSmartAllocationTagSettingExten.Start();
            this.initTask.Add(stSmartAllocationTagSettingExten);
        }
        #endregion override

        #region Event
        /// <summary>
        /// Runs the one-time setup in a fixed order. Handlers and the bill controller come first,
        /// then the toolbar (SetControlStatus needs _BarManager), then the status bar and the combo
        /// items, and last the wait for background data before the filter initializes. The wait
        /// cursor is restored even if a step throws.
        /// </summary>
        private void SmartAllocationForm_Shown(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                reportControl1.FocusedRowChanged += new Report.Core.ReportControl.FocusedRowChangedEvent(reportControl1_FocusedRowChanged);
                billListController.Bill = this;
                billListController.ReportControl = reportControl1;
                billListController.IsAddSelectField = true;
                // Removing before adding keeps the handler attached exactly once even if Shown
                // runs again.
                FormClosing -= SmartAllocationForm_FormClosing;
                FormClosing += SmartAllocationForm_FormClosing;
                ToolbarSetting();
                // Needs _BarManager from ToolbarSetting, because SetControlStatus calls
                // SetBarItemStatus on it.
                SetControlStatus(CurrentEditStatus);
                InitStatusBar();
                SetData();

                // Blocks the UI thread until both setting tables are loaded; an exception in
                // either task is rethrown here as an AggregateException.
                Task.WaitAll(this.initTask.ToArray());

                this.smartAllocationFilter1.Initialize();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Runs the list query with the filter's current conditions, then reapplies this user's
        /// saved grid layout for this form, since the query can reset the grid's columns.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            billListController.Query(this.smartAllocationFilter1.GetFilter());
            PropertisManager.GetGridViewPropertis(this.Name, Torvoza.Common.GlobalObject.UserID, reportControl1.GridView, reportControl1.GridView.Name);
        }

        /// <summary>
        /// True only while ToolbarNew_Click runs; it stops the radio handlers from forcing a radio
        /// back on while the new record's defaults are being set.
        /// </summary>
        private bool isNewState = false;
        /// <summary>
        /// Stops the current plan after rights checks and a confirmation, then reloads it so the
        /// toolbar reflects its cancelled state. Nothing is sent when the id box is blank.
        /// </summary>
        private void ToolbarDisabled_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HaveCustomerEditRight)
            {
                BusinessCommon.ShowMessage("渠道权限不足，不允许停用!", "提示");
                return;
            }
            if (!HaveWareEditRight)
            {
                BusinessCommon.ShowMessage("仓库权限不足，不允许停用!", "提示");
                return;
            }
            if (XtraMessageBox.Show("请确认是否把停用该方案", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!string.IsNullOrWhiteSpace(txtSmartAllocationID.Text))
                {
                    Torvoza.Sorting.Agent.SmartAllocation.Cancel(txtSmartAllocationID.Text, Torvoza.Common.GlobalObject.UserID);
                    ShowData(txtSmartAllocationID.Text, txtType.Text);
                    BusinessCommon.RecordOperateLogData(0, "", _ModuleName, "停用方案", txtSmartAllocationID.Text, "");
                }
            }
        }

        /// <summary>
        /// Saves a copy of the whole current DataSet as a new plan (isUpdate false, with the
        /// current id passed along) and adds it to the list with posted and cancelled both false.
        /// It then offers to focus the new row.
        /// </summary>
        private void ToolbarCopy_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtSmartAllocationID.Text))
            {
                BusinessCommon.ShowMessage("请选择需要复制的方案!", "提示");
                return;
            }
            if (!HaveCustomerEditRight)
            {
                BusinessCommon.ShowMessage("渠道权限不足，不允许复制!", "提示");
                return;
            }
            if (!HaveWareEditRight)
            {
                BusinessCommon.ShowMessage("仓库权限不足，不允许复制!", "提示");
                return;
            }
            if (XtraMessageBox.Show("请确认是否复制当前方案？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                //复制表结构
                DataSet dsCopy = _DsMain.Copy();
                string strNewID = Torvoza.Sorting.Agent.SmartAllocation.Save(dsCopy, false, txtSmartAllocationID.Text, Torvoza.Common.GlobalObject.UserID);
                // BillListAddNewRow returns null when it makes no new table; DataSource is
                // replaced only when a table comes back.
                DataTable dt = billListController.BillListAddNewRow(DataSource, strNewID, BILLID, new string[] { LIST_BILLID, "单据状态#审核", "单据状态#取消" }, new object[] { strNewID, false, false });
                if (dt != null)
                {
                    DataSource = dt;
                }

                if (XtraMessageBox.Show(string.Format("生成单据[{0}],是否定位该方案？", strNewID), "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                    // The focus call is skipped when the grid has no plan-number column, for
                    // example before any query has built the columns.
                    if (reportControl1.GridView.Columns[LIST_BILLID] != null)
                        BusinessCommon.SetGirdViewFocusRow(reportControl1.GridView, LIST_BILLID, strNewID);
                }
            }
        }

        /// <summary>
        /// Posts the current plan after rights checks and confirmation, logs the action, then
        /// reloads so the form shows the posted state.
        /// </summary>
        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (!HaveCustomerEditRight)
            {
                BusinessCommon.ShowMessage("渠道权限不足，不允许审核!", "提示");
                return;
            }
            if (!HaveWareEditRight)
            {
                BusinessCommon.ShowMessage("仓库权限不足，不允许审核!", "提示");
                return;
            }
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"),
                LanguageManager.GetLanguage("Common", "Message", ""), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                   System.Windows.Forms.DialogResult.Yes)
            {
                Torvoza.Sorting.Agent.SmartAllocation.Post(txtSmartAllocationID.Text, Torvoza.Common.GlobalObject.UserID);
                BusinessCommon.RecordOperateLogData(0, "", _ModuleName, "审核", txtSmartAllocationID.Text, "");
                ShowData(txtSmartAllocationID.Text, txtType.Text);
            }
        }

        /// <summary>
        /// Throws away unsaved edits. RejectChanges restores _DsMain, the form returns to view
        /// mode, and ShowData with an empty id lets GetCurrentID take the plan from the list grid.
        /// </summary>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (XtraMessageBox.Show("记录没保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _DsMain.RejectChanges();
                SetControlStatus(Torvoza.Controls.FormBill.EditStatus.View);
                ShowData("", txtType.Text);
                BusinessCommon.RecordOperateLogData(0, FileName, _ModuleName, "撤消", txtSmartAllocationID.Text, "");
            }
        }

        /// <summary>
        /// Deletes the plan on the server, removes its row from the list by plan number and logs
        /// the delete. ShowData with empty id and type then reloads from whatever row the grid
        /// focuses next.
        /// </summary>
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HaveCustomerEditRight)
            {
                BusinessCommon.ShowMessage("渠道权限不足，不允许删除!", "提示");
                return;
            }
            if (!HaveWareEditRight)
            {
                BusinessCommon.ShowMessage("仓库权限不足，不允许删除!", "提示");
                return;
            }
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                Torvoza.Sorting.Agent.SmartAllocation.DeleteByID(txtSmartAllocationID.Text, Torvoza.Common.GlobalObject.UserID);
                BusinessCommon.DeleteListRow(reportControl1.GridView, LIST_BILLID, txtSmartAllocationID.Text);
                BusinessCommon.RecordOperateLogData(0, "", _ModuleName, "删除", txtSmartAllocationID.Text, "");
                ShowData(string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Switches to update mode and the second tab only; no data is reloaded, so edits start
        /// from what ShowData last bound.
        /// </summary>
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HaveCustomerEditRight)
            {
                BusinessCommon.ShowMessage("渠道权限不足，不允许修改!", "提示");
                return;
            }
            if (!HaveWareEditRight)
            {
                BusinessCommon.ShowMessage("仓库权限不足，不允许修改!", "提示");
                return;
            }
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.Update);
            xtraTabControl1.SelectedTabPageIndex = 1;
            BusinessCommon.RecordOperateLogData(0, "", _ModuleName, "修改", txtSmartAllocationID.Text, "");
        }

        /// <summary>
        /// Builds a new plan in memory. The user picks a type, ShowData loads an empty template for
        /// that type, and a single fresh main row gets defaults. Dates come from the server date,
        /// and each single-select option group gets one selected row. Returning early from either
        /// dialog check leaves the form unchanged; isNewState is cleared in finally either way.
        /// </summary>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            isNewState = true;
            try
            {
                // Rights are reset so a restrictive plan shown before does not block editing the
                // new one; the ShowData below reads them again from the template.
                HaveCustomerEditRight = true;
                HaveWareEditRight = true;
                //数据检查
                reportControl1.GridView.PostEditor();
                // Commits any pending grid cell edit before the list is disabled and the data
                // reloaded.
                reportControl1.GridView.UpdateCurrentRow();
                //选择新增类型
                Eip.SmartAllocation.SmartAllocationTypeBox stbForm = new Eip.SmartAllocation.SmartAllocationTypeBox();
                if (stbForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string strNewType = stbForm.SelectType;
                if (string.IsNullOrWhiteSpace(strNewType))
                {
                    return;
                }

                // The server date is fetched in the background while the template loads, and is
                // awaited only just before the date fields are filled.
                var taskCaleDate = new Task<System.DateTime>(() => Generic.GetServerDate().Date);
                taskCaleDate.Start();

                // isNew true passes the id and type straight through, so the template is fetched
                // for the chosen type rather than the focused list row.
                ShowData("", strNewType, true);

                //修改状态
                _DsMain.Tables[MAINTABLE].Rows.Clear();
                // The main table is reduced to exactly one row, because SetDataBinding binds each
                // header control to this table's current row and Save reads Rows[0].
                DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
                _DsMain.Tables[MAINTABLE].Rows.Add(dr);
                dr["Type"] = strNewType;
                dr["Operator"] = Torvoza.Common.GlobalObject.UserID;
                dr["Posted"] = false;
                txtType.Text = strNewType;
                // These defaults mean "from 1 day before until the same day". They match SetData,
                // because SetDataBinding may have overwritten the combos with template values.
                txtSaleDayBegin.Text = "1";
                cboSaleDayBeginType.SelectedIndex = 0;
                cboSaleDayEndType.SelectedIndex = 1;
                Reset();
                CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.Add;
                SetControlStatus(Torvoza.Controls.FormBill.EditStatus.Add);
                ShowOperatInfo();
                // Placeholder shown in the read-only id box; CheckBeforeSave does not test the id,
                // and the real id replaces it after Save returns.
                this.txtSmartAllocationID.Text = "新增状态";
                taskCaleDate.Wait();
                DateTime date = taskCaleDate.Result;
                this.deTakeEffectDate.DateTime = date.Date;
                // Example: a server date of day D gives an effective date of D and a lapse date of
                // D plus one calendar month.
                this.deLapseDate.DateTime = date.AddMonths(1).Date;
                bteWeek.Text = string.Empty; bteMonth.Text = string.Empty;
                // Groups single-select option rows by (allocation type, tag name); a group with no
                // row marked Selected gets its first row selected, so each such group starts with
                // one choice.
                var groups = _DsMain.Tables["SmartAllocationOptions"].AsEnumerable().Where(a => ConvertService.ConvertToBool(a["IsSignleSelect"]))
                       .GroupBy(a => Tuple.Create(a["SmartAllocationType"].ToString(), a["TagName"].ToString()));
                foreach (var g in groups)
                {
                    if (!g.Any(a => ConvertService.ConvertToBool(a["Selected"])))
                    {
                        g.First()["Selected"] = 1;
                    }
                }
                xtraTabControl1.SelectedTabPageIndex = 1;
                BusinessCommon.RecordOperateLogData(0, FileName, _ModuleName, "新增", txtSmartAllocationID.Text.Trim(), "");
            }
            finally
            {
                isNewState = false;
            }
        }

        /// <summary>
        /// Commits pending editor input, validates, stamps operator and date on update, saves, and
        /// reloads. For a new plan it also adds and focuses a list row with the returned id.
        /// </summary>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moving focus out of the active editor pushes its value into the binding before
            // EndCurrentEdit commits the row.
            this.txtSmartAllocationID.Focus();
            BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            if (!CheckBeforeSave())
                return;
            bool isUpdate = false;
            DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
            //如果是修改状态
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Update)
            {
                isUpdate = true;
                BusinessCommon.SetOperatorAndDate(dr, false);
            }
            // All rows are marked Unchanged before the whole DataSet goes to Save, so the save
            // can't rely on row states to tell new, changed or deleted rows apart.
            _DsMain.AcceptChanges();
            // The agent returns the plan id: the new id for an add, or the existing one for an
            // update, which is then shown and used for the reload.
            string WManualID = Torvoza.Sorting.Agent.SmartAllocation.Save(_DsMain, isUpdate, txtSmartAllocationID.Text, Torvoza.Common.GlobalObject.UserID);
            this.txtSmartAllocationID.Text = WManualID;
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.View);
            HaveCustomerEditRight = true;
            HaveWareEditRight = true;
            ShowData(txtSmartAllocationID.Text, txtType.Text);
            BusinessCommon.RecordOperateLogData(0, "", _ModuleName, "保存", txtSmartAllocationID.Text, "");
            if (!isUpdate)
            {
                DataTable dt = billListController.BillListAddNewRow(DataSource, WManualID, BILLID, new string[] { LIST_BILLID, "单据状态#审核", "单据状态#取消" }, new object[] { WManualID, false, false });
                if (dt != null)
                {
                    DataSource = dt;
                }
                if (reportControl1.GridView.Columns[LIST_BILLID] != null)
                    BusinessCommon.SetGirdViewFocusRow(reportControl1.GridView, LIST_BILLID, WManualID);
            }
            // Operator info is refreshed again after an update; ShowData above already showed it
            // once.
            if (isUpdate)
            {
                ShowOperatInfo();
            }
        }

        /// <summary>
        /// 保存前检查
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            // Checks the header's required fields in order, and stops and focuses the first empty
            // one where it can. It then lets each tag control on the detail tabs run its own
            // check, and the first failure stops the save.
            if (string.IsNullOrWhiteSpace(txtCaption.Text))
            {
                BusinessCommon.ShowMessage("方案名称不能为空！", "提示");
                txtCaption.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtType.Text))
            {
                BusinessCommon.ShowMessage("调货类型不能为空！", "提示");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtPriority.Text))
            {
                BusinessCommon.ShowMessage("优先级必须设置！", "提示");
                txtPriority.Focus();
                return false;
            }
            if(string.IsNullOrWhiteSpace(cboOrderType.Text))
            {
                BusinessCommon.ShowMessage("价格类型不能为空！", "提示");
                return false;
            }
            foreach (XtraTabPage pl in tcDetail.TabPages)
            {
                foreach (var c in pl.Controls)
                {
                    var t = c as ITagInfo;
                    if (t != null)
                    {
                        bool isValid = t.CheckBeforeSave();
                        if (!isValid)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Every change of focused list row reloads the edit page; empty id and type let
        /// GetCurrentID read both from the newly focused row.
        /// </summary>
        private void reportControl1_FocusedRowChanged(object sender, EventArgs e)
        {
            ShowData("", "");
        }
        #endregion

        #region 方法


        #region 私有方法

        /// <summary>
        /// Fills the fixed combo items. Runs in Shown before any data is bound, so bound values can
        /// match these strings.
        /// </summary>
        private void SetData()
        {
            //销售类型
            cbeSaleType.Properties.Items.Clear();
            cbeSaleType.Properties.Items.Add("正常销售");
            cbeSaleType.Properties.Items.Add("预售直发");
            cbeSaleType.Properties.Items.Add("预售自提");
            cbeSaleType.Properties.Items.Add("线上发货");
            cbeSaleType.Properties.AllowMultiSelect = true;
            // Default sale types: the first three are checked and online shipping is not.
            ResetSaleType();
            //执行时间
            cboSaleDayBeginType.Properties.Items.Clear();
            cboSaleDayBeginType.Properties.Items.Add("天前");
            cboSaleDayBeginType.Properties.Items.Add("当天");
            txtSaleDayBegin.Text = "1";
            // Index 0 is the "days before" entry and index 1 is "same day"; the
            // SelectedIndexChanged handlers and the tooltip depend on this order.
            cboSaleDayBeginType.SelectedIndex = 0;

            cboSaleDayEndType.Properties.Items.Clear();
            cboSaleDayEndType.Properties.Items.Add("天前");
            cboSaleDayEndType.Properties.Items.Add("当天");
            cboSaleDayEndType.SelectedIndex = 1;
        }

        private void ResetSaleType()
        {
            // Sets the check states by comparing each item's value with the three default sale
            // types, so the result does not depend on item order.
            foreach (var item in cbeSaleType.Properties.GetItems().Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>())
            {
                string strValue = ConvertService.ConvertToString(item.Value);
                if (strValue == "正常销售" || strValue == "预售直发" || strValue == "预售自提")
                {
                    item.CheckState = CheckState.Checked;
                }
                else
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }

        private void SmartAllocationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the bill controller's temporary list data when the form closes.
            billListController.DropTempData();
        }

        /// <summary>
        /// Keeps the two date-mode radios exclusive. Unchecking one while the other is also off
        /// checks it again, so a plan never ends with neither mode, except while a new plan is
        /// built or data is being shown. Either way the dependent controls are updated afterwards.
        /// </summary>
        private void rdb_DateType_SpecifyDate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_DateType_SpecifyDate.Checked)
            {
                rdb_DateType_FixedCycle.Checked = false;
            }
            else if (!rdb_DateType_FixedCycle.Checked && !isNewState && !isShouwingData)
            {
                rdb_DateType_SpecifyDate.Checked = true;
            }

            DoDateTypeChanged();
        }

        /// <summary>
        /// Mirror of the specify-date handler for the fixed-cycle radio.
        /// </summary>
        private void rdb_DateType_FixedCycle_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_DateType_FixedCycle.Checked)
            {
                rdb_DateType_SpecifyDate.Checked = false;
            }
            else if (!rdb_DateType_SpecifyDate.Checked && !isNewState && !isShouwingData)
            {
                rdb_DateType_FixedCycle.Checked = true;
            }

            DoDateTypeChanged();
        }

        #region
        /// <summary>
        /// 工具栏设置
        /// </summary>
        private void ToolbarSetting()
        {
            //工具栏设置
            _BarManager = new Torvoza.Controls.ToolbarManager(barNavigation, imageList1, barStatus);
            // Base items come first; Copy and Disabled are then inserted before Import, and
            // Disabled starts a new group and gets the stop caption.
            _BarManager.InitToolbarBase2();

            _BarManager.InsertToolBarItem(Torvoza.Controls.ToolbarItems.Import, Torvoza.Controls.ToolbarItems.Copy);
            _BarManager.InsertToolBarItem(Torvoza.Controls.ToolbarItems.Import, Torvoza.Controls.ToolbarItems.Disabled);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Disabled).Caption = "停用";
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Disabled).Links[0].BeginGroup = true;
            // The Confirm item, not a separate save item, runs ToolbarSave_Click.
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Confirm).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarSave_Click);
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarNew_Click);
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Modify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarModify_Click);
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarDelete_Click);
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarCancel_Click);
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Post).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarPost_Click);
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Copy).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarCopy_Click);
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Disabled).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarDisabled_ItemClick);
        }


        #endregion

        /// <summary>
        /// Reapplies the stored edit status to all controls.
        /// </summary>
        private void SetControlStatus()
        {
            SetControlStatus(CurrentEditStatus);
        }


        /// <summary>
        /// Applies an edit status in order: header enable state, tag controls, stored status,
        /// toolbar. DoDateTypeChanged runs last because it depends on the read-only states and
        /// status just set.
        /// </summary>
        private void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.View:
                    SetControlStatus(false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Add:
                    SetControlStatus(true);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Update:
                    SetControlStatus(true);
                    break;
            }
            SetOrdetailTagStatus(currentEditStatus);
            CurrentEditStatus = currentEditStatus;
            _BarManager.SetBarItemStatus(currentEditStatus);
            DoDateTypeChanged();
        }

        /// <summary>
        /// Passes the status to every ITagInfo control on the detail tabs; any other control on a
        /// tab page is skipped.
        /// </summary>
        private void SetOrdetailTagStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            foreach (XtraTabPage pl in tcDetail.TabPages)
            {
                foreach (var c in pl.Controls)
                {
                    var t = c as ITagInfo;
                    if (t != null)
                    {
                        t.SetControlStatus(currentEditStatus);
                    }
                }
            }
        }

        /// <summary>
        /// The id and type boxes are excluded and keep their own read-only state. The list grid and
        /// query button are disabled while editing so the focused row, which drives ShowData,
        /// cannot change under unsaved edits.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            Control[] ctlNoControl = new Control[] { txtSmartAllocationID, txtType };

            Torvoza.Common.GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, edit, ctlNoControl);
            Torvoza.Common.GenericCommon.SetControlStatus(tableLayoutPanel2.Controls, edit, ctlNoControl);
            Torvoza.Common.GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, edit, ctlNoControl);
            Torvoza.Common.GenericCommon.SetControlStatus(tableLayoutPanel4.Controls, edit, ctlNoControl);
            Torvoza.Common.GenericCommon.SetControlStatus(tableLayoutPanel5.Controls, edit, ctlNoControl);

            reportControl1.Enabled = !edit;
            btnQuery.Enabled = !edit;
        }
        #endregion

        #region 状态栏
        /// <summary>
        /// 初始化状态栏
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, this.barStatus, true);
        }

        /// <summary>
        /// 显示操作人员，时间
        /// </summary>
        private void ShowOperatInfo()
        {
            // Reads the operator and date fields from the main table, so it needs _DsMain loaded.
            BusinessCommon.BillShowOperatInfo(_BarManager, _DsMain.Tables[MAINTABLE], CurrentEditStatus, true);
        }
        #endregion

        #region Show数据

        /// <summary>
        /// Reloads for the row the list grid points at; the id and type passed in go through
        /// GetCurrentID.
        /// </summary>
        private void ShowData(string id, string selectType)
        {
            ShowData(id,selectType,false);
        }

        /// <summary>
        /// True only while ShowData runs; it stops the radio handlers from re-checking radios while
        /// bound values arrive one column at a time.
        /// </summary>
        private bool isShouwingData = false;
        /// <summary>
        /// Fetches the plan and its related tables for (id, type), rebinds them into _DsMain
        /// through SetDataBinding, then updates rights, the week and month summaries, operator
        /// info, option values, the Disabled item and every tag control. The flag is cleared in
        /// finally even if a step throws.
        /// </summary>
        private void ShowData(string id, string selectType, bool isNew)
        {
            isShouwingData = true;
            try
            {
                // With isNew the id and type are used as given; otherwise GetCurrentID resolves
                // them against the list grid's plan-number and type columns.
                string strBillID = isNew ? id : SmartAllocationCommon.GetCurrentID(id, reportControl1.GridView, LIST_BILLID);
                string strSelectType = isNew ? selectType : SmartAllocationCommon.GetCurrentID(selectType, reportControl1.GridView, "调货类型");
                DataSet ds = Torvoza.Sorting.Agent.SmartAllocation.SelectByID(strBillID, strSelectType, Torvoza.Common.GlobalObject.UserID);
                SmartAllocationCommon.DataBinding(ds, MAINTABLE, SetDataBinding, ref this._DsMain);

                DataTable dtRight = ds.Tables["DtRight"];
                // Rights come from the first row of DtRight; an empty table throws here.
                HaveCustomerEditRight = ConvertService.ConvertToBool(dtRight.Rows[0]["IsAllCustRight"]);
                HaveWareEditRight = ConvertService.ConvertToBool(dtRight.Rows[0]["IsAllWareRight"]);

                //星期
                bteWeek.Text = SmartAllocationCommon.StringConnecter(_DsMain.Tables["SmartAllocationWeek"], "Week", ",");
                // The Tag holds the bound week table itself, so ClearButtonEdit and the
                // multi-select editor change the rows that will be saved.
                bteWeek.Tag = _DsMain.Tables["SmartAllocationWeek"];

                //日期
                bteMonth.Text = SmartAllocationCommon.StringConnecter(_DsMain.Tables["SmartAllocationMonth"], "Day", ",");
                bteMonth.Tag = _DsMain.Tables["SmartAllocationMonth"];
                ShowOperatInfo();

                //转换checkEdit的值
                foreach (DataRow dr in _DsMain.Tables["SmartAllocationOptions"].Rows)
                {
                    string strControlType = ConvertService.ConvertToString(dr["ControlType"]);
                    // Rows whose control type is CheckEdit (case ignored) get Data converted to a
                    // bool, so the check editors bound to this column get a bool value.
                    if (strControlType.Equals("CheckEdit", StringComparison.OrdinalIgnoreCase))
                    {
                        dr["Data"] = ConvertService.ConvertToBool(dr["Data"]);
                    }
                }
                // Accepting changes after the conversion leaves the freshly loaded data with no
                // pending edits, so Cancel's RejectChanges returns to this state.
                _DsMain.AcceptChanges();

                if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
                {
                    // Stop is enabled only for a plan that is posted and not already cancelled.
                    _BarManager.SetBarItemEnable(Torvoza.Controls.ToolbarItems.Disabled, !ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["Cancel"]) && ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["Posted"]));
                }
                // If no tabs exist, for example when the current type has no shown tags, the
                // cached tag controls are still refreshed so they hold the new data when their
                // tabs appear.
                if (tcDetail.TabPages?.Count > 0)
                {
                    foreach (XtraTabPage pl in tcDetail.TabPages)
                    {
                        foreach (var c in pl.Controls)
                        {
                            var t = c as ITagInfo;
                            if (t != null)
                            {
                                t.SetControlStatus(CurrentEditStatus);
                                t.RefreshData();
                            }
                        }
                    }
                }
                else
                {
                    //未生成过的
                    foreach (var item in this.dicTagCache)
                    {
                        item.Value.SetControlStatus(CurrentEditStatus);
                        item.Value.RefreshData();
                    }
                }
            }
            finally
            {
                isShouwingData = false;
            }
        }

        /// <summary>
        /// Binds each header control's EditValue to a column of the main table's current row. The
        /// two date-mode radios write back on every property change, so the bound columns follow
        /// each click at once.
        /// </summary>
        private void SetDataBinding()
        {
            DataTable dt = _DsMain.Tables[MAINTABLE];
            txtSmartAllocationID.DataBindings.Add("EditValue", dt, BILLID);
            txtCaption.DataBindings.Add("EditValue", dt, "Caption");
            txtType.DataBindings.Add("EditValue", dt, "Type");

            txtSaleDayBegin.DataBindings.Add("EditValue", dt, "SaleDayBegin");
            cboSaleDayBeginType.DataBindings.Add("EditValue", dt, "SaleDayBeginType");
            txtSaleDayEnd.DataBindings.Add("EditValue", dt, "SaleDayEnd");
            cboSaleDayEndType.DataBindings.Add("EditValue", dt, "SaleDayEndType");

            cbeSaleType.DataBindings.Add("EditValue", dt, "SaleType");
            txtPriority.DataBindings.Add("EditValue", dt, "Priority");

            txt_Remark.DataBindings.Add("EditValue", dt, "Remark");

            deTakeEffectDate.DataBindings.Add("EditValue", dt, "BeginDate");
            deLapseDate.DataBindings.Add("EditValue", dt, "EndDate");

            rdb_DateType_SpecifyDate.DataBindings.Add("EditValue", dt, "DateType_SpecifyDate", true, DataSourceUpdateMode.OnPropertyChanged);
            rdb_DateType_FixedCycle.DataBindings.Add("EditValue", dt, "DateType_FixedCycle", true, DataSourceUpdateMode.OnPropertyChanged);
            rdb_Daily.DataBindings.Add("EditValue", dt, "FixDateType_Daily");
            rdb_EveryWeek.DataBindings.Add("EditValue", dt, "FixDateType_EveryWeek");
            rdb_Monthly.DataBindings.Add("EditValue", dt, "FixDateType_EveryMonth");
            cboOrderType.DataBindings.Add("EditValue", dt, "OrderType");

        }

        /// <summary>
        /// Rebuilds the detail tabs for the current type from SmartAllocationTagSetting. Each row's
        /// tag is looked up in the cache or created from the factory prototype whose Type equals
        /// TagType. Shown tags are then added as tabs in DisplayIndex order. Nothing is built when
        /// _DsMain, the type or the setting table is missing.
        /// </summary>
        private void LoadDetail()
        {
            tcDetail.TabPages.Clear();
            System.Diagnostics.Debug.Print("txtType.Text=" + txtType.Text);
            if (_DsMain == null || string.IsNullOrWhiteSpace(txtType.Text) || !_DsMain.Tables.Contains("SmartAllocationTagSetting"))
            {
                return;
            }

            var dt = _DsMain.Tables["SmartAllocationTagSetting"];

            var q = dt.AsEnumerable().Select(a => new { SmartAllocationType = a["SmartAllocationType"].ToString(), TagType = a["TagType"].ToString(), TagName = a["TagName"].ToString(), Row = a })
                 .Where(a => a.SmartAllocationType == txtType.Text);
            var listTag = new List<ITagInfo>();

            foreach (var dr in q)
            {
                ITagInfo tag = null;
                var key = Tuple.Create(dr.SmartAllocationType, dr.TagName);
                if (!dicTagCache.ContainsKey(key))
                {
                    // The factory list holds one prototype per tag type; a TagType with no match
                    // yields no tag, and that row is skipped.
                    tag = SmartAllocationCommon.FactoryList.FirstOrDefault(a => a.Type == dr.TagType);
                    if (tag != null)
                    {
                        // A new instance of the prototype's type is created, so each (type, tag
                        // name) pair gets its own control with its own settings.
                        tag = (ITagInfo)Activator.CreateInstance(tag.GetType());
                        tag.SmartAllocationType = dr.SmartAllocationType;
                        tag.TagName = dr.TagName;
                        tag.DisplayIndex = ConvertService.ConvertToInt(dr.Row["DisplayIndex"]);
                        tag.IsShow = ConvertService.ConvertToBool(dr.Row["IsShow"]);
                        tag.Description = dr.Row["Description"].ToString();
                        tag.TagTitle = dr.Row["TagTitle"].ToString();
                        // Every tag shares _DsMain itself as its data source, so its edits go
                        // straight into the DataSet that Save sends.
                        tag.DataSource = _DsMain;
                        tag.Init();
                        dicTagCache[key] = tag;
                    }
                }
                // Cached tags are reused as is; their settings are not reread from the current
                // row.
                if (dicTagCache.TryGetValue(key, out tag))
                    listTag.Add(tag);

            }


            // Hidden tags are still created and cached but get no tab; tabs appear by ascending
            // DisplayIndex.
            tcDetail.TabPages.AddRange(listTag.OrderBy(t => t.DisplayIndex).Where(a => a.IsShow).Select(a => CreateTabPage(a)).ToArray());
            if (tcDetail.TabPages.Count > 0)
            {
                tcDetail.SelectedTabPageIndex = 0;
            }
        }

        /// <summary>
        /// The tag must also be a Control; it fills a new tab page titled with its TagTitle.
        /// </summary>
        private XtraTabPage CreateTabPage(ITagInfo cot)
        {
            var tp = new XtraTabPage();
            tp.Text = cot.TagTitle;
            Control c = cot as Control;
            c.Dock = DockStyle.Fill;
            tp.Controls.Add(c);
            return tp;
        }
        #endregion
        /// <summary>
        /// Returns the mode controls to new-plan defaults: specify-date mode, no cycle, default
        /// sale types and the first price type. Setting the radios runs their CheckedChanged
        /// handlers.
        /// </summary>
        protected void Reset()
        {
            //工作模式
            this.rdb_DateType_SpecifyDate.Checked = true;
            this.rdb_Daily.Checked = false;
            this.rdb_EveryWeek.Checked = false;
            this.rdb_Monthly.Checked = false;
            //销售类型
            ResetSaleType();
            cboOrderType.SelectedIndex = 0;
        }


        /// <summary>
        /// Applies the date mode to the dependent editors, but only while both mode radios are
        /// editable. Specify-date mode opens the two date editors and locks and clears the cycle
        /// choices. Fixed-cycle mode does the reverse and picks daily if no cycle is chosen.
        /// </summary>
        private void DoDateTypeChanged()
        {
            //是否为固定日期或指定日期
            if (!rdb_DateType_FixedCycle.Properties.ReadOnly && !rdb_DateType_SpecifyDate.Properties.ReadOnly)
            {
                bool isSpecifyDate = false;
                if (rdb_DateType_SpecifyDate.Checked)//非弹性日期
                {
                    isSpecifyDate = true;
                }
                Torvoza.Common.GenericCommon.SetButtonEditReadOnly(deTakeEffectDate, !isSpecifyDate);
                Torvoza.Common.GenericCommon.SetButtonEditReadOnly(deLapseDate, !isSpecifyDate);
                Torvoza.Common.GenericCommon.SetButtonEditReadOnly(bteWeek, isSpecifyDate);
                Torvoza.Common.GenericCommon.SetButtonEditReadOnly(bteMonth, isSpecifyDate);

                rdb_Daily.Properties.ReadOnly = isSpecifyDate;
                rdb_EveryWeek.Properties.ReadOnly = isSpecifyDate;
                rdb_Monthly.Properties.ReadOnly = isSpecifyDate;

                // Example: switching to fixed cycle with no cycle radio checked checks daily, and
                // daily's handler then clears the week and month picks in edit mode.
                if (!isSpecifyDate && !rdb_Daily.Checked && !rdb_EveryWeek.Checked && !rdb_Monthly.Checked)
                {
                    rdb_Daily.Checked = true;
                }
                if (isSpecifyDate)
                {
                    rdb_Daily.Checked = false;
                    rdb_EveryWeek.Checked = false;
                    rdb_Monthly.Checked = false;
                }

                // Refines the week and month editors so only the one for the chosen cycle stays
                // editable.
                ChangeWeekOrMonth();
            }

        }


        /// <summary>
        /// The type box is bound, so every ShowData or New that changes the type rebuilds the
        /// detail tabs.
        /// </summary>
        private void txtType_TextChanged(object sender, EventArgs e)
        {
            LoadDetail();
        }

        #endregion


        #region 日期控件时间切换方法

        /// <summary>
        /// 初始化日期类型与 生效日期，失效日期 控件
        /// </summary>
        private void InitRaidoButton()
        {
            this.rdb_DateType_SpecifyDate.CheckedChanged += new EventHandler(this.rdb_DateType_SpecifyDate_CheckedChanged);
            // Checked and unchecked map to 1 and 0, the values written to the bound columns.
            this.rdb_DateType_SpecifyDate.Properties.ValueChecked = 1;
            this.rdb_DateType_SpecifyDate.Properties.ValueUnchecked = 0;

            this.rdb_DateType_FixedCycle.CheckedChanged += new EventHandler(this.rdb_DateType_FixedCycle_CheckedChanged);
            this.rdb_DateType_FixedCycle.Properties.ValueChecked = 1;
            this.rdb_DateType_FixedCycle.Properties.ValueUnchecked = 0;

            this.rdb_Daily.CheckedChanged += new EventHandler(this.rdb_Daily_CheckedChanged);
            this.rdb_Daily.Properties.ValueChecked = 1;
            this.rdb_Daily.Properties.ValueUnchecked = 0;

            this.rdb_EveryWeek.CheckedChanged += new EventHandler(this.rdb_EveryWeek_CheckedChanged);
            this.rdb_EveryWeek.Properties.ValueChecked = 1;
            this.rdb_EveryWeek.Properties.ValueUnchecked = 0;

            this.rdb_Monthly.CheckedChanged += new EventHandler(this.rdb_Monthly_CheckedChanged);
            this.rdb_Monthly.Properties.ValueChecked = 1;
            this.rdb_Monthly.Properties.ValueUnchecked = 0;
        }

        /// <summary>
        /// Keeps the three cycle radios exclusive. Choosing daily clears the other two, and in edit
        /// mode it empties both the week and month picks. Unchecking the last cycle radio in
        /// fixed-cycle mode checks it again, except while a new plan is built or data is shown.
        /// </summary>
        private void rdb_Daily_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Daily.Checked)
            {
                rdb_EveryWeek.Checked = false;
                rdb_Monthly.Checked = false;
                if (isEdit())
                {
                    ClearButtonEdit(bteWeek);
                    ClearButtonEdit(bteMonth);
                }
            }
            else if (rdb_DateType_FixedCycle.Checked && !rdb_EveryWeek.Checked && !rdb_Monthly.Checked && !isNewState && !isShouwingData)
            {
                rdb_Daily.Checked = true;
            }
            ChangeWeekOrMonth();
        }

        /// <summary>
        /// Choosing weekly clears the other cycle radios and, in edit mode, the month picks only,
        /// keeping any weekdays already chosen.
        /// </summary>
        private void rdb_EveryWeek_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_EveryWeek.Checked)
            {
                rdb_Daily.Checked = false;
                rdb_Monthly.Checked = false;
                if (isEdit())
                {

                    ClearButtonEdit(bteMonth);
                }
            }
            else if (rdb_DateType_FixedCycle.Checked && !rdb_Daily.Checked && !rdb_Monthly.Checked && !isNewState && !isShouwingData)
            {
                rdb_EveryWeek.Checked = true;
            }
            ChangeWeekOrMonth();
        }

        /// <summary>
        /// Choosing monthly clears the other cycle radios and, in edit mode, the weekday picks
        /// only.
        /// </summary>
        private void rdb_Monthly_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Monthly.Checked)
            {
                rdb_Daily.Checked = false;
                rdb_EveryWeek.Checked = false;
                if (isEdit())
                {
                    ClearButtonEdit(bteWeek);
                }
            }
            else if (rdb_DateType_FixedCycle.Checked && !rdb_Daily.Checked && !rdb_EveryWeek.Checked && !isNewState && !isShouwingData)
            {
                rdb_Monthly.Checked = true;
            }
            ChangeWeekOrMonth();

        }

        /// <summary>
        /// Outside edit mode nothing changes. In edit mode only the week editor is editable under
        /// weekly and only the month editor under monthly; daily locks both.
        /// </summary>
        private void ChangeWeekOrMonth()
        {
            if (!isEdit())
            {
                return;
            }
            if (rdb_EveryWeek.Checked)
            {
                bteWeek.Properties.ReadOnly = false;
            }
            else
            {
                bteWeek.Properties.ReadOnly = true;
            }
            if (rdb_Monthly.Checked)
            {
                bteMonth.Properties.ReadOnly = false;
            }
            else { bteMonth.Properties.ReadOnly = true; }
        }

        /// <summary>
        /// Add and Update count as editing; View does not.
        /// </summary>
        private bool isEdit()
        {
            return CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Update || CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Add;
        }
        #endregion


        /// <summary>
        /// 星期按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteWeek_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = GenWeekTable();
            // Opens the multi-select picker over the seven weekdays and stores the chosen Week
            // values through the editor's Tag table.
            SmartAllocationCommon.ButtonEditShowMultiSelect2(bteWeek, dt, "Week,WeekName", "编号,星期", "Week");
        }

        /// <summary>
        /// 月份的日子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteMonth_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable dt = GetDayTable();
            SmartAllocationCommon.ButtonEditShowMultiSelect2(bteMonth, dt, "Day", "日期", "Day");
        }

        /// <summary>
        /// Builds 32 rows: the strings "1" to "31" (the int is stored as string in the string
        /// column), then a last-day entry so a plan can name the month's end whatever its length.
        /// </summary>
        private DataTable GetDayTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Day", typeof(string));
            DataRow dr;
            for (int i = 1; i <= 31; i++)
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
                dr["Day"] = i;
            }
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = "最后一天";
            return dt;
        }

        /// <summary>
        /// Builds seven rows numbered 1 to 7, where 1 is Monday; for example i = 7 takes the
        /// seventh character and gives the Sunday name.
        /// </summary>
        private DataTable GenWeekTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Week", typeof(string));
            dt.Columns.Add("WeekName", typeof(string));
            string chineseWeekName = "一二三四五六日";
            DataRow dr;
            for (int i = 1; i <= 7; i++)
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
                dr["Week"] = i;
                dr["WeekName"] = "星期" + chineseWeekName.ToCharArray()[i - 1].ToString();
            }
            return dt;
        }

        /// <summary>
        /// Choosing "same day" (index 1) for the start forces the start and end to 0, disables both
        /// day boxes and locks the end type. Choosing "days before" restores a start of 1 and
        /// re-enables the start box and end type.
        /// </summary>
        private void cboSaleDayBeginType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSaleDayBeginType.SelectedIndex == 1)
            {
                // Setting Text rather than a bound value; the change reaches the row when the
                // binding next commits, for example on Save's EndCurrentEdit.
                this.txtSaleDayBegin.Text = "0";
                this.txtSaleDayBegin.Enabled = false;
                this.txtSaleDayEnd.Text = "0";
                this.txtSaleDayEnd.Enabled = false;
                this.cboSaleDayEndType.Enabled = false;
            }
            else
            {
                this.txtSaleDayBegin.Text = "1";
                this.txtSaleDayBegin.Enabled = true;
                this.cboSaleDayEndType.Enabled = true;
            }
        }

        /// <summary>
        /// Same-day end sets 0 and locks the box; days-before sets 1 and unlocks it.
        /// </summary>
        private void cboSaleDayEndType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSaleDayEndType.SelectedIndex == 1)
            {
                this.txtSaleDayEnd.Text = "0";
                this.txtSaleDayEnd.Enabled = false;
            }
            else
            {
                this.txtSaleDayEnd.Text = "1";
                this.txtSaleDayEnd.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the tooltip for the sale-date controls from the current combo and box values. No
        /// tooltip is shown if either type is blank. Dates count from the local machine's date, not
        /// the server date used on New.
        /// </summary>
        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cboSaleDayBeginType.Text) || string.IsNullOrWhiteSpace(cboSaleDayEndType.Text))
            {
                e.ToolTip = string.Empty;
                return;
            }
            DateTime begin = CalcDate(System.DateTime.Now.Date, cboSaleDayBeginType.Text, ConvertService.ConvertToInt(txtSaleDayBegin.Text));
            DateTime end = CalcDate(System.DateTime.Now.Date, cboSaleDayEndType.Text, ConvertService.ConvertToInt(txtSaleDayEnd.Text));
            // Example: start 3 days before and end same day gives "today − 3 days ~ today", both
            // as yyyy-MM-dd.
            e.ToolTip = String.Format("{0} ~ {1}", begin.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd"));
            e.Title = string.Empty;
        }

        /// <summary>
        /// Subtracts iDay days only for the "days before" type; any other type, including same day,
        /// returns the base date unchanged.
        /// </summary>
        private DateTime CalcDate(DateTime deBegin, string strType, int iDay)
        {
            DateTime result = deBegin;
            if (strType == "天前")
            {
                result = deBegin.AddDays(iDay * -1);
            }
            return result;
        }

        /// <summary>
        /// Empties the rows of the DataTable held in Tag, which is the bound week or month table in
        /// _DsMain, so the removal reaches the saved data as well as the displayed text.
        /// </summary>
        private void ClearButtonEdit(DevExpress.XtraEditors.ButtonEdit bte)
        {
            if (bte.Tag != null)
            {
                ((DataTable)bte.Tag).Rows.Clear();
            }
            bte.Text = string.Empty;
        }
    }


}
