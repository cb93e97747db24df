/*
 * Maintains rules that exchange member points for vouchers. The user searches stored rules into a
 * paged list and opens one, then creates, edits, posts, cancels or deletes it. ShowData loads a
 * rule into _DsMain and binds that DataSet's child tables straight to the store, goods and method
 * editors, so their edits land in the DataSet that Save sends back. SetBillData only rewrites the
 * header row. CurrentEditStatus with SetControlStatus switches the form between browsing the list
 * and editing one rule. Load must build the toolbar before ShowData or SetControlStatus runs,
 * because both use _BarManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using Regent.Promo;
using DevExpress.XtraGrid.Views.Base;
using Regent.Common;
using Regent.Generic;
using Torvoza.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Eip
{
    public class FormIntegralExchangeDYJ : FormBillNormal
    {
        /// <summary>
        /// Module key passed with the method grid captions in dgPromo_DataSourceChanged.
        /// </summary>
        private const string ModuleID = "Spromo";
        private const string ModuleName = "积分兑换代用劵规则";
        private const string FileName = "Torvoza.Eip.IntegralExchange.dll";
        /// <summary>
        /// Holds the DataSet from TicketRule.SelectByID for the current rule, and is replaced on
        /// every ShowData. It stays null until the first ShowData, which is why ToolbarNew_Click
        /// loads one before editing starts.
        /// </summary>
        private DataSet _DsMain;

        private Regent.Windows.TabControlRegent tabControlRegent1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private PromoCustomerCondition promoCustomerCondition1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl dgPromo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPromo;
        private PromoMainInfo promoMainInfo1;
        /// <summary>
        /// Created in ToolbarSetting during Load. ShowData, ShowOperatInfo and SetControlStatus
        /// dereference it, so they must not run before Load.
        /// </summary>
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// The rule ID that delete and cancel act on. ShowData, New, Save and Copy set it, and ""
        /// means no rule is selected.
        /// </summary>
        private string _BillID = "";
        /// <summary>
        /// When this is not empty at Load, the form opens directly on that rule.
        /// </summary>
        private string _handleBill = "";
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private Regent.Promo.PromoGoodsCondition promoGoodsCondition1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private PromoFilter promoFilter1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private PageBar pageBar1;
        /// <summary>
        /// The type ID and the table name go together. SelectByID and DeleteByID get the ID as an
        /// int, SetBillData writes it into TicketRuleTypeID, and the table of that name is the one
        /// bound to the method grid.
        /// </summary>
        private string ticketRuleTypeID = "1";
        private string tbNameOfTicketRuleType = "TicketRuleType1";

        /// <summary>
        /// Mirror the Posted and Cancel columns of the last loaded header row. ShowData uses them
        /// to set the main info flags and to enable the cancel button.
        /// </summary>
        private bool _IsPosted = false;
        private bool _IsCancel = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormIntegralExchangeDYJ()
        {
            InitializeComponent();
            // Moving the focus in the list reloads the detail view, and a new list source gets its
            // captions and widths set. The page bar's GetData fills the list.
            this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            pageBar1.GetData += new PageBar.OnGetDataEventHander(pageBar1_GetData);
            pageBar1.Initialize();
        }

        /// <summary>
        /// 选中的行发生变动时，更新数据视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // An empty ID tells ShowData to load the rule of the focused list row.
            ShowData("");
        }

        /// <summary>
        /// 列表数据源变动时，设置列表标题和列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Restores this user's saved layout for the list first, then applies captions and fits
            // the column widths to the new data.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.devGridView1, this.devGridView1.Name);
            Dictionary<string, string> captionList = new Dictionary<string, string>()
            {
                { "TicketRuleID" , "单号"},
                { "TicketRule_Date" , "日期"},
                { "Posted" , "审核"},
            };
            LanguageManager.GridViewSetCaption(this.devGridView1, "", captionList, true);
            GenericCommon.GridViewBestFitColumns(this.devGridView1);
        }

        /// <summary>
        /// 定义ToolbarMenu
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new Torvoza.Controls.ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            _BarManager.InitToolbarBase2();
            // User01 is inserted after the separator as the cancel button. It starts disabled, and
            // only ShowData enables it, for a rule that is posted and not yet cancelled.
            _BarManager.InsertToolBarItem(ToolbarItems.Split, ToolbarItems.User01);
            _BarManager.GetBarItem(ToolbarItems.User01).Caption = "取消";
            _BarManager.GetBarItem(ToolbarItems.User01).Glyph = this.imageList1.Images["Disabled"];
            _BarManager.SetBarItemEnable(ToolbarItems.User01, false);
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(ToolbarItems.User01).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarOther1_Click);
            // Access rights are applied after all items and handlers exist, so they can restrict
            // any of them.
            AccessRightManager.SetAccessRight(_BarManager, "IntegralExchangeDYJ");
        }

        /// <summary>
        /// 设置状态栏
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(this._BarManager, this.barStatus);
        }

        /// <summary>
        /// 撤消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("记录没保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Reverting reloads the stored rule by its ID, which discards edits held only in
                // the controls and _DsMain. For a new rule that was never saved nothing is found,
                // so ShowData clears the form.
                this.CurrentEditStatus = FormBill.EditStatus.View;
                SetControlStatus(this.CurrentEditStatus);
                ShowData(this.promoMainInfo1.SPromoID);
            }
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("是否删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The delete is keyed on _BillID, but the list row is removed by the ID shown in
                // the main info. These are the same only while ShowData has set both. Removing the
                // row loads the next one, so the deleted ID is kept in a local for the log.
                string deletedID = this._BillID;
                TicketRule.DeleteByID(deletedID, GlobalObject.UserID, ticketRuleTypeID.ConvertToInt());

                BusinessCommon.DeleteListRow(this.devGridView1, "TicketRuleID", this.promoMainInfo1.SPromoID);

                // The form is cleared and the ID blanked, so later cancel or delete actions have
                // no target.
                ClearUI();
                this._BillID = "";
                BusinessCommon.RecordOperateLogData((Int16)0, "", this.Text, "删除", deletedID.Trim(), "");
            }
        }

        /// <summary>
        /// 修改操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentEditStatus = FormBill.EditStatus.Modify;
            SetControlStatus(this.CurrentEditStatus);
            // Switches to the second page, which holds the main info panel and the condition tabs.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            BusinessCommon.RecordOperateLogData((Int16)0, "", this.Text, "修改", promoMainInfo1.SPromoID.Trim(), "");
        }

        /// <summary>
        /// 新增操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no DataSet yet, ShowData("") loads one, either the focused rule or an empty
            // result, so _DsMain has the tables that Save later fills. ClearUI then empties what
            // was shown.
            if (_DsMain == null)
            {
                ShowData("");
            }

            xtraTabControl1.SelectedTabPageIndex = 1;
            this.CurrentEditStatus = FormBill.EditStatus.New;
            SetControlStatus(this.CurrentEditStatus);
            ClearUI();
            // The new number gets prefix "T" and is checked against TicketRuleID in the TicketRule
            // table. Putting it in the main info is what Save and SetBillData read as the rule ID.
            _BillID = Generic.GetNewBillNo("T", "TicketRule", "TicketRuleID", "");
            this.promoMainInfo1.SPromoID = _BillID;
            BusinessCommon.RecordOperateLogData((Int16)0, "", this.Text, "新增", _BillID, "");
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.promoMainInfo1.IsPosted = true;
                // The focused list row's Posted cell is set locally so the list shows the new
                // state without a new search. ShowData then reloads the flags from the stored
                // rule.
                this.devGridView1.SetFocusedRowCellValue("Posted", this.promoMainInfo1.IsPosted);
                TicketRule.Post(this.promoMainInfo1.SPromoID, GlobalObject.UserID);
                ShowData(this.promoMainInfo1.SPromoID);
                BusinessCommon.RecordOperateLogData((Int16)0, "", this.Text, "审核", this.promoMainInfo1.SPromoID.Trim(), "");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a cell still being edited into the bound DataTable; otherwise the last typed
            // value would be missed by checkPromoMathod and by Save.
            gvPromo.PostEditor();
            gvPromo.UpdateCurrentRow();

            if (!CheckSaveData())
            {
                return;
            }

            // Only the header row is rebuilt here. The child tables were already edited in place
            // through the bound controls.
            SetBillData(this._DsMain);

            bool isModify = false;
            if (this.CurrentEditStatus == FormBill.EditStatus.Modify)
            {
                isModify = true;
            }

            // Save returns the stored ID, which replaces both _BillID and the main info ID before
            // the reload, so both point at what was actually written.
            _BillID = TicketRule.Save(this._DsMain, isModify, promoMainInfo1.SPromoID, GlobalObject.UserID);
            promoMainInfo1.SPromoID = _BillID;
            ShowData(this.promoMainInfo1.SPromoID);

            BusinessCommon.RecordOperateLogData((Int16)0, "", this.Text, "保存", _BillID, "");

            System.Windows.Forms.MessageBox.Show("保存成功", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            //保存成功后,刷新DataSource
            if (this.CurrentEditStatus == FormBill.EditStatus.New)
            {
                DataTable dt = BusinessCommon.BillListAddNewRow(this.DataSource, _BillID, "TicketRuleID", typeof(TicketRule),
                    new string[] { "Select", "TicketRuleID", "TicketRule_Date", "Posted" },
                    new object[] { false, promoMainInfo1.SPromoID, promoMainInfo1.SPromo_Date, promoMainInfo1.IsPosted });
                // BillListAddNewRow may return null, and the current list source is then kept.
                if (dt != null)
                    this.DataSource = dt;
                BusinessCommon.SetGirdViewFocusRow(this.devGridView1, "TicketRuleID", _BillID);
            }

            this.CurrentEditStatus = FormBill.EditStatus.View;
            SetControlStatus(this.CurrentEditStatus);
        }

        /// <summary>
        /// 复制当前单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarCopy_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copying needs a loaded rule. The copy is refused when the stored Operator is another
            // user, while an empty Operator is allowed.
            if (_BillID == string.Empty)
            {
                Utility.ShowMessage("请选择需要复制的单据!", "提示");
                return;
            }

            if (_DsMain != null && _DsMain.Tables[0].Rows.Count > 0
                && _DsMain.Tables[0].Rows[0]["Operator"].ConvertToString() != GlobalObject.UserID
                && _DsMain.Tables[0].Rows[0]["Operator"].ConvertToString() != "")
            {
                Utility.ShowMessage("不能复制非当前用户制作的单!", "提示");
                return;
            }

            if (XtraMessageBox.Show("确认复制当前单据吗?", "询问", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;

            // Saving the loaded DataSet with isModify false stores it under a new ID. The form
            // moves to that copy only if the user agrees.
            string newID = SPromoEx.Save(_DsMain, false, this.promoMainInfo1.SPromoID, GlobalObject.UserID);

            if (XtraMessageBox.Show(string.Format("生成单据[{0}],是否定位该单？", newID), "询问", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
            _BillID = newID;

            ShowData(newID);
        }

        /// <summary>
        /// Handler of the User01 cancel button. It cancels by _BillID, then reloads, which sets
        /// IsCancel from the stored flags and disables the button again.
        /// </summary>
        private void ToolbarOther1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("请确认是否取消", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                TicketRule.Cancel(this._BillID, GlobalObject.UserID);
                promoMainInfo1.IsCancel = true;
                ShowData(this.promoMainInfo1.SPromoID);
                BusinessCommon.RecordOperateLogData((Int16)0, "", this.Text, "取消", promoMainInfo1.SPromoID.Trim(), "");
            }
        }

        /// <summary>
        /// 设置界面上所有Control是否可用
        /// </summary>
        private void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // View makes the editors read-only, while New and Modify make them editable. The
            // toolbar state follows either way.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.View:
                    this.SetControlStatus(false);
                    break;
                case FormBill.EditStatus.New:
                case FormBill.EditStatus.Modify:
                    this.SetControlStatus(true);
                    break;
            }
            this._BarManager.SetBarItemStatus(currentEditStatus);
        }

        /// <summary>
        /// 设置界面上所有Control是否可用
        /// </summary>
        /// <param name="enabled">True-可用，False-不可用</param>
        private void SetControlStatus(bool enabled)
        {
            // The list, filter and find button get the inverse state. While editing, list
            // navigation cannot fire ShowData and overwrite unsaved edits.
            this.devGridControl1.Enabled = !enabled;
            this.promoFilter1.Enabled = !enabled;
            this.btnFind.Enabled = !enabled;

            this.promoMainInfo1.Enabled = enabled;
            this.promoMainInfo1.SetControlVisble = false;
            this.promoCustomerCondition1.SetControlStatus(enabled);

            this.gvPromo.OptionsBehavior.Editable = enabled;

            this.promoGoodsCondition1.SetControlStatus(enabled);
        }

        /// <summary>
        /// 清空界面数据
        /// </summary>
        private void ClearUI()
        {
            // Only the controls are reset here; _BillID and _DsMain are left as they are.
            promoMainInfo1.Reset();
            promoCustomerCondition1.Reset();
            promoGoodsCondition1.Reset();

            // Assumes the method grid is bound to a DataTable, which ShowData provides.
            if (this.dgPromo.DataSource != null)
            {
                ((System.Data.DataTable)this.dgPromo.DataSource).Rows.Clear();
            }

            this.promoMainInfo1.IsPosted = false;
            this.promoMainInfo1.IsCancel = false;
        }

        /// <summary>
        /// 按照给定的格式显示数据
        /// </summary>
        private void GridSetting()
        {
            // Runs in Load before any data is bound, and then usually only disables sorting. The
            // lookup editor is built but assigned only if a source already exists.
            if (this.dgPromo.DataSource != null)
            {
                this.gvPromo.Columns["TicketRuleID"].Visible = false;
                this.gvPromo.Columns["VipGrade"].Caption = "会员等级";
                this.gvPromo.Columns["Integral"].Caption = "减少积分";
                this.gvPromo.Columns["Amount"].Caption = "金额";
                this.gvPromo.Columns["TakeEffectDate"].Caption = "生效日期";
                this.gvPromo.Columns["LapseDate"].Caption = "失效日期";
            }

            this.gvPromo.OptionsCustomization.AllowSort = false;

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmb = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            cmb.ShowFooter = false;
            cmb.ShowHeader = false;

            DataTable dt = VipGrade.SelectAll();
            // Expression column for display: grade V1 with name "Gold" shows "V1 : Gold", and a
            // null name gives "V1 : ".
            dt.Columns.Add("DisplayCol", typeof(string), "VipGrade+' : '+ISNULL(VipGradeName,'')");
            // Walks backwards so RemoveAt does not shift columns not yet visited. Only VipGrade,
            // VipGradeName and DisplayCol remain.
            for (int i = dt.Columns.Count - 1; i >= 0; i--)
            {
                if (dt.Columns[i].ColumnName != "VipGrade" && dt.Columns[i].ColumnName != "VipGradeName" && dt.Columns[i].ColumnName != "DisplayCol")
                {
                    dt.Columns.RemoveAt(i);
                }
            }

            cmb.DataSource = dt;
            cmb.DisplayMember = "DisplayCol";
            cmb.ValueMember = "VipGrade";
            cmb.NullText = "";
            // PopulateColumns creates a column for each of the three fields. Hiding two leaves
            // only DisplayCol in the dropdown, while VipGrade is stored as the value.
            cmb.PopulateColumns();
            cmb.Columns["VipGrade"].Visible = false;
            cmb.Columns["VipGradeName"].Visible = false;
            cmb.TextEditStyle = TextEditStyles.HideTextEditor;

            if (this.dgPromo.DataSource != null) this.gvPromo.Columns["VipGrade"].ColumnEdit = cmb;
        }

        /// <summary>
        /// 将界面数据赋给Dataset
        /// </summary>
        /// <param name="ds">待赋值的Dataset</param>
        private void SetBillData(DataSet ds)
        {
            // The header table always ends with exactly one row. It is emptied, and a fresh row is
            // added and then filled from the main info control.
            ds.Tables["TicketRule"].Rows.Clear();
            DataRow row = ds.Tables["TicketRule"].NewRow();
            ds.Tables["TicketRule"].Rows.Add(row);
            row["TicketRuleID"] = promoMainInfo1.SPromoID;
            row["Description"] = promoMainInfo1.Description;
            row["Manual_ID"] = promoMainInfo1.Manual_ID;
            row["Remark"] = promoMainInfo1.Remark;
            row["TicketRule_Date"] = this.promoMainInfo1.SPromo_Date;
            row["TakeEffectDate"] = this.promoMainInfo1.TakeEffectDate;
            row["LapseDate"] = this.promoMainInfo1.LapseDate;

            row["DateType"] = promoMainInfo1.SpDateType;
            row["TicketRuleTypeID"] = ticketRuleTypeID;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="id">显示数据ID</param>
        private void ShowData(string id)
        {
            // An explicit ID wins, then the focused list row. With neither, "" is passed and
            // nothing is found.
            string billID = "";
            if (!string.IsNullOrEmpty(id))
            {
                billID = id;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    billID = ConvertService.ConvertToString(devGridView1.GetFocusedDataRow()["TicketRuleID"]);
                }
            }

            // Replaces the whole DataSet, so any unsaved edits in the bound tables are lost.
            _DsMain = TicketRule.SelectByID(billID, ticketRuleTypeID.ConvertToInt());

            if (_DsMain.Tables[0].Rows.Count > 0)
            {
                DataRow row = _DsMain.Tables[0].Rows[0];
                string ruleTypeID = row["TicketRuleTypeID"].ConvertToString();
                // The chained assignment keeps _BillID equal to the main info ID, which the delete
                // handler relies on.
                this._BillID = promoMainInfo1.SPromoID = row["TicketRuleID"].ConvertToString();
                promoMainInfo1.Description = row["Description"].ConvertToString();
                promoMainInfo1.Manual_ID = row["Manual_ID"].ConvertToString();
                promoMainInfo1.Remark = row["Remark"].ConvertToString();
                // Convert.ToDateTime throws on DBNull, so these three dates must be present in
                // every stored header row.
                promoMainInfo1.SPromo_Date = Convert.ToDateTime(row["TicketRule_Date"]);
                promoMainInfo1.TakeEffectDate = Convert.ToDateTime(row["TakeEffectDate"]);
                promoMainInfo1.LapseDate = Convert.ToDateTime(row["LapseDate"]);
                this._IsPosted = row["Posted"].ConvertToBoolean();
                this._IsCancel = row["Cancel"].ConvertToBoolean();
                promoMainInfo1.SpDateType = row["DateType"].ConvertToInt();
            }
            else
            {
                // No row means a new unsaved ID, an empty list or a deleted rule. The form is
                // cleared and both flags reset.
                ClearUI();
                this._IsPosted = false;
                this._IsCancel = false;
            }

            // The child tables are bound even when empty, so new rows typed into the editors go
            // into the DataSet that Save sends.
            promoMainInfo1.YearDataSource = _DsMain.Tables["TicketRuleYear"];
            promoMainInfo1.MonthDataSource = _DsMain.Tables["TicketRuleMonth"];
            promoMainInfo1.DayDataSource = _DsMain.Tables["TicketRuleDay"];
            promoMainInfo1.WeekDataSource = _DsMain.Tables["TicketRuleWeek"];
            promoMainInfo1.TimeDataSource = _DsMain.Tables["TicketRuleTime"];
            promoCustomerCondition1.DataSource = _DsMain.Tables["TicketRuleCustomer"];
            promoGoodsCondition1.DataSource = _DsMain.Tables["TicketRuleGoods"];
            // Binding a new table raises dgPromo_DataSourceChanged, which sets the method grid
            // captions and grade editor.
            this.dgPromo.DataSource = _DsMain.Tables[tbNameOfTicketRuleType];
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

            // Cancel is enabled only for a rule that is posted, not yet cancelled, and whose user
            // holds the cancel right.
            _BarManager.SetBarItemEnable(ToolbarItems.User01, _IsPosted && !_IsCancel && AccessRightManager.IsHaveRight("IntegralExchangeDYJCancelPosted"));
            ShowOperatInfo();

        }

        /// <summary>
        /// 显示操作信息行
        /// </summary>
        private void ShowOperatInfo()
        {
            // Shows the operator details of header table 0 in the status bar for the current edit
            // status.
            BusinessCommon.BillShowOperatInfo(this._BarManager, _DsMain.Tables[0], this.CurrentEditStatus, true);
        }

        /// <summary>
        /// Returns false for an empty method grid. It also returns false for any live row with zero
        /// Integral, zero Amount or no grade, for example V1 / 100 / 0. Missing dates show their
        /// own message before returning false. Deleted rows are skipped because their values cannot
        /// be read.
        /// </summary>
        private bool checkPromoMathod()
        {
            DataTable promoMethodDt = (DataTable)this.dgPromo.DataSource;
            if (!promoMethodDt.IsHasRow()) return false;

            string vipGrade = "";
            decimal integral = 0;
            decimal amount = 0;

            foreach (DataRow row in promoMethodDt.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;

                vipGrade = row["VipGrade"].ConvertToString();
                integral = row["Integral"].ConvertToDecimal();
                amount = row["Amount"].ConvertToDecimal();

                if (integral == decimal.Zero || amount == decimal.Zero || vipGrade == "")
                {
                    return false;
                }
                if (string.IsNullOrEmpty(row["TakeEffectDate"].ConvertToString()))
                {
                    BusinessCommon.ShowMessage("请填写生效日期!", "提示");
                    return false;
                }
                if (string.IsNullOrEmpty(row["LapseDate"].ConvertToString()))
                {
                    BusinessCommon.ShowMessage("请填写失效日期!", "提示");
                    return false;
                }
            }
            return true;
        }

        private bool checkCustomer()
        {
            // True when at least one store row is selected.
            DataTable customerDt = this._DsMain.Tables["TicketRuleCustomer"];
            if (!customerDt.IsHasRow()) return false;

            return true;
        }

        /// <summary>
        /// 保存前检查数据
        /// </summary>
        /// <returns>False-检查不通过,True-检查通过</returns>
        private bool CheckSaveData()
        {
            // Date type 2 requires at least one year, one month and one day to be chosen. Other
            // date types skip these checks.
            if (promoMainInfo1.SpDateType == 2)
            {
                if (!promoMainInfo1.YearDataSource.IsHasRow())
                {
                    Utility.ShowMessage("请选择促销年份", "数据检查");
                    return false;
                }
                if (!promoMainInfo1.MonthDataSource.IsHasRow())
                {
                    Utility.ShowMessage("请选择促销月份", "数据检查");
                    return false;
                }
                if (!promoMainInfo1.DayDataSource.IsHasRow())
                {
                    Utility.ShowMessage("请选择促销日期", "数据检查");
                    return false;
                }
            }
            if (!checkPromoMathod())
            {
                Utility.ShowMessage("请设置促销方式", "数据检查");
                // Index 2 is the third tab, the method grid.
                this.tabControlRegent1.SelectedTabPageIndex = 2;
                return false;
            }

            if (SPromoEx.IsAllCustInRight(this._DsMain.Tables["TicketRuleCustomer"], GlobalRegent.StaticUserID) == false)
            {
                Utility.ShowMessage("当前选择的店铺超过用户的权限范围", (string)null);
                return false;
            }
            if (checkCustomer() == false)
            {
                // Outside agent mode, answering Yes skips both branches, and the rule is saved for
                // all stores. In agent mode a store must be chosen.
                if (GlobalRegent.IsAgentMode == false
                    && Utility.ShowMessage("没有选择促销店铺，是否按所有店铺进行促销?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    tabControlRegent1.SelectedTabPageIndex = 0;
                    return false;
                }
                else if (GlobalRegent.IsAgentMode == true)
                {
                    Utility.ShowMessage("请选择促销店铺", "");
                    tabControlRegent1.SelectedTabPageIndex = 0;
                    return false;
                }
            }
            return true;
        }

        private void FormIntegralExchangeDYJ_Load(object sender, EventArgs e)
        {
            // Set before any ShowData binds the goods table to this control.
            this.promoGoodsCondition1.DetailIDField = "TicketRuleID";
            this.promoGoodsCondition1.GroupVisible = false;

            // The toolbar is built first, because InitStatusBar, SetControlStatus and ShowData all
            // use _BarManager.
            ToolbarSetting();
            InitStatusBar();
            GridSetting();
            ClearUI();

            CurrentEditStatus = FormBillNormal.EditStatus.View;
            SetControlStatus(CurrentEditStatus);
            if (_handleBill != "")
            {
                _BillID = _handleBill;
                ShowData(_handleBill);
            }
        }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> captionList = new Dictionary<string, string>()
            {
                { "VipGrade" , "会员等级"},
                { "Integral" , "减少积分"},
                { "Amount" , "金额"},
                { "TakeEffectDate" , "生效日期"},
                { "LapseDate" , "失效日期"}
            };
            LanguageManager.GridViewSetCaption(this.gvPromo, ModuleID, captionList, true);

            // A new editor is built on every data source change, so the comparison is always true.
            // Each time, the grade column gets a combo box of grade codes from the VIPGrade table.
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbVipGrade = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            if (this.gvPromo.Columns["VipGrade"].ColumnEdit != cmbVipGrade)
            {
                DataTable dt = Generic.GetTableData("VIPGrade", "VipGrade", "").Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    cmbVipGrade.Items.Add(dr["VipGrade"].ToString());
                }
                this.gvPromo.Columns["VipGrade"].ColumnEdit = cmbVipGrade;
            }
        }

        private void gvPromo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (this.gvPromo.OptionsBehavior.Editable)
                {
                    // Pressing Down on the last row, on an empty grid or on the new-item row adds
                    // a row, but only while editable. PostEditor commits the current cell first.
                    if (this.gvPromo.FocusedRowHandle == this.gvPromo.RowCount - 1 || this.gvPromo.RowCount == 0
                        || this.gvPromo.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                    {
                        this.gvPromo.PostEditor();
                        this.gvPromo.AddNewRow();
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // The Delete key is ignored on an empty or read-only grid. Otherwise, after
                // confirmation, the focused row is removed from the bound DataTable.
                if (this.gvPromo.RowCount == 0)
                {
                    return;
                }
                if (!this.gvPromo.OptionsBehavior.Editable)
                {
                    return;
                }
                if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.gvPromo.DeleteRow(this.gvPromo.FocusedRowHandle);
                }
            }
        }

        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New rows start with 0 points and 0 amount, so checkPromoMathod rejects them until
            // both are filled in.
            this.gvPromo.SetRowCellValue(e.RowHandle, "Integral", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "Amount", 0);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The matching count goes to the page bar first. The rows are loaded in
            // pageBar1_GetData when the page bar asks for a page.
            int totalCount = TicketRule.FindCount(this.promoFilter1.GetFilter());
            pageBar1.SetPageData(totalCount);
        }

        private void pageBar1_GetData(object sender, EventArgs e)
        {
            // Replacing the list source raises devGridControl1_DataSourceChanged, which sets
            // captions and widths.
            this.DataSource = TicketRule.FindByPageIndex(this.promoFilter1.GetFilter(), this.pageBar1.PageIndex, this.pageBar1.PageSize);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The store, goods and method tabs sit at indices 0, 1 and 2, which
        /// CheckSaveData uses to jump. They sit under the main info panel on the detail page. The
        /// filter, find button and page bar go into panelControl1, and the method grid, find button
        /// and Load events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIntegralExchangeDYJ));
            this.tabControlRegent1 = new Regent.Windows.TabControlRegent();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.promoCustomerCondition1 = new PromoCustomerCondition();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.promoGoodsCondition1 = new Regent.Promo.PromoGoodsCondition();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.dgPromo = new DevExpress.XtraGrid.GridControl();
            this.gvPromo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.promoMainInfo1 = new PromoMainInfo();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.promoFilter1 = new PromoFilter();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.pageBar1 = new Torvoza.Controls.PageBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).BeginInit();
            this.tabControlRegent1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pageBar1);
            this.panelControl1.Controls.Add(this.promoFilter1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Location = new System.Drawing.Point(0, 242);
            this.panelControl1.Size = new System.Drawing.Size(792, 139);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tabControlRegent1);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Size = new System.Drawing.Size(792, 381);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 26);
            this.xtraTabControl1.Size = new System.Drawing.Size(798, 410);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(792, 381);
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
            // tabControlRegent1
            // 
            this.tabControlRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRegent1.Location = new System.Drawing.Point(0, 265);
            this.tabControlRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControlRegent1.Name = "tabControlRegent1";
            this.tabControlRegent1.SelectedTabPage = this.xtraTabPage3;
            this.tabControlRegent1.Size = new System.Drawing.Size(792, 116);
            this.tabControlRegent1.TabIndex = 75;
            this.tabControlRegent1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage5,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.promoCustomerCondition1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(786, 87);
            this.xtraTabPage3.Text = "&1.促销渠道";
            // 
            // promoCustomerCondition1
            // 
            this.promoCustomerCondition1.DataSource = null;
            this.promoCustomerCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoCustomerCondition1.Language = "A";
            this.promoCustomerCondition1.Location = new System.Drawing.Point(0, 0);
            this.promoCustomerCondition1.Name = "promoCustomerCondition1";
            this.promoCustomerCondition1.ReturnID = 0;
            this.promoCustomerCondition1.ReturnMessage = "没有数据";
            this.promoCustomerCondition1.Size = new System.Drawing.Size(786, 87);
            this.promoCustomerCondition1.TabIndex = 0;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.promoGoodsCondition1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(620, 82);
            this.xtraTabPage5.Text = "&2.货品条件";
            // 
            // promoGoodsCondition1
            // 
            this.promoGoodsCondition1.DataSource = null;
            this.promoGoodsCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoGoodsCondition1.GroupType = 1;
            this.promoGoodsCondition1.GroupVisible = true;
            this.promoGoodsCondition1.Language = "A";
            this.promoGoodsCondition1.Location = new System.Drawing.Point(0, 0);
            this.promoGoodsCondition1.Name = "promoGoodsCondition1";
            this.promoGoodsCondition1.ReturnID = 0;
            this.promoGoodsCondition1.ReturnMessage = "没有数据";
            this.promoGoodsCondition1.Size = new System.Drawing.Size(620, 82);
            this.promoGoodsCondition1.TabIndex = 2;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dgPromo);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(620, 82);
            this.xtraTabPage4.Text = "&3.促销方式";
            // 
            // dgPromo
            // 
            this.dgPromo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPromo.Location = new System.Drawing.Point(0, 0);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(620, 82);
            this.dgPromo.TabIndex = 0;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
            this.dgPromo.DataSourceChanged += new System.EventHandler(this.dgPromo_DataSourceChanged);
            // 
            // gvPromo
            // 
            this.gvPromo.GridControl = this.dgPromo;
            this.gvPromo.Name = "gvPromo";
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvPromo_InitNewRow);
            this.gvPromo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPromo_KeyDown);
            // 
            // promoMainInfo1
            // 
            this.promoMainInfo1.DayDataSource = null;
            this.promoMainInfo1.Description = "";
            this.promoMainInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoMainInfo1.IsCancel = false;
            this.promoMainInfo1.IsPosted = false;
            this.promoMainInfo1.Language = "A";
            this.promoMainInfo1.LapseDate = new System.DateTime(((long)(0)));
            this.promoMainInfo1.Location = new System.Drawing.Point(2, 2);
            this.promoMainInfo1.LowerLimit = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.promoMainInfo1.Manual_ID = "";
            this.promoMainInfo1.MonthDataSource = null;
            this.promoMainInfo1.Name = "promoMainInfo1";
            this.promoMainInfo1.PriceType = "";
            this.promoMainInfo1.Remark = "";
            this.promoMainInfo1.ReturnID = 0;
            this.promoMainInfo1.ReturnMessage = "没有数据";
            this.promoMainInfo1.Size = new System.Drawing.Size(788, 261);
            this.promoMainInfo1.SpDateType = 1;
            this.promoMainInfo1.SPromo_Date = new System.DateTime(((long)(0)));
            this.promoMainInfo1.SPromoID = "";
            this.promoMainInfo1.TabIndex = 0;
            this.promoMainInfo1.TakeEffectDate = new System.DateTime(((long)(0)));
            this.promoMainInfo1.TimeDataSource = null;
            this.promoMainInfo1.UpperLimit = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.promoMainInfo1.WeekDataSource = null;
            this.promoMainInfo1.YearDataSource = null;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.promoMainInfo1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(792, 265);
            this.panelControl2.TabIndex = 0;
            // 
            // promoFilter1
            // 
            this.promoFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.promoFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.promoFilter1.FilterData = null;
            this.promoFilter1.Location = new System.Drawing.Point(2, 31);
            this.promoFilter1.ModuleID = null;
            this.promoFilter1.Name = "promoFilter1";
            this.promoFilter1.Size = new System.Drawing.Size(788, 76);
            this.promoFilter1.TabIndex = 0;
            this.promoFilter1.Type = "1";
            this.promoFilter1.UserID = null;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFind);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 107);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(788, 30);
            this.panelControl3.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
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
            this.pageBar1.Size = new System.Drawing.Size(788, 28);
            this.pageBar1.TabIndex = 2;
            this.pageBar1.VisibleRefreshButton = false;
            // 
            // FormIntegralExchangeDYJ
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(798, 458);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FormIntegralExchangeDYJ";
            this.Text = "积分兑换代用卷规则";
            this.Load += new System.EventHandler(this.FormIntegralExchangeDYJ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).EndInit();
            this.tabControlRegent1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
