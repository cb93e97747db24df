/*
 * Loads, edits and saves supplier activity settlement policy bills through one shared DataSet,
 * _DsMain, which holds a main table and six child tables: times, weeks, days, customers, goods and
 * discounts. ShowData fetches a bill by ID and fills _DsMain. The main row feeds the editors
 * through data bindings, and SetDatasource pushes the child tables into the multi-select editors,
 * the time text, the two condition controls and the discount grid. Toolbar handlers run a
 * New/Modify/Save/Cancel/Delete/Post cycle, and SetControlStatus switches which controls are
 * editable for each state. SupplyBalancePolicyForm_Load must run ToolbarSetting first, because
 * InitStatusBar, SetControlStatus and ShowOperatInfo all use the _BarManager it creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public partial class SupplyActiveBalancePolicyForm : FormBillNormal
    {

        /// <summary>
        /// Created by the first ShowData call as a copy of the server result. The editors are bound
        /// to its MAINTABLE table only once, so later loads copy values into this same DataSet
        /// instead of replacing it.
        /// </summary>
        private DataSet _DsMain;
        //全局
        ToolbarManager _BarManager = null;

        //用到的表名
        const string MAINTABLE = "SupplyActiveBalancePolicy";
        /// <summary>
        /// Used both as the key column name in every table and as the bill ID that the condition
        /// controls and TimeSelect are given.
        /// </summary>
        const string BILLID = "SupplyActiveBalancePolicyID";
        /// <summary>
        /// The child table names below must match tables returned by
        /// SupplyActiveBalancePolicy.SelectByID, because ShowData looks each one up by name in that
        /// result and in _DsMain.
        /// </summary>
        const string TIMETABLE = "SupplyActiveBalancePolicyTime";
        const string WEEKTABLE = "SupplyActiveBalancePolicyWeek";
        const string DAYTABLE = "SupplyActiveBalancePolicyDay";
        const string CUSTOMERTABLE = "SupplyActiveBalancePolicyCustomer";
        const string GOODSTABLE = "SupplyActiveBalancePolicyGoods";
        /// <summary>
        /// Rows here are keyed by GroupID and carry a Discount column; dgDetail displays this
        /// table, and AddData and DeleteData edit it.
        /// </summary>
        const string DISCOUNTTABLE = "SupplyActiveBalancePolicyAdd";

        /// <summary>
        /// Static, so every open instance of this form shares one ValidatorParameters.
        /// CheckBeforeSave overwrites its fields just before each validation.
        /// </summary>
        public static ValidatorParameters Parameters
        {
            get
            {
                return SupplyActiveBalancePolicyForm._Parameters;
            }
            set
            {
                SupplyActiveBalancePolicyForm._Parameters = value;
            }
        }
        static ValidatorParameters _Parameters = new ValidatorParameters();

        /// <summary>
        /// ModuleName and FileName are passed to every RecordOperateLogData call in this form.
        /// </summary>
        private const string ModuleName = "供应商活动结算政策";
        private const string FileName = "Torvoza.Eip.MarketBalance.dll";

        /// <summary>
        /// Module key for the LanguageManager lookups of the status bar captions and the cancel
        /// prompt.
        /// </summary>
        string LanguageModuleID = "SupplyActiveBalancePolicy";//语言模块号
        //************************************* Functions *************************************//
        public SupplyActiveBalancePolicyForm()
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();

            // Both condition controls get the key column name before any data reaches them.
            this.selectConditionCustomer.BillID = BILLID;
            this.selectConditionGoods.BillID = BILLID;

            // SupplyBalancePolicyForm_Load later sets this index back to 0, so the form still
            // opens on the first tab.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            ((GridView)this.devGridView1).FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            // Fires when btnFind or a save replaces the list's DataSource, so the list captions
            // are applied again after every reload.
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);


            // Moving the focus in the goods condition grid filters the discount grid to the
            // focused group.
            this.selectConditionGoods.gvCustomerCondition.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvCustomerCondition_FocusedRowChanged);

            // The goods condition control reports "Add" or "Delete" in e.ObjectValue.
            // promoGoodsCondition1_Click turns that into one discount row added or removed.
            this.selectConditionGoods.Click += new EventHandler<Torvoza.Common.CommonEventArgs>(promoGoodsCondition1_Click);
        }




        /// <summary>
        /// Creates _BarManager and wires the six toolbar items. Every later call through
        /// _BarManager depends on this method having run.
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            _BarManager.InitToolbarBase2();
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarPost_Click);
        }

        //设置控件状态
        private void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // The toolbar state is set before CurrentEditStatus, so that both match the requested
            // state when this method returns.
            this._BarManager.SetBarItemStatus(currentEditStatus);
            this.CurrentEditStatus = currentEditStatus;
            // These controls are handed to GenericCommon.SetControlStatus along with the table's
            // controls. Of them, only the ID box and the Posted and Cancel checks sit in
            // tableLayoutPanel1, and the designer already makes those three read-only.
            IEnumerable<System.Windows.Forms.Control> notChangeCtrls = new System.Windows.Forms.Control[]{this.btnFind,
                                                                                                        this.devGridControl1,
                                                                                                        this.repOfficeFilter1,
                                                                                                        this.selectConditionCustomer,
                                                                                                        this.selectConditionGoods,
                                                                                                        this.dgDetail,
                                                                                                        this.chkCancel,
                                                                                                        this.chkPosted,
                                                                                                        this.txtSupplyActiveBalancePolicyID
                                                                                                       };
            switch (currentEditStatus)
            {
                // Browsing state: the header editors and the condition controls are locked, while
                // the list grid and the Find button stay usable so the user can pick another bill.
                case FormBill.EditStatus.Default:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, false, notChangeCtrls);
                    this.devGridControl1.Enabled = true;
                    this.btnFind.Enabled = true;

                    this.gvDetail.OptionsBehavior.Editable = false;
                    this.selectConditionCustomer.SetControlStatus(false);
                    this.selectConditionGoods.SetControlStatus(false);
                    break;
                // AddNew and Edit lock the list grid and the Find button. This keeps the user from
                // moving the focus in the list, which would call ShowData and overwrite the bill
                // being edited.
                case FormBill.EditStatus.AddNew:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, notChangeCtrls);
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;
                    this.gvDetail.OptionsBehavior.Editable = true;
                    this.selectConditionCustomer.SetControlStatus(true);
                    this.selectConditionGoods.SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Edit:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, notChangeCtrls);
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;
                    this.gvDetail.OptionsBehavior.Editable = true;
                    this.selectConditionCustomer.SetControlStatus(true);
                    this.selectConditionGoods.SetControlStatus(true);
                    break;
            }

        }

        //显示数据
        private void ShowData(string id)
        {
            // Picks the bill to load. A non-empty id wins; otherwise the list's focused row
            // supplies it. If the list is empty, "" is passed to SelectByID.
            string billid = "";
            if (id != "")
            {
                billid = id;
            }
            else
            {
                if (this.devGridView1.RowCount > 0)
                {
                    billid = ConvertService.ConvertToString(this.devGridView1.GetFocusedRowCellValue(BILLID));
                }
            }
            // The first table is renamed to MAINTABLE, so the by-name lookups below and the
            // bindings find it.
            DataSet ds = SupplyActiveBalancePolicy.SelectByID(billid);
            ds.Tables[0].TableName = MAINTABLE;
            // First load: the whole result is copied and the bindings are created, which happens
            // once for the life of the form.
            if (this._DsMain == null || this._DsMain.Tables[MAINTABLE] == null)
            {
                this._DsMain = ds.Copy();
                SetDataBinding();
            }
            else
            {
                // On later loads, an empty result leaves the existing main row as it is. A
                // non-empty result is copied into row 0, and that row is first added back if New
                // or Delete cleared the table. This keeps the bindings attached to the same table.
                if (ds.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (this._DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow dr = this._DsMain.Tables[MAINTABLE].NewRow();
                        this._DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(this._DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);
                }
            }
            // Each child table is emptied and then merged, so it holds exactly the loaded bill's
            // rows rather than a mix of old and new ones.
            this._DsMain.Tables[TIMETABLE].Clear();
            this._DsMain.Tables[TIMETABLE].Merge(ds.Tables[TIMETABLE]);

            this._DsMain.Tables[WEEKTABLE].Clear();
            this._DsMain.Tables[WEEKTABLE].Merge(ds.Tables[WEEKTABLE]);

            this._DsMain.Tables[DAYTABLE].Clear();
            this._DsMain.Tables[DAYTABLE].Merge(ds.Tables[DAYTABLE]);

            this._DsMain.Tables[CUSTOMERTABLE].Clear();
            this._DsMain.Tables[CUSTOMERTABLE].Merge(ds.Tables[CUSTOMERTABLE]);

            this._DsMain.Tables[GOODSTABLE].Clear();
            this._DsMain.Tables[GOODSTABLE].Merge(ds.Tables[GOODSTABLE]);

            this._DsMain.Tables[DISCOUNTTABLE].Clear();
            this._DsMain.Tables[DISCOUNTTABLE].Merge(ds.Tables[DISCOUNTTABLE]);

            // Reads main row 0 for the status bar before the accept step and before the child
            // editors are refreshed.
            ShowOperatInfo();

            // Marks everything just loaded as unchanged. ToolbarCancel_Click's RejectChanges rolls
            // back to this point.
            this._DsMain.AcceptChanges();
            // Always runs after AcceptChanges, so no Deleted rows remain in TIMETABLE when
            // SetDatasource reads it without a row-state check.
            SetDatasource();

        }

        private void SetDatasource()
        {
            this.beTimes.Text = "";
            // Marks as selected the rows of the fixed day list whose Day value appears in
            // DAYTABLE; ResetDisplayText then refreshes the shown text.
            bemDays.SelectProperties.SetSelectData(this._DsMain.Tables[DAYTABLE], new object[] { "Day" });
            bemDays.ResetDisplayText();
            bemWeek.SelectProperties.SetSelectData(this._DsMain.Tables[WEEKTABLE], new object[] { "Week" });
            bemWeek.ResetDisplayText();
            string value="";
            // Joins the time rows as "Start~End" pairs, separated by commas. For example, rows
            // (08:00, 10:00) and (14:00, 16:00) give "08:00~10:00,14:00~16:00".
            foreach (DataRow dr in this._DsMain.Tables[TIMETABLE].Rows)
            {
                string time = dr["StartTime"].ToString() + "~" + dr["EndTime"].ToString();
                value += value ==""?time:","+time;
            }
            this.beTimes.Text = value;
            // The discount grid and both condition controls are re-pointed at _DsMain's tables on
            // every load, which also triggers dgDetail_DataSourceChanged_1.
            dgDetail.DataSource = this._DsMain.Tables[DISCOUNTTABLE];
            this.selectConditionCustomer.DataSource = this._DsMain.Tables[CUSTOMERTABLE];
            this.selectConditionGoods.DataSource = this._DsMain.Tables[GOODSTABLE];
        }

        private void InitControl()
        {
            // Loads the activity-type dictionary. ValueMember SupplyActiveType is the value that
            // SetDataBinding stores in the main row.
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("DictSupplyActiveType");
            this.lueSupplyActiveType.Properties.DataSource = dt;
            this.lueSupplyActiveType.Properties.DisplayMember = "SupplyActiveTypeName";
            this.lueSupplyActiveType.Properties.ValueMember = "SupplyActiveType";
            // PopulateColumns must run before the caption lines below, because they index columns
            // by name and those columns exist only after this call.
            this.lueSupplyActiveType.Properties.PopulateColumns();
            this.lueSupplyActiveType.Properties.Columns["SupplyActiveType"].Caption = "编号";
            this.lueSupplyActiveType.Properties.Columns["SupplyActiveTypeName"].Caption = "名称";

            this.bemWeek.Caption = "选择星期";
            this.bemWeek.SelectProperties.DataSourceCaptions.Add(this.bemWeek.SelectProperties.SelColName, "选择");
            this.bemWeek.SelectProperties.DataSourceCaptions.Add("Week", "编号");
            this.bemWeek.SelectProperties.DataSourceCaptions.Add("WeekName", "星期");
            // The choices are the fixed seven-row table from GetWeekTable. Only the selected Week
            // values are written into WEEKTABLE, by bemWeek_ValueChanged.
            this.bemWeek.SelectProperties.DataSource = GetWeekTable();
            this.bemWeek.ValueChanged += new EventHandler(bemWeek_ValueChanged);

            this.bemDays.Caption = "选择日期";
            this.bemDays.SelectProperties.DataSourceCaptions.Add(this.bemWeek.SelectProperties.SelColName, "选择");
            this.bemDays.SelectProperties.DataSourceCaptions.Add("Day", "日期");
            this.bemDays.SelectProperties.DataSource = GetDayTable();
            // Changing either selection rewrites its child table at once, so DAYTABLE and
            // WEEKTABLE always mirror what the editor shows.
            this.bemDays.ValueChanged += new EventHandler(bemDays_ValueChanged);
            this.selectConditionGoods.Init();
            this.selectConditionCustomer.Init();
        }

        /// <summary>
        /// Rebuilds DAYTABLE from the current selection. Rows.Clear removes the old rows outright
        /// instead of marking them Deleted. For example, selecting 1 and 15 leaves two rows, Day
        /// "1" and Day "15", each stamped with the ID box text, which on a new bill is still the
        /// placeholder.
        /// </summary>
        private void bemDays_ValueChanged(object sender, EventArgs e)
        {
            this._DsMain.Tables[DAYTABLE].Rows.Clear();
            DataTable dt = bemDays.SelectProperties.GetSelectedDataTable(true);
            foreach (DataRow dr in dt.Rows)
            {
                DataRow newdr = this._DsMain.Tables[DAYTABLE].NewRow();
                this._DsMain.Tables[DAYTABLE].Rows.Add(newdr);
                newdr["Day"] = dr["Day"];
                newdr[BILLID] = this.txtSupplyActiveBalancePolicyID.Text;
            }
        }

        /// <summary>
        /// Same rebuild as bemDays_ValueChanged, for WEEKTABLE, taking Week values such as "1" to
        /// "7" from the selected rows.
        /// </summary>
        private void bemWeek_ValueChanged(object sender, EventArgs e)
        {
            this._DsMain.Tables[WEEKTABLE].Rows.Clear();
            DataTable dt = bemWeek.SelectProperties.GetSelectedDataTable(true);
            foreach (DataRow dr in dt.Rows)
            {
                DataRow newdr = this._DsMain.Tables[WEEKTABLE].NewRow();
                this._DsMain.Tables[WEEKTABLE].Rows.Add(newdr);
                newdr["Week"] = dr["Week"];
                newdr[BILLID] = this.txtSupplyActiveBalancePolicyID.Text;
            }
        }

        //状态栏初始化
        private void InitStatusBar()
        {

            // Inserts four caption/value pairs. The value items start blank and are found later by
            // their StatusbarItems key when ShowOperatInfo fills them.
            DevExpress.XtraBars.BarStaticItem barStaticItem = null;
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(this.LanguageModuleID, "", "操作员:"), null, null, StatusbarItems.Operator_caption);
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.Operator_value);
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(this.LanguageModuleID, "", "录入日期:"), null, null, StatusbarItems.InputDate_caption);
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.InputDate_value);
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(this.LanguageModuleID, "", "审核人:"), null, null, StatusbarItems.Chk_Person_Caption);
            // Starts a visual group, which separates the approval person and date from the
            // operator and input date.
            barStaticItem.Links[0].BeginGroup = true;
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.Chk_Person_Value);
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, LanguageManager.GetLanguage(this.LanguageModuleID, "", "审核日期:"), null, null, StatusbarItems.Chk_Date_Caption);
            barStaticItem = this._BarManager.InsertToolBarItem(this.barStatus, "", null, null, StatusbarItems.Chk_Date_Value);

        }

        //显示数据录入人等信息
        private void ShowOperatInfo()
        {
            // With no main row, the status values are blanked and the post-dependent items are set
            // as for an unposted bill. Otherwise they come from main row 0.
            this._BarManager.SetBarItemStatus(this.CurrentEditStatus);
            if (this._DsMain.Tables[MAINTABLE].Rows.Count == 0)
            {
                this._BarManager.GetBarItem(StatusbarItems.Operator_value).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.InputDate_value).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.Chk_Person_Value).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.Chk_Date_Value).Caption = "";
                this._BarManager.SetBarItemStatusByPost(false);
            }
            else
            {
                DataRow drTemp = this._DsMain.Tables[MAINTABLE].Rows[0];
                this._BarManager.GetBarItem(StatusbarItems.Operator_value).Caption = ConvertService.ConvertToString(drTemp["OperatorName"]);
                // A DBNull date shows as empty; any other value shows as a short date string.
                this._BarManager.GetBarItem(StatusbarItems.InputDate_value).Caption = drTemp["input_date"] == DBNull.Value ? "" : Convert.ToDateTime(drTemp["Input_Date"]).ToShortDateString();
                this._BarManager.GetBarItem(StatusbarItems.Chk_Person_Value).Caption = ConvertService.ConvertToString(drTemp["PostUserName"]);
                this._BarManager.GetBarItem(StatusbarItems.Chk_Date_Value).Caption = drTemp["PostedDate"] == DBNull.Value ? "" : Convert.ToDateTime(drTemp["PostedDate"]).ToShortDateString();
                // The row's Posted flag decides the state of the post-dependent toolbar items.
                this._BarManager.SetBarItemStatusByPost(ConvertService.ConvertToBool(drTemp["Posted"]));
            }
        }

        //设置DataBinding
        private void SetDataBinding()
        {
            // Called only on the first load. Binding EditValue a second time on the same control
            // raises an exception, which is why ShowData later copies values into row 0 instead of
            // calling this again.
            DataTable dt = this._DsMain.Tables[MAINTABLE];
            // Edits reach the main row through the table's BindingContext, and ToolbarSave_Click
            // calls EndCurrentEdit to push any edit still pending in a bound editor.
            this.txtSupplyActiveBalancePolicyID.DataBindings.Add("EditValue", dt, BILLID);
            this.txtManual_ID.DataBindings.Add("EditValue", dt, "Manual_ID");
            this.lueSupplyActiveType.DataBindings.Add("EditValue", dt, "SupplyActiveType");
            this.deTakeEffectDate.DataBindings.Add("EditValue", dt, "TakeEffectDate");
            this.deLapseDate.DataBindings.Add("EditValue", dt, "LapseDate");
            this.chkIsNotCalIncome.DataBindings.Add("EditValue", dt, "IsNotCalIncome");
            this.chkPosted.DataBindings.Add("EditValue", dt, "Posted");
            this.chkCancel.DataBindings.Add("EditValue", dt,"Cancel");
        }


        //生成目标星期表
        private DataTable GetWeekTable()
        {
            // Week is a string column, so the numbers 1 to 7 are stored as "1" to "7". These
            // strings are the values copied into WEEKTABLE.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Week", typeof(string));
            dt.Columns.Add("WeekName", typeof(string));
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Week"] = 1;
            dr["WeekName"] = "星期一";
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Week"] = 2;
            dr["WeekName"] = "星期二";
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Week"] = 3;
            dr["WeekName"] = "星期三";
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Week"] = 4;
            dr["WeekName"] = "星期四";
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Week"] = 5;
            dr["WeekName"] = "星期五";
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Week"] = 6;
            dr["WeekName"] = "星期六";
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Week"] = 7;
            dr["WeekName"] = "星期天";
            return dt;
        }

        /// <summary>
        /// Builds 31 rows whose string Day values run from "1" to "31". bemDays offers them as
        /// choices, and the selected ones are copied into DAYTABLE.
        /// </summary>
        private DataTable GetDayTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Day", typeof(string));
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 1;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 2;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 3;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 4;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 5;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 6;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 7;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 8;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 9;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 10;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 11;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 12;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 13;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 14;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 15;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 16;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 17;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 18;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 19;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 20;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 21;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 22;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 23;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 24;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 25;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 26;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 27;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 28;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 29;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 30;
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Day"] = 31;
            return dt;
        }

        private void ClearEmpty()
        {

        }

        private string GetCaption(string id)
        {
            // Looks up the text for id in this form's language module.
            return LanguageManager.GetLanguage(this.LanguageModuleID, id);
        }

        #region gvCustomerCondition_FocusedRowChanged
        /// <summary>
        /// Both sides are trimmed, so a padded key still matches. For example, a focused GroupID of
        /// " G01 " becomes the filter TRIM(GroupID) = 'G01'.
        /// </summary>
        private void gvCustomerCondition_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView gridv = sender as GridView;
            string groupID = ConvertService.ConvertToString(gridv.GetFocusedRowCellValue("GroupID")).Trim();
            string filter = string.Format(" TRIM(GroupID) = '{0}'", groupID);
            gvDetail.ActiveFilterString = filter;
        }
        #endregion

        #region promoGoodsCondition1_Click
        /// <summary>
        /// Only "Add" and "Delete" do anything; any other ObjectValue is ignored. The sender is
        /// used as the goods condition grid whose focused row names the group.
        /// </summary>
        private void promoGoodsCondition1_Click(object sender, CommonEventArgs e)
        {
            GridView gridv = sender as GridView;
            if (ConvertService.ConvertToString(e.ObjectValue) == "Add")
            {
                this.AddData(gridv);
            }
            else if (ConvertService.ConvertToString(e.ObjectValue) == "Delete")
            {
                this.DeleteData(gridv);
            }

        }
        #endregion


        #region AddData


        /// <summary>
        /// Does nothing when no group is focused. Otherwise it adds one discount row for the group
        /// with Discount 1, and only if the group has none yet, so clicking Add twice still leaves
        /// one row.
        /// </summary>
        private void AddData(GridView gv)
        {
            string GroupID = ConvertService.ConvertToString(gv.GetFocusedRowCellValue("GroupID"));
            if (String.IsNullOrEmpty(GroupID))
            {
                return;
            }
            DataTable dtGoodsCondition = (DataTable)this.dgDetail.DataSource;
            if (GenericCommon.GetDataRowByDataTableSelect(dtGoodsCondition, string.Format("GroupID='{0}'", GroupID)) == null)
            {
                DataRow newdr = dtGoodsCondition.NewRow();
                newdr["GroupID"] = GroupID;
                newdr["Discount"] = 1;
                dtGoodsCondition.Rows.Add(newdr);
            }

        }
        #endregion

        #region DeleteData
        /// <summary>
        /// Removes every discount row for the focused group. Rows.Remove drops them outright rather
        /// than marking them Deleted.
        /// </summary>
        private void DeleteData(GridView gv)
        {
            string GroupID = ConvertService.ConvertToString(gv.GetFocusedRowCellValue("GroupID"));
            if (string.IsNullOrEmpty(GroupID))
            {
                return;
            }

            DataTable dtGoodsCondition = (DataTable)this.dgDetail.DataSource;
            DataRow[] deldr = dtGoodsCondition.Select("GroupID = '" + GroupID + "'");
            if (deldr != null && deldr.Length > 0)
            {
                foreach (DataRow dr in deldr)
                {
                    dtGoodsCondition.Rows.Remove(dr);
                }
            }

        }
        #endregion


        #region devGridView1_FocusedRowChanged
        /// <summary>
        /// Any change of the focused bill in the list reloads the editors from the server for that
        /// bill.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }
        #endregion

        #region ToolbarSave_Click
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClearEmpty();
            // Commits whatever is still being edited in a bound editor into the main row, so the
            // checks and the save see the current values.
            this.BindingContext[this._DsMain.Tables[MAINTABLE]].EndCurrentEdit();

            if (!CheckBeforeSave())
            {
                return;
            }
            DataRow dr = this._DsMain.Tables[MAINTABLE].Rows[0];
            bool ischecked = false;
            // The flag is true only when saving in Edit state; a save from AddNew passes false.
            if (this.CurrentEditStatus == FormBill.EditStatus.Edit)
            {
                ischecked = true;
            }
            this._DsMain.AcceptChanges();
            // Sends the whole DataSet, the flag, the current ID text and the user, and gets back
            // the bill ID.
            string id = SupplyActiveBalancePolicy.Save(this._DsMain, ischecked, this.txtSupplyActiveBalancePolicyID.Text, GlobalObject.UserID);
            // A new bill still shows the placeholder set by ToolbarNew_Click, and that placeholder
            // is replaced here by the ID the server returned.
            if (this.txtSupplyActiveBalancePolicyID.Text.Trim() == "新增状态")
            {
                this.txtSupplyActiveBalancePolicyID.Text = id;
            }

            // For a new bill, a row with these six columns is added to the list's data, and the
            // list moves to the last row. If that changes the focused row, the FocusedRowChanged
            // handler reloads the saved bill through ShowData.
            if (this.CurrentEditStatus == FormBill.EditStatus.AddNew)
            {
                DataTable innerDT = BusinessCommon.BillListAddNewRow(this.DataSource, id, BILLID, typeof(SupplyActiveBalancePolicy), new string[] { BILLID
, "Manual_ID"
, "SupplyActiveType"
, "TakeEffectDate"
, "LapseDate"
, "SupplyActiveTypeName"
                                                              }, new object[] { id
, this.txtManual_ID.Text
, this.lueSupplyActiveType.EditValue
, deTakeEffectDate.DateTime.Date
, deLapseDate.DateTime.Date
, this.lueSupplyActiveType.Text
                                                              }
                                                   );
                if (innerDT != null)
                    this.DataSource = innerDT;
                this.devGridView1.MoveLast();
            }

            // Returns to browsing before the log entry is written, so the log runs only after a
            // save that returned.
            this.CurrentEditStatus = FormBill.EditStatus.Default;
            this.SetControlStatus(this.CurrentEditStatus);

            //记录操作日志
            BusinessCommon.RecordOperateLogData((short)BusinessCommon.OperateLogDataMode.ByCustomer, FileName, ModuleName, "保存", this.txtSupplyActiveBalancePolicyID.Text.Trim(), "");
        }
        #endregion

        #region ToolbarPost_Click
        /// <summary>
        /// The dialog's default button is No. The bill is posted only after Yes and a passing
        /// BillCheckIsPosed check. ShowData then reloads the bill, so chkPosted and the status bar
        /// show the new approval data.
        /// </summary>
        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message", ""), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                //检查是否已审核
                if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, this.txtSupplyActiveBalancePolicyID.Text, false))
                {
                    return;
                }
                BusinessCommon.RecordOperateLogData((short)BusinessCommon.OperateLogDataMode.ByCustomer, FileName, ModuleName, "审核", this.txtSupplyActiveBalancePolicyID.Text.Trim(), "");
                SupplyActiveBalancePolicy.Post(this.txtSupplyActiveBalancePolicyID.Text, GlobalObject.UserID);
                ShowData(this.txtSupplyActiveBalancePolicyID.Text.Trim());
            }

        }
        #endregion

        #region CheckBeforeSave
        /// <summary>
        /// Checks run in order and stop at the first failure, usually putting the focus on the
        /// faulty editor. For example, with a server date of the 10th, a start date of the 12th
        /// fails, and an end date of the 9th fails. A start of the 5th with an end of the 20th
        /// passes all the date checks.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (!GenericCommon.ValidatControls(this.tableLayoutPanel1.Controls))
            {
                return false;
            }
            if (this.deTakeEffectDate.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "开始日期不能为空！"), "");
                this.deTakeEffectDate.Focus();
                return false;
            }
            if (deTakeEffectDate.DateTime.Date > Torvoza.Fgs.Agent.Generic.GetServerDate().Date)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "开始日期不能大于系统日期！"), "");
                this.deTakeEffectDate.Focus();
                return false;
            }

            if (this.deLapseDate.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "截止日期不能为空！"), "");
                this.deLapseDate.Focus();
                return false;
            }
            if (deLapseDate.DateTime.Date < Torvoza.Fgs.Agent.Generic.GetServerDate().Date)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "截止日期不能小于系统日期！"), "");
                this.deLapseDate.Focus();
                return false;
            }
            if (deTakeEffectDate.DateTime.Date > deLapseDate.DateTime.Date)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "截止日期必须大于等于开始日期！"), "");
                return false;
            }

            // At least one goods condition row is required before the shared validator runs.
            if (!this.checkGoods())
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "货品范围必须输入！"), "");
                return false;
            }

            // The shared static Parameters is filled with this form's DataSet just before the
            // final validation, so the values always belong to the form that is saving.
            Parameters.ModuleID = SupplyActiveBalancePolicyForm.MAINTABLE;
            Parameters.Form = this;
            Parameters.DsMain = this._DsMain;
            Parameters.LanguageModuleID = SupplyActiveBalancePolicyForm.MAINTABLE;
            return Validator.ValidateForSave(Parameters, this._DsMain.Tables[MAINTABLE]);
        }
        #endregion

        #region checkCustomer
        private bool checkCustomer()
        {
            DataTable dtCustomer = this._DsMain.Tables[CUSTOMERTABLE];
            if (!GenericCommon.IsHasRow(dtCustomer))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region checkGoods
        private bool checkGoods()
        {
            DataTable dtGoods = this._DsMain.Tables[GOODSTABLE];
            if (!GenericCommon.IsHasRow(dtGoods))
            {
                return false;
            }
            return true;
        }
        #endregion



        #region ToolbarDelete_Click
        /// <summary>
        /// After a confirmed delete, the bill is removed on the server and from the list. _DsMain
        /// is then emptied and accepted, and ShowData("") loads whichever bill the list now
        /// focuses. With an empty list, "" is the ID passed to SelectByID.
        /// </summary>
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                #region 设置操作日志
                BusinessCommon.RecordOperateLogData((short)BusinessCommon.OperateLogDataMode.ByCustomer, FileName, ModuleName, "删除", this.txtSupplyActiveBalancePolicyID.Text.Trim(), "");
                #endregion
                SupplyActiveBalancePolicy.DeleteByID(this.txtSupplyActiveBalancePolicyID.Text, GlobalObject.UserID);
                BusinessCommon.DeleteListRow(this.devGridView1, BILLID, this.txtSupplyActiveBalancePolicyID.Text);
                this._DsMain.Clear();
                this._DsMain.AcceptChanges();
                this.selectConditionCustomer.Reset();
                this.selectConditionGoods.Reset();
                this.beTimes.Text = "";
                ShowData("");

            }

        }
        #endregion

        #region ToolbarNew_Click
        /// <summary>
        /// The first use without a prior load calls ShowData("") so that _DsMain and its bindings
        /// exist. Clear then empties every table, so the new row added below becomes row 0, which
        /// the bound editors show.
        /// </summary>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this._DsMain == null)
            {
                ShowData("");
            }
            this.SetControlStatus(FormBill.EditStatus.AddNew);
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.xtraTabControl2.SelectedTabPageIndex =0;
            this._DsMain.Clear();
            this.selectConditionCustomer.Reset();
            this.selectConditionGoods.Reset();
            this.beTimes.Text = "";
            DataRow drTemp = this._DsMain.Tables[MAINTABLE].NewRow();
            this._DsMain.Tables[MAINTABLE].Rows.Add(drTemp);
            // Defaults for a new bill: unposted, not cancelled, dated with the server date, and
            // owned by the current user.
            drTemp["IsNotCalIncome"] = false;
            drTemp["SupplyActiveBalancePolicy_Date"] = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;
            drTemp["Cancel"] = false;
            drTemp["Posted"] = false;
            drTemp["Operator"] = GlobalObject.UserID;
            this.txtManual_ID.Focus();
            this.ShowOperatInfo();
            // The placeholder is set after the row is added, so the bound ID box shows it.
            // ToolbarSave_Click compares against this same text.
            this.txtSupplyActiveBalancePolicyID.Text = "新增状态";

        }
        #endregion

        #region ToolbarModify_Click
        /// <summary>
        /// Only unlocks the editors. The data already loaded stays as it is, and no reload happens.
        /// </summary>
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentEditStatus = FormBill.EditStatus.Edit;
            this.SetControlStatus(this.CurrentEditStatus);
            this.xtraTabControl1.SelectedTabPageIndex = 1;
        }
        #endregion

        #region ToolbarCancel_Click
        /// <summary>
        /// After confirmation, RejectChanges rolls _DsMain back to its last accepted state.
        /// ShowData("") then reloads the bill focused in the list, so an unsaved new bill
        /// disappears.
        /// </summary>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage(this.LanguageModuleID, "", "数据未保存，是否撤消？"), LanguageManager.GetLanguage(this.LanguageModuleID, "", "提示"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                this.CurrentEditStatus = FormBill.EditStatus.Default;
                this.SetControlStatus(this.CurrentEditStatus);
                this._DsMain.RejectChanges();
                ShowData("");
            }
        }
        #endregion


        #region devGridControl1_DataSourceChanged
        /// <summary>
        /// Applies the list captions and hides Remark and Cancel. This indexes columns by name, so
        /// the list data from Find must include both columns.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewSetCaption(devGridView1, "", new string[] { BILLID
                                                                  , "Manual_ID"
                                                                  , "SupplyActiveType"
                                                                  , "TakeEffectDate"
                                                                  , "LapseDate"
                                                                  , "Input_Date"
                                                                  , "Remark"
                                                                  , "Posted"
                                                                  ,"SupplyActiveBalancePolicy_Date"
                                                                  ,"SupplyActiveTypeName"},
                                                       new string[] { "活动政策编号"
                                                                  , "手工单号"
                                                                  , "活动类型编号"
                                                                  , "开始日期"
                                                                  , "截止日期"
                                                                  , "录入日期"
                                                                  , "备注"
                                                                  , "审核"
                                                                  ,"单据日期"
                                                                  ,"活动类型说明"});

            devGridView1.Columns["Remark"].Visible = false;

            devGridView1.Columns["Cancel"].Visible = false;
            this.devGridView1.BestFitColumns();

        }
        #endregion

        /// <summary>
        /// The filter control's criteria go to Find, and the first result table becomes the list's
        /// data, which raises devGridControl1_DataSourceChanged.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            this.DataSource = SupplyActiveBalancePolicy.Find(this.repOfficeFilter1.GetFilter()).Tables[0];
        }

        /// <summary>
        /// The order matters: the toolbar is created before the editors, the status bar and the
        /// first state change are set up, all of which use _BarManager. The form then opens on the
        /// first tab.
        /// </summary>
        private void SupplyBalancePolicyForm_Load(object sender, EventArgs e)
        {
            ToolbarSetting();
            InitControl();
            InitStatusBar();
            this.CurrentEditStatus = FormBill.EditStatus.Default;
            this.SetControlStatus(this.CurrentEditStatus);
            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }

        private void gvDetail_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {

        }

        /// <summary>
        /// Runs each time the discount table is rebound. All columns except Discount are hidden,
        /// and Discount gets a numeric percent mask that is also used for display. The Discount
        /// column must exist, or the caption line fails.
        /// </summary>
        private void dgDetail_DataSourceChanged_1(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gvDetail.Columns.Count; i++)
            {
                string name = this.gvDetail.Columns[i].FieldName;
                if (name != "Discount")
                {
                    this.gvDetail.Columns[i].Visible = false;
                }
            }
            this.gvDetail.Columns["Discount"].Caption="供应商扣点";
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reptxt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            reptxt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            reptxt.Mask.EditMask = "p";
            reptxt.Mask.UseMaskAsDisplayFormat = true;
            this.gvDetail.Columns["Discount"].ColumnEdit = reptxt;

            this.gvDetail.BestFitColumns();
        }

        private void beTimes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog is handed TIMETABLE itself, so it works on the same table the form saves.
            TimeSelect f = new TimeSelect(BILLID);
            f.FilterTable = this._DsMain.Tables[TIMETABLE];
            f.ShowDialog();
            string value="";
            foreach (DataRow dr in this._DsMain.Tables[TIMETABLE].Rows)
            {
                // Rows marked Deleted are skipped, because reading current values from a Deleted
                // DataRow throws. The text is rebuilt from the remaining rows in the same
                // "Start~End" format as SetDatasource.
                if (dr.RowState == DataRowState.Deleted) continue;
                string time = dr["StartTime"].ToString() + "~" + dr["EndTime"].ToString();
                value += value ==""?time:","+time;
            }
            this.beTimes.Text = value;
        }


    }
}
