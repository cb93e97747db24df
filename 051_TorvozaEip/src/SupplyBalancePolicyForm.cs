/*
 * Edits supplier settlement policies: each record pairs one supplier with one channel and holds a
 * guaranteed amount, a normal and an over-target deduction rate, a settlement day and a yearly
 * table of monthly targets. The inherited list grid shows search results, and each change of its
 * focused row reloads the record through ShowData into the shared dataset _DsMain, whose main
 * table always holds at most one row bound to the editors. The toolbar handlers move the form
 * between Browser, New and Edit states through SetControlStatus, which locks or unlocks the
 * editors to match. Saving runs CheckBeforeSave and then writes the whole dataset, and a new
 * record is also added to the list. ToolbarSetting must run before any call to SetControlStatus or
 * ShowOperatInfo, because both use the toolbar manager it creates.
 */
#region Using directives


using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;




using Torvoza.Common;
using Torvoza.Core;

using Torvoza.Controls;
using Torvoza.Fgs.Agent;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip;
using DevExpress.XtraEditors.Mask;
#endregion



namespace Torvoza.Eip
{
	/// <summary>
	/// 供应商结算政策
	/// </summary>
	public class SupplyBalancePolicyForm : FormBillNormal
	{
        /// <summary>
        /// Shared by every handler: the main table, named by MAINTABLE, holds the current policy in
        /// row 0, and the detail table holds its yearly rows. The editors are data-bound to the
        /// main table, so it is kept for the life of the form and its rows are refilled, never
        /// replaced.
        /// </summary>
        DataSet _DsMain;
        /// <summary>
        /// Name given to the main table of each loaded dataset; it also serves as the language
        /// module and the validator module ID.
        /// </summary>
        const string MAINTABLE = "SupplyBalancePolicy";
        /// <summary>
        /// Key column that links a main row, its detail rows and its row in the list grid.
        /// </summary>
        const string BILLID = "SupplyBalancePolicyID";
        const string DETAILTABLE = "SupplyBalancePolicyAchievement";
        /// <summary>
        /// Module name recorded in the operation log on save and on delete.
        /// </summary>
        const string ModuleName = "供应商结算政策";
        const string FileName = "Torvoza.Eip.MarketBalance.dll";
        private DevExpress.XtraEditors.SimpleButton btnFind;
        SupplyBalancePolicyFilter repOfficeFilter1;
        private SelectControl sltSupply;
        private DevGridControl dgDetail;
        private DevGridView gvDetail;
        private SelectControl sltCustomer;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txtMinAmount;
        private PercentEditControl txtNormalDiscount;
        private PercentEditControl txtOverDiscount;
        private DevExpress.XtraEditors.ComboBoxEdit cboxBalanceDay;
        private DevExpress.XtraEditors.RadioGroup rgType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckEdit chkNaturalMonth;
        /// <summary>
        /// Static, so every instance of this form shares one parameter object, and CheckBeforeSave
        /// overwrites its fields before each validation.
        /// </summary>
        public static ValidatorParameters Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        /// <summary>
        /// 公共窗口工具条设置并以绑定快捷键
        /// </summary>
        private ToolbarManager _BarManager = null;

        /// <summary>
        /// Module key used for caption and message lookups on this form.
        /// </summary>
        private string LanguageModuleID = MAINTABLE;


        private System.ComponentModel.IContainer components = null;

        
		#region Constructors and Destructors

		/// <summary>
        /// Constructor
        /// </summary>
		public SupplyBalancePolicyForm()
		{
            InitializeComponent();
            // Focus changes in the list grid drive ShowData, so moving through the list reloads
            // the detail panel.
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.dgDetail.DataSourceChanged += new EventHandler(dgDetail_DataSourceChanged);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// 功能条设置
        /// </summary>
        private void ToolbarSetting()
        {
            // The manager drives the navigation and status bars; SetControlStatus and
            // InitStatusBar need it, so this must run first on load.
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarBase();

            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Edit).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
        }

        /// <summary>
        /// Set control read only.
        /// </summary>
        /// <param name="currentEditStatus"></param>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            // The toolbar buttons are enabled first to match the new state, and then the editors
            // are locked or unlocked.
            _BarManager.SetBarItemStatus(currentEditStatus);
            CurrentEditStatus = currentEditStatus;
            // These controls are left out of the blanket enable and disable below, because each
            // one gets its own rule in the switch that follows.
            Control[] excludeControl = new Control[] { btnFind, devGridControl1,repOfficeFilter1, dgDetail,
                txtOverDiscount,txtNormalDiscount,sltSupply,sltCustomer
            };
            switch (currentEditStatus)
            {
                // Browse mode: editors are read-only, while the list grid and the search button
                // stay usable.
                case EditStatus.Browser:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, false, excludeControl);
                    GenericCommon.SetControlStatus(this.tableLayoutPanel2.Controls, false, excludeControl);
                    devGridControl1.Enabled = true;
                    btnFind.Enabled = true;
                    gvDetail.OptionsBehavior.Editable = false;
                    txtNormalDiscount.ReadOnly = true;
                    txtOverDiscount.ReadOnly = true;
                    GenericCommon.SetButtonEditReadOnly(sltSupply, true);
                    GenericCommon.SetButtonEditReadOnly(sltCustomer, true);
                    break;
                // New mode: everything is editable, including supplier and channel, and the list
                // is disabled so focus cannot move away mid-edit.
                case EditStatus.New:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, excludeControl);
                    GenericCommon.SetControlStatus(this.tableLayoutPanel2.Controls, true, excludeControl);
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    gvDetail.OptionsBehavior.Editable = true;
                    txtNormalDiscount.ReadOnly = false;
                    txtOverDiscount.ReadOnly = false;
                    GenericCommon.SetButtonEditReadOnly(sltSupply, false);
                    GenericCommon.SetButtonEditReadOnly(sltCustomer, false);
                    break;
                // Edit mode is the same as New except that supplier and channel stay locked,
                // because that pair identifies the record and the duplicate check in
                // CheckBeforeSave runs only for new records.
                case EditStatus.Edit:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, excludeControl);
                    GenericCommon.SetControlStatus(this.tableLayoutPanel2.Controls, true, excludeControl);
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    gvDetail.OptionsBehavior.Editable = true;
                    txtNormalDiscount.ReadOnly = false;
                    txtOverDiscount.ReadOnly = false;
                    GenericCommon.SetButtonEditReadOnly(sltSupply, true);
                    GenericCommon.SetButtonEditReadOnly(sltCustomer, true);
                    break;
            }
        }

        /// <summary>
        /// Loads one policy into _DsMain. A non-empty id is used directly; otherwise the ID comes
        /// from the focused list row. When the list is empty, Guid.Empty is queried.
        /// </summary>
        private void ShowData(Guid id)
        {
            Guid billID = Guid.Empty;

            if (id != Guid.Empty)
                billID = id;
            else
            {
                if (devGridView1.RowCount > 0)
                    billID = ConvertService.ConvertToGuid(devGridView1.GetFocusedRowCellValue(BILLID));
            }

            DataSet dsTemp = SupplyBalancePolicy.SelectByID(billID);
            dsTemp.Tables[0].TableName = MAINTABLE;

            // First load: the fetched dataset is copied and the editors are bound to it.
            // SetDataBinding must run only once, because adding the same bindings twice would
            // throw.
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = dsTemp.Copy();
                SetDataBinding();
                if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
                    rgType.SelectedIndex = ConvertService.ConvertToInt(_DsMain.Tables[MAINTABLE].Rows[0]["Type"]);
            }
            else
            {
                // Later loads copy values into the existing row 0 so the bindings stay attached.
                // If the query returns no main row, the previous values stay on screen.
                if (dsTemp.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow tempRow = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(tempRow);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], dsTemp.Tables[MAINTABLE].Rows[0]);
                    rgType.SelectedIndex = ConvertService.ConvertToInt(_DsMain.Tables[MAINTABLE].Rows[0]["Type"]);
                }
            }

            // Adds a computed total once. The expression becomes
            // ISNULL(Month1,0)+...+ISNULL(Month12,0) after the trailing plus is trimmed, so
            // Month1=5 with the other months empty gives 5.
            if (!_DsMain.Tables[DETAILTABLE].Columns.Contains("Quantity"))
            {
                string strExpr = "";

                for (int i = 1; i <= 12; i++)
                {
                    strExpr += string.Format("ISNULL(Month{0},0)+", i);
                }
                _DsMain.Tables[DETAILTABLE].Columns.Add("Quantity", typeof(decimal), strExpr.TrimEnd(new char[] { '+' }));
            }

            // The detail rows are replaced by merging into the same table instead of swapping in a
            // new one, so the computed column and the grid binding remain.
            _DsMain.Tables[DETAILTABLE].Clear();
            _DsMain.Tables[DETAILTABLE].Merge(dsTemp.Tables[DETAILTABLE]);
            dgDetail.DataSource = _DsMain.Tables[DETAILTABLE];

            ShowOperatInfo();
            // Accepting the changes marks the freshly loaded data as Unchanged, so a later
            // RejectChanges on cancel goes back to this state.
            _DsMain.AcceptChanges();
        }

        /// <summary>
        /// Opens the goods picker and writes the chosen goods number and name into the focused
        /// detail row. If that number is already present, it reports the row and focuses it
        /// instead.
        /// </summary>
        private void EnterToGetGoodsIDNew()
        {
            string strGoods_no = "";//交货备货单中的 货号


            FormFilterTableGoods frm = new FormFilterTableGoods();
            frm.FormID = "AcceptGoods";
            frm.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");

            frm.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");

            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            strGoods_no = ConvertService.ConvertToString(frm.DataRowReturn["GoodsID"]);
            ///重复处理
            int intCurrentRow = 0;

            intCurrentRow = BusinessCommon.LocateRowByMultipleValues((DataTable)dgDetail.DataSource,
                new string[] { "Goods_No" }, new string[] { strGoods_no });
            if (intCurrentRow >= 0)
            {
                // The 0 in the message is replaced with the 1-based row number; a match at index 2
                // shows row 3.
                string strMessage = LanguageManager.GetLanguage("", "SameGoodsIDLine",
                    "货号重复\n行号:0").Replace("0", (intCurrentRow + 1).ToString());
                BusinessCommon.ShowMessage(strMessage, "");
                gvDetail.FocusedRowHandle = intCurrentRow;
                return;
            }

            gvDetail.SetFocusedRowCellValue("Goods_No", strGoods_no);
            gvDetail.SetFocusedRowCellValue("Goods_Name", ConvertService.ConvertToString(frm.DataRowReturn["GoodsName"]));
            gvDetail.FocusedColumn = gvDetail.Columns["Quantity"];
        }

        private void InitControl()
        {
            // Fills the supplier and channel pickers with the entries available to the current
            // user.
            BusinessCommon.InitSelectSupplier(GlobalObject.UserID, true, null, sltSupply, null);
            BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, sltCustomer, null);

            // Settlement day choices are the integers 1 to 31. The combo box does not allow typed
            // text, so only these values can be chosen.
            for (int i = 1; i <= 31; i++)
            {
                cboxBalanceDay.Properties.Items.Add(i);
            }
        }

        /// <summary>
        /// 状态栏工具条设置
        /// </summary>
        private void InitStatusBar()
        {
            // Each field gets a caption item and an empty value item beside it. The toolbar
            // manager fills the values later through SetBarItemStatus.
            BarStaticItem barItem = null;
            barItem = _BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "操作员:"),
                null, null, StatusbarItems.Operator);
            barItem = _BarManager.InsertToolBarItem(this.barStatus, "",
               null, null, StatusbarItems.OperatorValue);

            barItem = _BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "录入日期:"),
                null, null, StatusbarItems.ConfirmDate);
            barItem = _BarManager.InsertToolBarItem(this.barStatus, "",
               null, null, StatusbarItems.ConfirmDateValue);

            barItem = _BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "审核人:"),
                null, null, StatusbarItems.Auditor);
            // Starts a visual group so the audit fields sit apart from the operator fields.
            barItem.Links[0].BeginGroup = true;
            barItem = _BarManager.InsertToolBarItem(this.barStatus, "",
               null, null, StatusbarItems.AuditorValue);

            barItem = _BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "审核日期:"),
                null, null, StatusbarItems.AuditDate);
            barItem = _BarManager.InsertToolBarItem(this.barStatus, "",
               null, null, StatusbarItems.AuditDateValue);
        }

        /// <summary>
        /// 操作员信息显示
        /// </summary>
        private void ShowOperatInfo()
        {
            // Only refreshes the bar items for the current state; the operator and date values are
            // filled by the toolbar manager.
            _BarManager.SetBarItemStatus(CurrentEditStatus);
        }

		/// <summary>
		/// 数据绑定
		/// </summary>
		private void SetDataBinding()
		{
            // Binds the header editors to the main table. The binding manager follows row 0, which
            // is why the rest of the form keeps exactly one main row.
            DataTable dtTemp = _DsMain.Tables[MAINTABLE];

            this.sltSupply.DataBindings.Add("Display", dtTemp, "Supply_Abv");
            this.sltSupply.DataBindings.Add("Value", dtTemp, "Supply_No");
            this.sltCustomer.DataBindings.Add("Display", dtTemp, "CustomerAbbrev");
            this.sltCustomer.DataBindings.Add("Value", dtTemp, "Customer_ID");
            
            this.txtMinAmount.DataBindings.Add("EditValue", dtTemp, "MinAmount");
            this.txtNormalDiscount.DataBindings.Add("Value", dtTemp, "NormalDiscount");
            this.txtOverDiscount.DataBindings.Add("Value", dtTemp, "OverDiscount");
            this.chkNaturalMonth.DataBindings.Add("EditValue", dtTemp, "NaturalMonth");
            this.cboxBalanceDay.DataBindings.Add("EditValue", dtTemp, "BalanceDay");
        }

        /// <summary>
        /// 清除空值
        /// </summary>
        private void ClearEmpty()
        {
            // Loops backwards because removing a row shifts the indexes of the rows after it.
            // Detail rows with a blank Year count as unused lines and are dropped before saving.
            for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = _DsMain.Tables[DETAILTABLE].Rows[i];
                // Reading a field of a deleted row throws, so such rows are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (ConvertService.ConvertToString(dr["Year"]).Trim() == "")
                {
                    _DsMain.Tables[DETAILTABLE].Rows.Remove(dr);
                }
            }
        }

        /// <summary>
        /// 通过ID标识获取标签名
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetCaption(string id)
        {
            // Looks up a caption in this form's language module by its key.
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }
       
        #endregion

        /// <summary>
        /// 光标进入时显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData(Guid.Empty);
        }

        #region Tool bar

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // Moving focus away makes the editor that had focus commit its value, and PostEditor
            // does the same for a cell being edited in the detail grid.
            txtOverDiscount.Focus();
            gvDetail.PostEditor();
            ClearEmpty();
                        
            // Pushes the values from the bound editors into row 0 so the checks and the save see
            // what is on screen.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            if (!CheckBeforeSave())
                return;

            DataRow MainRow = _DsMain.Tables[MAINTABLE].Rows[0];
            // The radio group is not data-bound, so its index is copied into the row by hand (0 or
            // 1).
            MainRow["Type"] = rgType.SelectedIndex;

            bool isEdit = false;

            if (CurrentEditStatus == EditStatus.Edit)
            {
                isEdit = true;
                BusinessCommon.SetModi_OperatorAndDate(MainRow);
            }

            _DsMain.AcceptChanges();
            // Read before the status is reset so the new list row can be keyed by this ID.
            Guid idTemp = ConvertService.ConvertToGuid(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]);

            //保存入库

            SupplyBalancePolicy.Save(_DsMain, isEdit,
                ConvertService.ConvertToGuid(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]),
                GlobalObject.UserID);

            // A new record is appended to the list with its key, supplier and channel columns, and
            // the list then moves to its last row.
            if (CurrentEditStatus == EditStatus.New)
            {
                DataTable dtList = BusinessCommon.BillListAddNewRow(DataSource, ConvertService.ConvertToString(idTemp), BILLID,
                               typeof(SupplyBalancePolicy),
                               new string[] { BILLID, "Supply_No", "Supply_Abv", "Customer_ID", "CustomerAbbrev" },
                               new object[] { idTemp, sltSupply.Value, sltSupply.Display, sltCustomer.Value, sltCustomer.Display });
                if (dtList != null)
                    DataSource = dtList;
                devGridView1.MoveLast();
            }

            // Returns to browse mode and logs the save, but only after the write has completed.
            CurrentEditStatus = EditStatus.Browser;
            SetControlStatus(CurrentEditStatus);

            BusinessCommon.RecordOperateLogData((Int16)0, FileName, ModuleName, "保存", "", "");
        }


        /// <summary>
        /// 保存之前对控件检测是否合法
        /// </summary>
        /// <returns>检测结果</returns>
        private bool CheckBeforeSave()
        {
            // Checks run in order and stop at the first failure, moving focus to the field at
            // fault.
            if (!GenericCommon.ValidatControls(this.tableLayoutPanel1.Controls))
                return false;
            if (!GenericCommon.ValidatControls(this.tableLayoutPanel2.Controls))
                return false;
            if (sltSupply.Value.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "供应商不能为空！"), "");
                this.sltSupply.Focus();
                return false;
            }
            if (sltCustomer.Value.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "渠道不能为空！"), "");
                this.sltCustomer.Focus();
                return false;
            }
            // The supplier and channel pair must be unique, but this is checked only for new
            // records because Edit mode locks both fields.
            if (CurrentEditStatus == EditStatus.New && SupplyBalancePolicy.Exists(sltSupply.Value, sltCustomer.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "同一供应商、渠道不能重复！"), "");
                return false;
            }
            if (txtMinAmount.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "保底金额不能为空！"), "");
                this.txtMinAmount.Focus();
                return false;
            }
            if (txtNormalDiscount.Value == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "正常扣点不能为空！"), "");
                this.txtNormalDiscount.Focus();
                return false;
            }
            if (txtOverDiscount.Value == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "超额扣点不能为空！"), "");
                this.txtOverDiscount.Focus();
                return false;
            }
            // The settlement day is required unless natural-month settlement is ticked, which is
            // the same rule chkNaturalMonth_CheckedChanged applies to the combo box.
            if (chkNaturalMonth.Checked == false && cboxBalanceDay.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择结算日期！"), "");
                this.cboxBalanceDay.Focus();
                return false;
            }

            // Fills the shared static parameters just before the generic validator runs against
            // the main table.
            Parameters.ModuleID = MAINTABLE; Parameters.Form = this;
            Parameters.DsMain = _DsMain; Parameters.LanguageModuleID = MAINTABLE;
            return Validator.ValidateForSave(Parameters, _DsMain.Tables[MAINTABLE]);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // A policy whose supplier and channel already have balance records cannot be deleted.
            if (HSupplyBalance.Exists(sltSupply.Value, sltCustomer.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已有结存，不能删除"), "");
                return;
            }
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"),
               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The operation is logged before the delete, so the entry is written even if the
                // delete call then fails.
                DataRow MainRow = _DsMain.Tables[MAINTABLE].Rows[0];
                
                BusinessCommon.RecordOperateLogData((Int16)0, FileName, ModuleName, "删除", "", "");

                SupplyBalancePolicy.DeleteByID(ConvertService.ConvertToGuid(MainRow[BILLID]),
                    GlobalObject.UserID);

                // Removes the matching row from the list, if it is found, so the list matches the
                // database.
                int intReturnRow = devGridView1.LocateByValue(0,
                    devGridView1.Columns[BILLID], MainRow[BILLID]);

                if (intReturnRow >= 0)
                {
                    devGridView1.DeleteRow(intReturnRow);
                }
                // After the dataset is cleared, ShowData loads whichever list row now has focus,
                // or an empty query if the list is empty.
                _DsMain.Clear();
                _DsMain.AcceptChanges();
                ShowData(Guid.Empty);
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // On first use there is no dataset yet. ShowData creates it and its bindings so the
            // rows below have a table to go into.
            if (_DsMain == null)
            {
                ShowData(Guid.Empty);
            }
            SetControlStatus(EditStatus.New);
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.xtraTabControl2.SelectedTabPageIndex = 0;
            // Replaces any loaded record with a single new row holding a fresh ID and defaults:
            // unticked natural month, type 0, and zero amount and rates.
            _DsMain.Tables[MAINTABLE].Rows.Clear(); 
            DataRow MainRow = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(MainRow);

            _DsMain.Tables[DETAILTABLE].Clear();
            MainRow[BILLID] = Guid.NewGuid();
            MainRow["NaturalMonth"] = false;
            MainRow["Type"] = 0;
            MainRow["MinAmount"] = 0;
            MainRow["NormalDiscount"] = 0;
            MainRow["OverDiscount"] = 0;
            this.rgType.SelectedIndex = 0;

            // This must come after the main row exists, because gvDetail_InitNewRow copies the
            // main row's ID into the new detail line.
            gvDetail.AddNewRow();

            this.sltSupply.Focus();

            ShowOperatInfo();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            // As with delete, a policy that already has balance records cannot be modified.
            if (HSupplyBalance.Exists(sltSupply.Value, sltCustomer.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已有结存，不能修改"), "");
                return;
            }
            CurrentEditStatus = EditStatus.Edit;
            SetControlStatus(CurrentEditStatus);

            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                // Records the current user as modifier when that column exists; the save later
                // sets both modifier and date.
                if (_DsMain.Tables[MAINTABLE].Columns.Contains("Modi_Operator"))
                    _DsMain.Tables[MAINTABLE].Rows[0]["Modi_Operator"] = GlobalObject.UserID;
            }

            ShowOperatInfo();
            this.xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "", "数据未保存，是否撤消？"), LanguageManager.GetLanguage(LanguageModuleID, "", "提示"),
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                CurrentEditStatus = EditStatus.Browser;
                SetControlStatus(CurrentEditStatus);
                // Undoes edits made since the last AcceptChanges, then reloads from the focused
                // list row to refresh the detail grid.
                _DsMain.RejectChanges();
                ShowData(Guid.Empty);
            }
        }
        #endregion

        #region other events
        /// <summary>
        /// 列表数据源发生改变时重新设置字段标题及宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs whenever a search or a save replaces the list, so captions, the hidden key
            // column and the column widths are set again.
            GenericCommon.GridViewSetCaption(devGridView1, "", new string[] { BILLID, "Customer_ID", "CustomerAbbrev", "Supply_No", "Supply_Abv" },
                new string[] { "编号", "渠道编号", "渠道简称", "供应商编号", "供应商简称" });
            devGridView1.Columns[BILLID].Visible = false;
            devGridView1.BestFitColumns();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Replaces the list with the first table of the search result for the filter panel's
            // criteria.
            base.DataSource = SupplyBalancePolicy.Find(repOfficeFilter1.GetFilter()).Tables[0];
            

        }

        /// <summary>
        /// Order matters: the toolbar manager is created before the status bar and control state
        /// use it, and the form opens on the list tab.
        /// </summary>
        private void SupplyBalancePolicyForm_Load(object sender, EventArgs e)
        {
            ToolbarSetting();
            InitControl();
            InitStatusBar();
            CurrentEditStatus = EditStatus.Browser;
            SetControlStatus(CurrentEditStatus);
            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }

        private void gvDetail_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Links each new detail line to the current main row through the shared key column.
            this.gvDetail.SetRowCellValue(e.RowHandle, BILLID, _DsMain.Tables[MAINTABLE].Rows[0][BILLID]);
        }

        /// <summary>
        /// Only Goods_No cells are checked, and only when the user changed the value; an empty
        /// value is allowed.
        /// </summary>
        private void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DataRow MainRow = gvDetail.GetFocusedDataRow();

            #region [货号]

            if (gvDetail.FocusedColumn.FieldName == "Goods_No")
            {
                if (gvDetail.EditingValueModified == false)
                {
                    return;
                }
                string strGoods_no = ConvertService.ConvertToString(e.Value);
                if (string.IsNullOrEmpty(strGoods_no))
                    return;

                //判断货号是否存在
                bool IsExiste = Goods.IsExistByCustBrand("", GlobalObject.UserID, strGoods_no);
                // An unknown goods number closes the editor without keeping the value.
                if (!IsExiste)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no"), "");
                    gvDetail.HideEditor();
                    return;
                }

                //判断重复
                int intCurrentRow = 0;

                intCurrentRow = BusinessCommon.LocateRowByMultipleValues(
                    (DataTable)dgDetail.DataSource,
                    new string[] { "Goods_No" }, new string[] { strGoods_no });

                // If another row already has this number, the editor is closed and focus moves to
                // that row.
                if (intCurrentRow >= 0)
                {
                    string strMessage = LanguageManager.GetLanguage("", "SameGoodsIDLine",
                        "货号重复\n行号:0").Replace("0", (intCurrentRow + 1).ToString());
                    gvDetail.HideEditor();
                    BusinessCommon.ShowMessage(strMessage, "");

                    gvDetail.FocusedRowHandle = intCurrentRow;
                    return;
                }

                // Takes the goods name from the first row of the lookup, which the existence check
                // above is relied on to provide.
                DataTable dtGoods = Goods.SelectByID(strGoods_no).Tables["Goods"];

                gvDetail.SetFocusedRowCellValue("Goods_Name", dtGoods.Rows[0]["Goods_Name"]);
            }
            #endregion
        }

        private void dgDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // Captions are set through the language manager, and the key and auto-ID columns are
            // hidden.
            if (dgDetail.DataSource != null)
            {
                LanguageManager.GridViewSetCaption(gvDetail, LanguageModuleID,
                    new string[] { "Year", "Month1", "Month2", "Month3", "Month4", "Month5", "Month6", "Month7", "Month8", "Month9", "Month10", "Month11", "Month12","Quantity" },
                    new string[] { "年份", "1月", "2月", "3月", "4月", "5月", "6月", "7月", "8月", "9月", "10月", "11月", "12月","合计" });
                gvDetail.Columns[BILLID].Visible = false;
                gvDetail.Columns["AutoID"].Visible = false;


                // Year accepts exactly four digits. IgnoreMaskBlank lets it be left empty, and
                // ClearEmpty drops such rows on save.
                RepositoryItemTextEdit riteAmount = new RepositoryItemTextEdit();
                riteAmount.Mask.UseMaskAsDisplayFormat = true;
                riteAmount.Mask.MaskType = MaskType.RegEx;
                riteAmount.Mask.EditMask = @"\d{4}";
                riteAmount.MaxLength = 4;
                riteAmount.Mask.IgnoreMaskBlank = true;

                gvDetail.Columns["Year"].ColumnEdit = riteAmount;

                // One editor is shared by every column whose field name contains Month, and it
                // allows up to eight digits.
                riteAmount = new RepositoryItemTextEdit();
                riteAmount.Mask.UseMaskAsDisplayFormat = true;
                riteAmount.Mask.MaskType = MaskType.RegEx;
                riteAmount.Mask.EditMask = @"\d{0,8}";
                riteAmount.MaxLength = 8;

                for (int i = 0; i < this.gvDetail.Columns.Count; i++)
                {
                    if (gvDetail.Columns[i].FieldName.IndexOf("Month") >= 0)
                    {
                        this.gvDetail.Columns[i].ColumnEdit = riteAmount;
                    }
                }
            }
        }

        private void sltCostAccountNo_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ticking natural-month settlement clears and disables the day. Unticking enables it again
        /// only outside browse mode, so browse mode stays read-only.
        /// </summary>
        private void chkNaturalMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNaturalMonth.Checked)
            {
                cboxBalanceDay.SelectedIndex = -1;
                cboxBalanceDay.Enabled = false;
            }
            else if(this.CurrentEditStatus != EditStatus.Browser)
            {
                cboxBalanceDay.Enabled = true;
            }
        }

        private void sltCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the channel picker goes to the settlement tab and focuses the guaranteed
            // amount.
            if (e.KeyCode == Keys.Return)
            {
                this.xtraTabControl2.SelectedTabPageIndex = 0;
                this.txtMinAmount.Focus();
            }
        }

        private void gvDetail_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Replaces the default error text when a Year value does not fit its four-digit mask.
            if (gvDetail.FocusedColumn.FieldName == "Year")
            {
                e.ErrorText = "年份四位整数";
            }
        }

        private void xtraTabControl2_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // On the target tab in an editable state, focus goes to the grid and an editor opens
            // in the Year column, ready for input.
            if (this.xtraTabControl2.SelectedTabPageIndex == 1 && this.gvDetail.Editable)
            {
                // The simulated Down key is queued and reaches the grid after it takes focus.
                System.Windows.Forms.SendKeys.Send("{DOWN}");
                dgDetail.Select();
                gvDetail.FocusedColumn = gvDetail.Columns["Year"];
                gvDetail.ShowEditor(); 
            }
        }

        #region others
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only when called from Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
        /// Required method for Designer support - do not modify, the contents of this method with the code editor.
        /// Designer支持所需的方法 - 不要使用代码编辑器修改此方法的内容
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplyBalancePolicyForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.repOfficeFilter1 = new Torvoza.Eip.SupplyBalancePolicyFilter();
            this.sltSupply = new Torvoza.Controls.SelectControl();
            this.sltCustomer = new Torvoza.Controls.SelectControl();
            this.dgDetail = new Torvoza.Controls.DevGridControl();
            this.gvDetail = new Torvoza.Controls.DevGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMinAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtNormalDiscount = new Torvoza.Controls.PercentEditControl();
            this.txtOverDiscount = new Torvoza.Controls.PercentEditControl();
            this.cboxBalanceDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgType = new DevExpress.XtraEditors.RadioGroup();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkNaturalMonth = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxBalanceDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaturalMonth.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.repOfficeFilter1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(0, 347);
            this.panelControl1.Size = new System.Drawing.Size(809, 85);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Size = new System.Drawing.Size(809, 432);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(815, 461);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(809, 432);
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
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 30;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // repOfficeFilter1
            // 
            this.repOfficeFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.repOfficeFilter1.Location = new System.Drawing.Point(2, 2);
            this.repOfficeFilter1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repOfficeFilter1.Name = "repOfficeFilter1";
            this.repOfficeFilter1.Size = new System.Drawing.Size(805, 51);
            this.repOfficeFilter1.TabIndex = 31;
            // 
            // sltSupply
            // 
            this.sltSupply.CurrentRow = null;
            this.sltSupply.DataSource = null;
            this.sltSupply.Display = "";
            this.sltSupply.DisplayMember = "";
            this.sltSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sltSupply.EditValue = "";
            this.sltSupply.EnterMoveNextControl = true;
            this.sltSupply.Location = new System.Drawing.Point(76, 3);
            this.sltSupply.Name = "sltSupply";
            this.sltSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.sltSupply.Separator = "/";
            this.sltSupply.Size = new System.Drawing.Size(194, 20);
            this.sltSupply.TabIndex = 0;
            this.sltSupply.Value = "";
            this.sltSupply.ValueMember = "";
            this.sltSupply.Validated += new System.EventHandler(this.sltCostAccountNo_Validated);
            // 
            // sltCustomer
            // 
            this.sltCustomer.CurrentRow = null;
            this.sltCustomer.DataSource = null;
            this.sltCustomer.Display = "";
            this.sltCustomer.DisplayMember = "";
            this.sltCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sltCustomer.EditValue = "";
            this.sltCustomer.Location = new System.Drawing.Point(337, 3);
            this.sltCustomer.Name = "sltCustomer";
            this.sltCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, false)});
            this.sltCustomer.Separator = "/";
            this.sltCustomer.Size = new System.Drawing.Size(194, 20);
            this.sltCustomer.TabIndex = 1;
            this.sltCustomer.Value = "";
            this.sltCustomer.ValueMember = "";
            this.sltCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sltCustomer_KeyDown);
            // 
            // dgDetail
            // 
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 0);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(803, 346);
            this.dgDetail.TabIndex = 36;
            this.dgDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.dgDetail.DataSourceChanged += new System.EventHandler(this.dgDetail_DataSourceChanged);
            // 
            // gvDetail
            // 
            this.gvDetail.AllowAddRow = true;
            this.gvDetail.AllowDeleteRow = true;
            this.gvDetail.AllowSetEditColumnColor = true;
            this.gvDetail.DisplayZeros = false;
            this.gvDetail.GridControl = this.dgDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsBehavior.Editable = false;
            this.gvDetail.OptionsCustomization.AllowSort = false;
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsSelection.InvertSelection = true;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.ShowDeleteMessage = true;
            this.gvDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvDetail_InitNewRow);
            this.gvDetail.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvDetail_InvalidValueException);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 53);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(805, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(809, 57);
            this.panelControl3.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(805, 53);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "基本资料";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.sltCustomer, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.sltSupply, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(801, 29);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "供应商编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(276, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "渠道编号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 57);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(809, 375);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(803, 346);
            this.xtraTabPage3.Text = "结算方式";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.txtMinAmount, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtNormalDiscount, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtOverDiscount, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboxBalanceDay, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.rgType, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label6, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkNaturalMonth, 6, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(803, 61);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // txtMinAmount
            // 
            this.txtMinAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMinAmount.EnterMoveNextControl = true;
            this.txtMinAmount.Location = new System.Drawing.Point(304, 6);
            this.txtMinAmount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtMinAmount.Name = "txtMinAmount";
            this.txtMinAmount.Properties.Mask.EditMask = "\\d{0,8}";
            this.txtMinAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txtMinAmount.Size = new System.Drawing.Size(173, 20);
            this.txtMinAmount.TabIndex = 2;
            // 
            // txtNormalDiscount
            // 
            this.txtNormalDiscount.AllowNegative = false;
            this.txtNormalDiscount.Digit = 0;
            this.txtNormalDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNormalDiscount.Location = new System.Drawing.Point(64, 35);
            this.txtNormalDiscount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtNormalDiscount.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtNormalDiscount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNormalDiscount.Name = "txtNormalDiscount";
            this.txtNormalDiscount.ReadOnly = false;
            this.txtNormalDiscount.Size = new System.Drawing.Size(173, 21);
            this.txtNormalDiscount.TabIndex = 4;
            this.txtNormalDiscount.Value = "";
            // 
            // txtOverDiscount
            // 
            this.txtOverDiscount.AllowNegative = false;
            this.txtOverDiscount.Digit = 0;
            this.txtOverDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOverDiscount.Location = new System.Drawing.Point(304, 35);
            this.txtOverDiscount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtOverDiscount.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtOverDiscount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOverDiscount.Name = "txtOverDiscount";
            this.txtOverDiscount.ReadOnly = false;
            this.txtOverDiscount.Size = new System.Drawing.Size(173, 21);
            this.txtOverDiscount.TabIndex = 5;
            this.txtOverDiscount.Value = "";
            // 
            // cboxBalanceDay
            // 
            this.cboxBalanceDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboxBalanceDay.EnterMoveNextControl = true;
            this.cboxBalanceDay.Location = new System.Drawing.Point(532, 35);
            this.cboxBalanceDay.Name = "cboxBalanceDay";
            this.cboxBalanceDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxBalanceDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxBalanceDay.Size = new System.Drawing.Size(173, 20);
            this.cboxBalanceDay.TabIndex = 6;
            // 
            // rgType
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.rgType, 2);
            this.rgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgType.EditValue = 0;
            this.rgType.Location = new System.Drawing.Point(3, 3);
            this.rgType.Name = "rgType";
            this.rgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "保底生意额"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "保底结算额")});
            this.rgType.Size = new System.Drawing.Size(234, 26);
            this.rgType.TabIndex = 37;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(267, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 32);
            this.label3.TabIndex = 38;
            this.label3.Text = "金额";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(3, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 38;
            this.label4.Text = "正常扣点";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(243, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 25);
            this.label5.TabIndex = 38;
            this.label5.Text = "超额扣点";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(483, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 25);
            this.label6.TabIndex = 38;
            this.label6.Text = "结算日";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkNaturalMonth
            // 
            this.chkNaturalMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNaturalMonth.Location = new System.Drawing.Point(711, 35);
            this.chkNaturalMonth.Name = "chkNaturalMonth";
            this.chkNaturalMonth.Properties.Caption = "自然月结算";
            this.chkNaturalMonth.Size = new System.Drawing.Size(87, 19);
            this.chkNaturalMonth.TabIndex = 7;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dgDetail);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(803, 346);
            this.xtraTabPage4.Text = "业绩目标";
            // 
            // SupplyBalancePolicyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 519);
            this.KeyPreview = true;
            this.Name = "SupplyBalancePolicyForm";
            this.Text = "供应商结算政策";
            this.Load += new System.EventHandler(this.SupplyBalancePolicyForm_Load);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxBalanceDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNaturalMonth.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The shared instance behind the static Parameters property, created once per application
        /// domain.
        /// </summary>
        private static ValidatorParameters _Parameters = new ValidatorParameters();
        #endregion

       #endregion
    }
}
