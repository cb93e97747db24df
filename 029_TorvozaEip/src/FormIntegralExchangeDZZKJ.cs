/*
 * Provides an editor for ticket rules of rule type 2. A filter and a paging bar fill the rule
 * list, and focusing a list row loads the whole rule from TicketRule.SelectByID into
 * promoMainInfo1, the customer and goods condition controls and the dgPromo grid of per-grade
 * rows. All of these are bound to tables of the one shared _DsMain, so grid edits change it in
 * place, and the toolbar handlers act on it and on the current SPromoID. Save copies the header
 * fields back into the TicketRule table, validates, sends the data set to the server and reloads
 * it. _BarManager is created only in Load, and SetControlStatus and ShowData use it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.Drawing;
using System.Windows.Forms;
using Torvoza.Eip;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using Regent.Common;
using Regent.Generic;
using RegentConsole;

namespace Torvoza.Eip
{
    /// <summary>
    /// 电子折扣劵规则
    /// </summary>
    public partial class FormIntegralExchangeDZZKJ : Torvoza.Controls.FormBillNormal
    {
        #region 变量定义
        //模块定义
        private const string ModuleID = "Spromo";
        /// <summary>
        /// Designer code sets the form caption to this value, so it is also the this.Text passed to
        /// every RecordOperateLogData call.
        /// </summary>
        private const string ModuleName = "积分兑换电子折扣劵规则";
        private const string FileName = "Torvoza.Eip.IntegralExchange.dll";
        /// <summary>
        /// Data set from the last SelectByID call. Tables[0] is read as the header table, the other
        /// tables are bound by name to the editors, and Save sends the whole set back.
        /// </summary>
        private System.Data.DataSet _DsMain = null;
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// Id of the rule now loaded, or empty. ShowData, New and Save set it and Delete clears it.
        /// </summary>
        private string _BillID = "";
        /// <summary>
        /// When non-empty at Load, this id is loaded as soon as the form opens.
        /// </summary>
        private string _handleBill = "";//从控制面板传递过来的值
        /// <summary>
        /// Converted to int for SelectByID and DeleteByID, and written as a string into
        /// TicketRuleTypeID when saving.
        /// </summary>
        private string ticketRuleTypeID = "2";//2 电子折扣劵规则
        /// <summary>
        /// Name of the _DsMain table that ShowData binds to dgPromo.
        /// </summary>
        private string tbNameOfTicketRuleType = "TicketRuleType2";
        //促销是否已经审核
        private bool _IsPosted = false;
        //是否已经作废
        private bool _IsCancel = false;
        #endregion

        /// <summary>
        /// Hooks the list grid and the paging bar. GetData is subscribed before Initialize, so any
        /// page request the bar makes reaches pageBar1_GetData.
        /// </summary>
        public FormIntegralExchangeDZZKJ()
        {
            InitializeComponent();

            // Every focus change reloads from the server. ShowData("") takes the id from the newly
            // focused row.
            devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.pageBar1.GetData += new PageBar.OnGetDataEventHander(pageBar1_GetData);
            this.pageBar1.Initialize();
        }

        #region 方法..
        void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }

        /// <summary>
        /// Runs each time the list grid gets a new data source, such as a new page or the header
        /// table after a save.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, RegentConsole.ConsoleVariable.UserID,
                this.devGridView1, devGridView1.Name);
            // 数据源发生变化
            Dictionary<string, string> dictCaption = new Dictionary<string, string>()
            {
                {"TicketRuleID","单号"},
                {"TicketRule_Date","日期"},
                {"Posted","审核"}    
                
            };
            LanguageManager.GridViewSetCaption(this.devGridView1, "", dictCaption, true);
            // Widths are fitted after the captions are set, so the fit uses the final header text.
            GenericCommon.GridViewBestFitColumns(this.devGridView1);
        }

        //设置工具栏
        void ToolbarSetting()
        {
            // 设置工具条样式
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarBase2(); //设置按钮

            // Usercase1 is used as the rule cancel command. It starts disabled, and ShowData
            // enables it only for a rule that is posted and not cancelled.
            _BarManager.InsertToolBarItem(ToolbarItems.Copy, ToolbarItems.Usercase1);

            _BarManager.GetBarItem(ToolbarItems.Usercase1).Caption = "取消";
            _BarManager.GetBarItem(ToolbarItems.Usercase1).Glyph = this.imageList1.Images["Disabled"];

            _BarManager.SetBarItemEnable(ToolbarItems.Usercase1, false);
            //data
            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);

            this._BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            this._BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            this._BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            this._BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);

            // Usercase1 leads to ToolbarOther1_Click, which cancels the rule on the server.
            this._BarManager.GetBarItem(ToolbarItems.Usercase1).ItemClick += new ItemClickEventHandler(ToolbarOther1_Click);

            // Rights are applied after every item is created and wired, under the key
            // IntegralExchangeDZZKJ.
            AccessRightManager.SetAccessRight(this._BarManager, "IntegralExchangeDZZKJ");
        }

        void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(this._BarManager, this.barStatus);
        }

        /// <summary>
        /// Discards unsaved edits by going back to browse state and reloading SPromoID from the
        /// server, which replaces the edited _DsMain. If the server has no rule for that id, as
        /// after New without a save, ShowData's empty branch clears the editors.
        /// </summary>
        void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("记录没保存，是否撤消？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.CurrentEditStatus = EditStatus.UnEdited;
                this.SetControlStatus(this.CurrentEditStatus);
    
                this.ShowData(promoMainInfo1.SPromoID);
            }
        }

        /// <summary>
        /// Copying needs a loaded rule. It is refused only when the header's Operator is non-blank
        /// and differs from the current user. For example, Operator "U01" with user "U02" is
        /// refused, while a blank Operator is allowed.
        /// </summary>
        void ToolbarCopy_Click(object sender, ItemClickEventArgs e)
        {
            if (_BillID == string.Empty)
            {
                Utility.ShowMessage("请选择需要复制的单据!", "提示");
                return;
            }

            if (_DsMain != null && _DsMain.Tables[0].Rows.Count > 0
                && (
                GlobalRegent.ConvertToString(this._DsMain.Tables[0].Rows[0]["Operator"]) != RegentConsole.ConsoleVariable.UserID
                && GlobalRegent.ConvertToString(this._DsMain.Tables[0].Rows[0]["Operator"]) != ""))
            {
                Utility.ShowMessage("不能复制非当前用户制作的单!", "提示");
                return;
            }

            if (XtraMessageBox.Show("确认复制当前单据吗?", "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Sends the loaded data set with the update flag false. The returned string is
                // used as the id of the new bill.
                string id = Torvoza.Fgs.Agent.SPromoEx.Save(this._DsMain, false, promoMainInfo1.SPromoID,
                    RegentConsole.ConsoleVariable.UserID);

                if (XtraMessageBox.Show(string.Format("生成单据[{0}],是否定位该单？", id), "询问", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _BillID = id;
                    ShowData(id);
                }
            }
        }

        void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("是否删除？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The rule is deleted on the server before the list row and editors are cleared.
                // The deleted id is kept in a local so the log entry can still record it.
                string deletedID = this._BillID;
                Torvoza.Fgs.Agent.TicketRule.DeleteByID(deletedID, RegentConsole.ConsoleVariable.UserID,
                    GlobalRegent.ConvertToInt(ticketRuleTypeID));

                // Removes the list row whose TicketRuleID equals SPromoID. ShowData keeps SPromoID
                // and _BillID equal, so this matches the deleted rule.
                BusinessCommon.DeleteListRow(this.devGridView1, "TicketRuleID", promoMainInfo1.SPromoID);

                ClearUI();
                this._BillID = "";

                // The id saved before ClearUI is what gets logged, trimmed.
                BusinessCommon.RecordOperateLogData(0, "", this.Text, "删除", deletedID.Trim(), "");
            }
        }

        /// <summary>
        /// Enters edit state and selects index 1 of the outer tab control, the same page New opens.
        /// </summary>
        void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            this.CurrentEditStatus = EditStatus.Edited;
            this.SetControlStatus(this.CurrentEditStatus);
            this.xtraTabControl1.SelectedTabPageIndex = 1;
    
            BusinessCommon.RecordOperateLogData(0, "", this.Text, "修改", promoMainInfo1.SPromoID.Trim(), "");
        }

        void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // SetBillData needs _DsMain and its TicketRule table, so with no rule loaded yet an
            // empty-id ShowData first supplies a data set and binds the editors to it.
            if (this._DsMain == null)
            {
                ShowData("");
            }

            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.CurrentEditStatus = EditStatus.New;
            this.SetControlStatus(this.CurrentEditStatus);
            // ClearUI runs before the new number is assigned, because Reset would otherwise wipe
            // SPromoID.
            this.ClearUI();
            // Takes the next number for the TicketRuleID column of TicketRule with prefix "D".
            // Save later inserts under this id, because the status is New.
            this._BillID = Torvoza.Fgs.Agent.Generic.GetNewBillNo("D", "TicketRule", "TicketRuleID", "");
            promoMainInfo1.SPromoID = this._BillID;

            BusinessCommon.RecordOperateLogData(0, "", this.Text, "新增", _BillID, "");
        }

        /// <summary>
        /// Cancels the rule on the server, then reloads it. The reloaded Cancel flag makes ShowData
        /// disable this command again.
        /// </summary>
        void ToolbarOther1_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("请确认是否取消", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Torvoza.Fgs.Agent.TicketRule.Cancel(promoMainInfo1.SPromoID, RegentConsole.ConsoleVariable.UserID); 
                promoMainInfo1.IsCancel = true;

                ShowData(promoMainInfo1.SPromoID);

                BusinessCommon.RecordOperateLogData(0, "", this.Text, "取消", promoMainInfo1.SPromoID.Trim(), "");
            }
        }

        /// <summary>
        /// The flag and the focused list cell are set before the server call, and ShowData then
        /// replaces the flag with the stored value.
        /// </summary>
        void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                promoMainInfo1.IsPosted = true;

                this.devGridView1.SetFocusedRowCellValue("Posted", promoMainInfo1.IsPosted);

                Torvoza.Fgs.Agent.TicketRule.Post(promoMainInfo1.SPromoID, RegentConsole.ConsoleVariable.UserID); 
                ShowData(promoMainInfo1.SPromoID);

                BusinessCommon.RecordOperateLogData(0, "", this.Text, "审核", promoMainInfo1.SPromoID.Trim(), "");
            }
        }

        /// <summary>
        /// PostEditor and UpdateCurrentRow push the cell being typed into dgPromo's DataTable.
        /// Without them, checkPromoMathod and the server would miss that last value.
        /// </summary>
        void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // 检验数据
            this.gvPromo.PostEditor();
            this.gvPromo.UpdateCurrentRow();

            if (!CheckSaveData())
                return;

            // Rebuilds the header row of _DsMain from the editors. The child tables already hold
            // the grid edits.
            this.SetBillData(this._DsMain);

            // Only Edited saves as an update. New, and any other state, saves as an insert.
            bool isUpdated = false;
            if (this.CurrentEditStatus == EditStatus.Edited)
                isUpdated = true;

            _BillID = Torvoza.Fgs.Agent.TicketRule.Save(this._DsMain, isUpdated,
                promoMainInfo1.SPromoID, RegentConsole.ConsoleVariable.UserID);
            promoMainInfo1.SPromoID = _BillID;

            // Reloads so the editors show what the server stored under the returned id.
            this.ShowData(promoMainInfo1.SPromoID);

            BusinessCommon.RecordOperateLogData(0, "", this.Text, "保存", _BillID, "");

            // Rebinds the rule list to the reloaded header table in place of the paged result.
            if (this._DsMain != null)
                if (this._DsMain.Tables.Contains("TicketRule"))
                    this.DataSource = this._DsMain.Tables["TicketRule"];

            System.Windows.Forms.MessageBox.Show("保存成功", "",
                System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Browse state is restored only after the success message is closed.
            this.CurrentEditStatus = EditStatus.UnEdited;
            this.SetControlStatus(this.CurrentEditStatus);
        }

        /// <summary>
        /// Maps the edit state to editor enablement. Edited and New both enable the editors, and
        /// any other state leaves them as they are. The toolbar follows the state in every case.
        /// </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case EditStatus.UnEdited:
                    // 浏览状态
                    SetControlStatus(false);
                    break;

                case EditStatus.Edited:
                    // 修改状态
                    SetControlStatus(true);
                    break;

                case EditStatus.New:
                    // 新增状态
                    SetControlStatus(true);
                    break;
            }
            // 设置功能按钮状态
            this._BarManager.SetBarItemStatus(currentEditStatus);
        }

        /// <summary>
        /// The list, the filter and Find are set to the opposite of the editors, so the loaded rule
        /// cannot be switched while it is being edited.
        /// </summary>
        private void SetControlStatus(bool enabled)
        {
            this.devGridControl1.Enabled = !enabled;
            this.promoFilter1.Enabled = !enabled;
            this.btnFind.Enabled = !enabled;

            this.promoMainInfo1.Enabled = enabled;
            this.promoMainInfo1.SetControlVisble = true;
            this.promoCustomerCondition1.SetControlStatus(enabled);

            gvPromo.OptionsBehavior.Editable = enabled;
            this.promoGoodsCondition1.SetControlStatus(enabled);
            

        }

        /// <summary>
        /// Resets every editor. Clearing dgPromo's table empties that table inside _DsMain too,
        /// because the grid is bound to it.
        /// </summary>
        private void ClearUI()
        {
            this.promoMainInfo1.Reset();
            this.promoCustomerCondition1.Reset();

            this.promoGoodsCondition1.Reset();
            
            if (dgPromo.DataSource != null)
            {
                ((DataTable)dgPromo.DataSource).Rows.Clear();
            }

            promoMainInfo1.IsPosted = false;
            promoMainInfo1.IsCancel = false;
        }

        private DataTable GetPriceTypeTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("ID", typeof(string)));
            dt.Columns.Add(new DataColumn("Name", typeof(string)));


            DataRow dr = dt.NewRow();
            dr["ID"] = "0";
            dr["Name"] = "折让价";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["ID"] = "1";
            dr["Name"] = "吊牌价";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// 改变 列名
        /// </summary>
        private void GridSetting()
        {
            // Captions can only be set once dgPromo is bound. At Load it is usually not bound yet,
            // so this block is skipped.
            if (dgPromo.DataSource != null)
            {

                this.gvPromo.Columns["TicketRuleID"].Visible = false;

                this.gvPromo.Columns["VipGrade"].Caption = "会员等级";
                this.gvPromo.Columns["DiscountUpLimit"].Caption = "实卖折扣上限";
                this.gvPromo.Columns["DiscountDownLimit"].Caption = "实卖折扣下限";                
                this.gvPromo.Columns["Integral"].Caption = "减少积分";
                this.gvPromo.Columns["Discount"].Caption = "折扣";
                this.gvPromo.Columns["TakeEffectDate"].Caption = "生效日期";
                this.gvPromo.Columns["LapseDate"].Caption = "失效日期";
            }
            this.gvPromo.OptionsCustomization.AllowSort = false;
            // Lookup editor for VIP grades that shows "code : name" and stores the grade code.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ril = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ril.ShowFooter = false;
            ril.ShowHeader = false;
            System.Data.DataTable table = Torvoza.Fgs.Agent.VipGrade.SelectAll();
            // Computed column. ISNULL turns a missing name into empty text, so grade "G1" with no
            // name shows "G1 : ".
            table.Columns.Add("DisplayCol", typeof(string), "VipGrade+' : '+ISNULL(VipGradeName,'')");
            // Runs backwards so that RemoveAt does not shift columns that have not been checked
            // yet. Only VipGrade, VipGradeName and DisplayCol are kept.
            for (int i = table.Columns.Count - 1; i >= 0; i--)
            {
                if (table.Columns[i].ColumnName != "VipGrade"
                    && table.Columns[i].ColumnName != "VipGradeName"
                    && table.Columns[i].ColumnName != "DisplayCol")
                {
                    table.Columns.RemoveAt(i);
                }
            }
            ril.DataSource = table;
            ril.DisplayMember = "DisplayCol";
            ril.ValueMember = "VipGrade";
            ril.NullText = "";
            // PopulateColumns adds a popup column for each remaining field, and the next two lines
            // hide code and name so that only DisplayCol shows.
            ril.PopulateColumns();
            ril.Columns["VipGrade"].Visible = false;
            ril.Columns["VipGradeName"].Visible = false;
            ril.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // Assigned only when bound, since Columns["VipGrade"] exists only then. Each later
            // rebind runs dgPromo_DataSourceChanged, which sets its own editor on this column.
            if (dgPromo.DataSource != null)
                this.gvPromo.Columns["VipGrade"].ColumnEdit = ril;
        }

        //设置数据源
        private void SetBillData(System.Data.DataSet ds)
        {
            // The TicketRule table ends up with exactly one row: the header rebuilt from
            // promoMainInfo1.
            ds.Tables["TicketRule"].Rows.Clear();
            System.Data.DataRow dr = ds.Tables["TicketRule"].NewRow();
            ds.Tables["TicketRule"].Rows.Add(dr);
            dr["TicketRuleID"] = promoMainInfo1.SPromoID;
            dr["Description"] = promoMainInfo1.Description;
            dr["Manual_ID"] = promoMainInfo1.Manual_ID;
            dr["Remark"] = promoMainInfo1.Remark;
            dr["TicketRule_Date"] = promoMainInfo1.SPromo_Date;
            dr["TakeEffectDate"] = promoMainInfo1.TakeEffectDate;
            dr["LapseDate"] = promoMainInfo1.LapseDate;

            dr["DateType"] = promoMainInfo1.SpDateType;
            dr["TicketRuleTypeID"] = ticketRuleTypeID;
            // PriceType is held as text in the editor and saved as an int.
            dr["PriceType"] = GlobalRegent.ConvertToInt(promoMainInfo1.PriceType);

            dr["LowerLimit"] = promoMainInfo1.LowerLimit;
            dr["UpperLimit"] = promoMainInfo1.UpperLimit;

        }

        //显示单据
        private void ShowData(string id)
        {
            // The id comes from the argument first, then from the focused list row. With neither,
            // it stays empty.
            string id1 = "";
            if (!string.IsNullOrEmpty(id))
            {
                id1 = id;
            }
            else
            {
                if (this.devGridView1.RowCount > 0)
                {
                    id1 = ConvertService.ConvertToString(this.devGridView1.GetFocusedRowCellValue("TicketRuleID"));
                }
            }

            // The server is queried even with an empty id, and the result is still bound to every
            // editor. New depends on this to get a data set.
            this._DsMain = Torvoza.Fgs.Agent.TicketRule.SelectByID(id1,
                GlobalRegent.ConvertToInt(ticketRuleTypeID));

            if (this._DsMain.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow thisRow = this._DsMain.Tables[0].Rows[0];
                // The chained assignment keeps _BillID and SPromoID equal.
                this._BillID = promoMainInfo1.SPromoID = GlobalRegent.ConvertToString(thisRow["TicketRuleID"]);

                promoMainInfo1.Description = GlobalRegent.ConvertToString(thisRow["Description"]);
                promoMainInfo1.Manual_ID = GlobalRegent.ConvertToString(thisRow["Manual_ID"]);
                promoMainInfo1.Remark = GlobalRegent.ConvertToString(thisRow["Remark"]);
                // Convert.ToDateTime throws on DBNull, so the three date columns must be filled in
                // the stored header.
                promoMainInfo1.SPromo_Date = Convert.ToDateTime(thisRow["TicketRule_Date"]);
                promoMainInfo1.TakeEffectDate = Convert.ToDateTime(thisRow["TakeEffectDate"]);
                promoMainInfo1.LapseDate = Convert.ToDateTime(thisRow["LapseDate"]);
                promoMainInfo1.LowerLimit = GlobalRegent.ConvertToDecimal(thisRow["LowerLimit"]);
                promoMainInfo1.UpperLimit = GlobalRegent.ConvertToDecimal(thisRow["UpperLimit"]);
                _IsPosted = GlobalRegent.ConvertToBoolean(thisRow["Posted"]);
                _IsCancel = GlobalRegent.ConvertToBoolean(thisRow["Cancel"]);
                promoMainInfo1.SpDateType = GlobalRegent.ConvertToInt(thisRow["DateType"]);
                promoMainInfo1.PriceType = GlobalRegent.ConvertToString(thisRow["PriceType"]);
            }
            else
            {
                ClearUI();
                _IsPosted = false;
                _IsCancel = false;
            }
            // Child tables are bound whether or not a header row was found.
            promoMainInfo1.YearDataSource = this._DsMain.Tables["TicketRuleYear"];
            promoMainInfo1.MonthDataSource = this._DsMain.Tables["TicketRuleMonth"];
            promoMainInfo1.DayDataSource = this._DsMain.Tables["TicketRuleDay"];

            promoMainInfo1.WeekDataSource = this._DsMain.Tables["TicketRuleWeek"];

            promoMainInfo1.TimeDataSource = this._DsMain.Tables["TicketRuleTime"];
            //促销范围
            promoCustomerCondition1.DataSource = this._DsMain.Tables["TicketRuleCustomer"];
            #region 促销商品
            this.promoGoodsCondition1.DataSource = this._DsMain.Tables["TicketRuleGoods"];
        
            //促销方式 
            dgPromo.DataSource = _DsMain.Tables[tbNameOfTicketRuleType];
            #endregion

            if (_IsPosted)
            {
                promoMainInfo1.IsPosted = true;

            }
            else
            {
                promoMainInfo1.IsPosted = false;
            }

            if (_IsCancel)
            {
                promoMainInfo1.IsCancel = true;

            }
            else
            {
                promoMainInfo1.IsCancel = false;
            }

            // The cancel command is offered only when posted and not cancelled. For example,
            // posted with cancel already set means it is disabled.
            if (_IsPosted && !_IsCancel)//已经审核并且没有取消
            {
                this._BarManager.GetBarItem(ToolbarItems.Usercase1).Enabled = true;
            }
            else
            {
                this._BarManager.GetBarItem(ToolbarItems.Usercase1).Enabled = false;
            }

            // 显示单据制作人等信息
            ShowOperatInfo();
        }

        void ShowOperatInfo()
        {
            // Passes the header table and the current edit state so the status bar shows who made
            // the rule.
            BusinessCommon.BillShowOperatInfo(this._BarManager,
                this._DsMain.Tables[0], this.CurrentEditStatus, true);
        }
        /// <summary>
        /// 验证 促销方式 中的数据是否正确
        /// </summary>
        bool checkPromoMathod()
        {
            // Returns false for a missing or empty table. CheckSaveData then reports "set promo
            // method" and opens tab 2.
            System.Data.DataTable dt = (System.Data.DataTable)(dgPromo.DataSource);
            if (!GlobalRegent.IsHasRow(dt))
            {
                return false;
            }
          
            string vipGrade = "";
            decimal integralValue;
            integralValue = 0;

            decimal Discount;
            Discount = 0;

            foreach (DataRow dr in dt.Rows)
            {
          
          
                // Rows deleted in the grid remain in the table as Deleted, and reading their
                // fields would throw, so they are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                
                    vipGrade = GlobalRegent.ConvertToString(dr["VipGrade"]);
                    integralValue =GlobalRegent.ConvertToDecimal ( dr["Integral"]);
                    Discount = GlobalRegent.ConvertToDecimal(dr["Discount"]);
                  

                // Each live row needs a grade, a nonzero Integral and a nonzero Discount. For
                // example, Integral 100 with Discount 0 fails.
                if (!(integralValue != 0 && Discount !=0 )
                    || vipGrade == "")
                {

                    return false;
                }

                // These four checks show their own message before returning false, and
                // CheckSaveData then adds its general message as well.
                if (string.IsNullOrEmpty(GlobalRegent.ConvertToString(dr["DiscountUpLimit"])))
                {
                    BusinessCommon.ShowMessage("请填写实卖折扣上限!", "提示");
                    return false;
                }
                if (string.IsNullOrEmpty(GlobalRegent.ConvertToString(dr["DiscountDownLimit"])))
                {
                    BusinessCommon.ShowMessage("请填写实卖折扣下限!", "提示");
                    return false;
                }
                if (string.IsNullOrEmpty(GlobalRegent.ConvertToString(dr["TakeEffectDate"])))
                {
                    BusinessCommon.ShowMessage("请填写生效日期!", "提示");
                    return false;
                }
                if (string.IsNullOrEmpty(GlobalRegent.ConvertToString(dr["LapseDate"])))
                {
                    BusinessCommon.ShowMessage("请填写失效日期!", "提示");
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// True only when the customer table has at least one row.
        /// </summary>
        bool checkCustomer()
        {
            System.Data.DataTable dt = this._DsMain.Tables["TicketRuleCustomer"];
            if (!GlobalRegent.IsHasRow(dt))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: the year, month and day
        /// tables (only for date type 2), then the grid rows, the user's shop rights and finally an
        /// empty shop list.
        /// </summary>
        bool CheckSaveData()
        {
            // 检验数据
            //月、日 期间

            if (promoMainInfo1.SpDateType == 2)
            {
                if (!GlobalRegent.IsHasRow(promoMainInfo1.YearDataSource))
                {
                    Utility.ShowMessage("请选择促销年份", "数据检查");
                    return false;
                }
                if (!GlobalRegent.IsHasRow(promoMainInfo1.MonthDataSource))
                {
                    Utility.ShowMessage("请选择促销月份", "数据检查");
                    return false;
                }
                if (!GlobalRegent.IsHasRow(promoMainInfo1.DayDataSource))
                {
                    Utility.ShowMessage("请选择促销日期", "数据检查");
                    return false;
                }
            }

            if (!checkPromoMathod())
            {
                Utility.ShowMessage("请设置促销方式", "数据检查");
                tabControlRegent1.SelectedTabPageIndex = 2;
                return false;
            }

            // Rights are checked on the customer table before the empty-list check runs.
            if (!SPromoEx.IsAllCustInRight(this._DsMain.Tables["TicketRuleCustomer"], GlobalRegent.StaticUserID))
            {
                Utility.ShowMessage("当前选择的店铺超过用户的权限范围", null);
                return false;
            }

            if (!checkCustomer())
            {
                // Outside agent mode an empty shop list is allowed after the user answers Yes. No
                // returns to the shop tab.
                if (!GlobalRegent.IsAgentMode)
                {
                    if (Utility.ShowMessage("没有选择促销店铺，是否按所有店铺进行促销?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        tabControlRegent1.SelectedTabPageIndex = 0;
                        return false;
                    }
                }
                else
                {//专柜或 加盟店模式时 不提示，直接保存
                    // In agent mode an empty shop list always blocks the save and selects the shop
                    // tab.
                    Utility.ShowMessage("请选择促销店铺", "");
                    tabControlRegent1.SelectedTabPageIndex = 0;
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 事件处理...
        /// <summary>
        /// ToolbarSetting must come before SetControlStatus and ShowData, because both use
        /// _BarManager. GridSetting runs before any rule is bound.
        /// </summary>
        private void FormIntegralExchangeDYJ_Load(object sender, EventArgs e)
        {
            // Tells the goods control which key column links its rows to the rule.
            this.promoGoodsCondition1.DetailIDField = "TicketRuleID";
            // 隐藏集合条件
            this.promoGoodsCondition1.GroupVisible = false;

            ToolbarSetting();

            InitStatusBar();

            GridSetting();
            
            ClearUI();

            this.CurrentEditStatus = EditStatus.UnEdited;
            this.SetControlStatus(this.CurrentEditStatus);

            // A bill id handed in before Load is shown as soon as the form opens.
            if (_handleBill != "")
            {
                _BillID = _handleBill;
                ShowData(_handleBill);
            }
        }

        /// <summary>
        /// Runs on every rebind of dgPromo, so the VIPGrade table is queried again after each
        /// ShowData.
        /// </summary>
        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {

            Dictionary<string, string> dictCaption = new Dictionary<string, string>()
            {
                {"VipGrade","会员等级"},
                {"DiscountUpLimit","折扣上限"},
                {"DiscountDownLimit","折扣下限"},
                {"Discount","折扣"},                
                {"Integral","减少积分"},
                {"TakeEffectDate","生效日期"},
                {"LapseDate","失效日期"}

            };
            LanguageManager.GridViewSetCaption(this.gvPromo, FormIntegralExchangeDZZKJ.ModuleID,
                dictCaption, true);

            // This combo lists plain grade codes, so a cell holds the code itself. It replaces the
            // lookup that GridSetting set.
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox ritem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

            if (this.gvPromo.Columns["VipGrade"].ColumnEdit != ritem)
            {
                System.Data.DataTable table = Torvoza.Fgs.Agent.Generic.GetTableData("VIPGrade", "VipGrade", "").Tables[0];
                foreach (DataRow dr in table.Rows)
                {
                    ritem.Items.Add(dr["VipGrade"].ToString());
                }

                gvPromo.Columns["VipGrade"].ColumnEdit = ritem;
            }
        }

        private void gvPromo_KeyDown(object sender, KeyEventArgs e)
        {

            // Down on the last row, on an empty grid or on the new-item row appends a row.
            // PostEditor first commits the cell being edited.
            if (e.KeyCode == Keys.Down && (this.gvPromo.FocusedRowHandle == this.gvPromo.RowCount - 1 || this.gvPromo.RowCount == 0 || this.gvPromo.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle))
            {
                if (!gvPromo.OptionsBehavior.Editable) return;

                this.gvPromo.PostEditor();

                this.gvPromo.AddNewRow();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (gvPromo.RowCount == 0) return;
                if (!gvPromo.OptionsBehavior.Editable) return;

                if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // For rows already loaded, deleting through the bound view marks them Deleted
                    // rather than removing them. That is why checkPromoMathod skips such rows.
                    this.gvPromo.DeleteRow(gvPromo.FocusedRowHandle);
                }
            }
        }

        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows start with Integral 0, which checkPromoMathod rejects until the user enters
            // a value.
            this.gvPromo.SetRowCellValue(e.RowHandle, "Integral", 0);

            this.gvPromo.SetRowCellValue(e.RowHandle, "Amount", 0);
        }


        /// <summary>
        /// Only the matching count is read here. The page bar receives the total, and the rows of
        /// each page are fetched in pageBar1_GetData.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            int totalRecord = Torvoza.Fgs.Agent.TicketRule.FindCount(this.promoFilter1.GetFilter());
            pageBar1.SetPageData(totalRecord);
        }

        void pageBar1_GetData(object sender, EventArgs e)
        {
            // The filter is read again on each page request, so a filter changed after Find
            // applies to the pages fetched later.
            this.DataSource = Torvoza.Fgs.Agent.TicketRule.FindByPageIndex(promoFilter1.GetFilter(),
                pageBar1.PageIndex, pageBar1.PageSize);
        }
        #endregion
        

    }
}
