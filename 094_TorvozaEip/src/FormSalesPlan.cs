/*
 * Edits sales-plan bills in a list-and-detail form. A searchable list grid picks a bill, and
 * ShowData loads that bill's header row and plan lines from the agent into _DsMain, fills the
 * header editors and binds the lines to the detail grid. Toolbar actions change CurrentEditStatus,
 * and SetControlStatus then enables the editors while disabling the list grid and Find button, or
 * the reverse. Saving validates, rebuilds the single header row from the editors, sends _DsMain to
 * the agent and stamps the returned bill number into the header and every line. Choosing a
 * template while adding or modifying appends its lines, and the shop list is fetched once and
 * cached.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using System.Windows.Forms;
using System.Drawing;
using Torvoza.Controls;
using Torvoza.Common;
using Regent.Windows;
using Regent.Generic;
using Torvoza.Fgs.Agent;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public class FormSalesPlan : FormBillNormal
    {
        /// <summary>
        /// Replaced as a whole by every ShowData call. Holds the header table named by ModuleID,
        /// which SetBillData keeps at one row, and the "SalesPlanList" line table bound to
        /// dgDetail; ClearUI and SetBillData need it to be non-null, which ShowData in Load
        /// ensures.
        /// </summary>
        private DataSet _DsMain;
        /// <summary>
        /// Serves both as the access-right module key in ToolbarSetting and as the name of the
        /// header table inside _DsMain.
        /// </summary>
        private const string ModuleID = "SalesPlan";
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// Bill-number column name, shared by the header table, the line table and the list grid's
        /// rows.
        /// </summary>
        private const string BILLID = "SalesPlanID";
        private WebServiceRegentGeneric wsRegentGeneric = new WebServiceRegentGeneric();
        private WebServiceRegentModule wsRegentModule = new WebServiceRegentModule();
        private Dictionary dictionary = new Dictionary();
        private string LanguageModuleID = "FormSalesPlan";

        /// <summary>
        /// The handlers wired here tie the list grid to the detail editors. Moving focus reloads
        /// the detail, and each new list data source restores the grid layout.
        /// </summary>
        public FormSalesPlan(FormConsoleBase parentForm)
        {
            InitializeComponent();
            devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
           
        }

        /// <summary>
        /// An empty id makes ShowData take the bill number from the newly focused list row.
        /// </summary>
        void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }
        /// <summary>
        /// Restores the user's saved layout first, then applies the three captions and fits the
        /// column widths to the new data.
        /// </summary>
        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, devGridView1, devGridView1.Name);
            Dictionary<string, string> Dict = new Dictionary<string, string> { { BILLID, "单号" }, { "Plan_Date", "日期" }, { "Customer_ID", "店铺编号" } };
            LanguageManager.GridViewSetCaption(this.devGridView1, "", Dict, true);
            GenericCommon.GridViewBestFitColumns(this.devGridView1);
        }



        #region 过程和函数

        /// <summary>
        /// Access rights are applied before the click handlers are attached. Post is wired like the
        /// other items but is hidden here, so the toolbar does not show it.
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarBase2();
            AccessRightManager.SetAccessRight(_BarManager, ModuleID);
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        /// <summary>
        /// Save path: validate, rebuild the header row, save, reload from the agent, then write the
        /// returned number back into the reloaded header and lines before returning to view mode.
        /// </summary>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            if (!CheckBeforeSave()) return;

            SetBillData(_DsMain);
            // True when the bill-number box is non-blank after trimming, that is, the bill already
            // carries a number. A new bill sends false with an empty number.
            bool defaultParameter13 = false;
            if (txtSalesPlanID.Text.Trim() != "")
            {
                defaultParameter13 = true;
            }
            string id = Fgs.Agent.SalesPlan.Save(_DsMain, defaultParameter13, txtSalesPlanID.Text, GlobalObject.UserID);
            txtSalesPlanID.Text = id;            
            // This reload replaces _DsMain, so the number stamping below acts on the freshly
            // loaded tables rather than on the ones just sent.
            ShowData(txtSalesPlanID.Text.Trim());
            _DsMain.Tables[ModuleID].Rows[0][BILLID] = id;
            foreach (DataRow row in _DsMain.Tables["SalesPlanList"].Rows)
            {
                row[BILLID] = id;
            }
            MessageBox.Show("保存成功", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            CurrentEditStatus = EditStatus.View;
            SetControlStatus(CurrentEditStatus);
        }
        /// <summary>
        /// Button2 makes No the default, so pressing Enter keeps the edits. On Yes the bill is
        /// reloaded by its number, which discards unsaved changes; an unsaved new bill has no
        /// number, so the focused list row is shown instead.
        /// </summary>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                CurrentEditStatus = EditStatus.View;
                SetControlStatus(CurrentEditStatus);
                ShowData(txtSalesPlanID.Text);
            }
        }

        /// <summary>
        /// Switches to the detail tab (index 1) so the editors now enabled are visible.
        /// </summary>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            CurrentEditStatus = EditStatus.Modify;
            SetControlStatus(CurrentEditStatus);
            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, barStatus);
        }

        /// <summary>
        /// Order matters. The toolbar must exist before ShowData, which calls _BarManager, and
        /// ShowData binds the line table whose columns GridSetting renames. ClearUI then empties
        /// the editors, so the form opens blank.
        /// </summary>
        private void FormSalesPlan_Load(object sender, EventArgs e)
        {
            this.ToolbarSetting();
            this.InitStatusBar();
            this.ShowData("");
            this.GridSetting();
            this.ClearUI();

            // The bill-number editor, and the shop editor when VersionMode is 0 (the shop is then
            // preset), start disabled and are kept out of SetControlStatus(bool), so editing never
            // turns them on. Otherwise the shop is chosen while editing.
            this.bteCustomer.Enabled = (int)GlobalRegent.VersionMode != 0;
            this.txtSalesPlanID.Enabled = false;
            // Applies the edit status inherited from the base form to the editors and toolbar.
            this.SetControlStatus(CurrentEditStatus);
        }        

        /// <summary>
        /// Sets the Chinese captions on the detail columns and hides the key and day columns. Only
        /// PlanQuantity and PlanAmount, matched case-insensitively, stay editable; every other
        /// column, including the progress figures, is locked.
        /// </summary>
        private void GridSetting()//定义网格显示内容
        {
            this.gvDetail.Columns["Year"].Caption = "年份";
            this.gvDetail.Columns["Month"].Caption = "月份";
            this.gvDetail.Columns["Week"].Caption = "周";
            this.gvDetail.Columns["BeginDate"].Caption = "开始日期";
            this.gvDetail.Columns["EndDate"].Caption = "结束日期";
            this.gvDetail.Columns["PlanQuantity"].Caption = "计划销售数量";
            this.gvDetail.Columns["PlanAmount"].Caption = "计划销售金额";
            this.gvDetail.Columns["ProgQuantity"].Caption = "已完成数量";
            this.gvDetail.Columns["ProgQuantityRate"].Caption = "数量完成比率";
            this.gvDetail.Columns["ProgAmount"].Caption = "已完成金额";
            this.gvDetail.Columns["ProgAmountRate"].Caption = "金额完成比率";
  

            this.gvDetail.Columns[BILLID].Visible = false;
            this.gvDetail.Columns["SalesPlanListID"].Visible = false;
            this.gvDetail.Columns["Day"].Visible = false;
            foreach (GridColumn gc in this.gvDetail.Columns)
            {//定义可编辑的列
                if (gc.FieldName.Equals("PlanQuantity", StringComparison.OrdinalIgnoreCase) || gc.FieldName.Equals("PlanAmount", StringComparison.OrdinalIgnoreCase))
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
            }
            gvDetail.BestFitColumns();
        }

        /// <summary>
        /// Empties the header editors and the line rows but keeps the line table itself, so
        /// dgDetail stays bound to it. In VersionMode 0 the shop is refilled in the "id/name" form
        /// the other shop handlers use.
        /// </summary>
        private void ClearUI()
        {
            this.txtSalesPlanID.Text = "";
            this.txtRemark.Text = "";
            this.cboPlanMode.Text = "";
            this.dePlan_Date.Text = "";
            this.bteTemplateName.Text = "";
            if ((int)GlobalRegent.VersionMode == 0) this.bteCustomer.Text = GlobalObject.ShopID + "/" + GlobalObject.ShopName;
            else this.bteCustomer.Text = "";
            if (_DsMain.Tables["SalesPlanList"] != null)
            {
                _DsMain.Tables["SalesPlanList"].Rows.Clear();
            }

            this.chkPosted.Checked = false;
        }

        /// <summary>
        /// Runs the same checks as CheckBeforeSave and the same save and number-stamping steps as
        /// ToolbarSave_Click, without the reload, the message or the status change. Returns false
        /// when a check fails.
        /// </summary>
        private bool ButtionSaveMethod()
        {
            if (this.bteCustomer.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入店铺", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                bteCustomer.Focus();
                return false;
            }

            if (this.cboPlanMode.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入计划模式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cboPlanMode.Focus();
                return false;
            }

           


            SetBillData(_DsMain);
            bool defaultParameter13 = false;
            if (txtSalesPlanID.Text.Trim() != "")
            {
                defaultParameter13 = true;
            }
            string id = Fgs.Agent.SalesPlan.Save(_DsMain, defaultParameter13, txtSalesPlanID.Text, GlobalObject.UserID);
            txtSalesPlanID.Text = id;            
            _DsMain.Tables[ModuleID].Rows[0][BILLID] = id;
            foreach (DataRow row in _DsMain.Tables["SalesPlanList"].Rows)
            {
                row[BILLID] = id;
            }
            return true;
        }

        /// <summary>
        /// Discards any existing header rows and builds exactly one from the editors, so the saved
        /// header always mirrors what is on screen.
        /// </summary>
        private void SetBillData(DataSet ds)
        {
            ds.Tables[ModuleID].Rows.Clear();
            DataRow newRow = ds.Tables[ModuleID].NewRow();
            ds.Tables[ModuleID].Rows.Add(newRow);
            newRow[BILLID] = this.txtSalesPlanID.Text;
            newRow["Remark"] = this.txtRemark.Text;
            // Only the date part is kept, so a value picked at 14:30 is stored as midnight of that
            // day.
            newRow["Plan_Date"] = this.dePlan_Date.DateTime.Date;
            newRow["PlanMode"] = this.cboPlanMode.Text;
            newRow["TempletName"] = this.bteTemplateName.Text;
            // bteCustomer holds "id/name" text, as written by ShowData and the shop picker; only
            // the part before "/" is wanted here.
            newRow["Customer_ID"] = GenericObject.SplitID(bteCustomer.Text, "/");
            newRow["Operator"] = GlobalObject.UserID;

        }

        /// <summary>
        /// Resolves which bill to show. An explicit id wins; otherwise the focused list row's
        /// number is used, and an empty list gives "". When the agent returns no header row, the
        /// editors are cleared and the toolbar status is left unchanged.
        /// </summary>
        private void ShowData(string id)
        {
            string billID = "";
            if (!string.IsNullOrEmpty(id))
            {
                billID = id;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    billID = ConvertService.ConvertToString(devGridView1.GetFocusedDataRow()[BILLID]);
                }
            }
            _DsMain = Fgs.Agent.SalesPlan.SelectByID(billID);//加载数据
            // The line grid is rebound on every load, including the empty case, because _DsMain is
            // a new DataSet each time.
            this.dgDetail.DataSource = _DsMain.Tables["SalesPlanList"];
            DataRow dr;
            if (_DsMain.Tables[ModuleID].Rows.Count > 0)
            {
                dr = _DsMain.Tables[ModuleID].Rows[0];
            }
            else
            {
                this.ClearUI();
                return;
            }
            this._BarManager.SetBarItemStatus(CurrentEditStatus);

            #region 加载数据

           
            this.txtSalesPlanID.Text = GenericObject.ConvertToString(dr[BILLID]);
            this.cboPlanMode.Text = GenericObject.ConvertToString(dr["PlanMode"]);
            this.txtRemark.Text = GenericObject.ConvertToString(dr["Remark"]);
            this.dePlan_Date.DateTime = Convert.ToDateTime(dr["Plan_Date"]);
            this.bteTemplateName.Text = GenericObject.ConvertToString(dr["TempletName"]);
            // The shop is shown as "Customer_ID/CustomerAbv", the same form the picker writes and
            // SetBillData splits.
            this.bteCustomer.Text = GenericObject.ConvertToString(dr["Customer_ID"]) + "/" + GenericObject.ConvertToString(dr["CustomerAbv"]);
            this.chkPosted.Checked = GenericObject.ConvertToBoolean(dr["Posted"]);

            #endregion
        }

        /// <summary>
        /// After the delete is confirmed (No is the default), the bill is removed on the agent and
        /// from the list grid, then reloaded by the deleted number. When that load finds no header
        /// row, ShowData clears the editors.
        /// </summary>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDelete", "请确认是否删除？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Fgs.Agent.SalesPlan.DeleteByID(txtSalesPlanID.Text, GlobalObject.UserID);
                BusinessCommon.DeleteListRow(devGridView1, BILLID, txtSalesPlanID.Text);
                ShowData(txtSalesPlanID.Text.Trim());
            }
        }

        /// <summary>
        /// ClearUI runs after the status change and blanks the date too, so the date is defaulted
        /// to now afterwards.
        /// </summary>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPageIndex = 1;
            CurrentEditStatus = EditStatus.Add;
            SetControlStatus(CurrentEditStatus);
            ClearUI();
            dePlan_Date.DateTime = System.DateTime.Now;
            dePlan_Date.Focus();

        }

        /// <summary>
        /// After the confirmed post, the bill is reloaded so chkPosted reflects the new state, and
        /// the Post item is then disabled.
        /// </summary>
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Fgs.Agent.SalesPlan.Post(txtSalesPlanID.Text, GlobalObject.UserID);
                ShowData(txtSalesPlanID.Text);
                _BarManager.GetBarItem(ToolbarItems.Post).Enabled = false;
            }
        }

        /// <summary>
        /// Templates are filtered by the plan-mode text currently selected, so changing the mode
        /// changes which templates the picker offers.
        /// </summary>
        private DataTable GetTemplateList()
        {
            DataTable dtTemplate = Fgs.Agent.SalesPlan.GetSalesPlanTempletList(this.cboPlanMode.Text);
            return dtTemplate;
        }
        /// <summary>
        /// Only an OK result changes the template name. Setting that text raises EditValueChanged,
        /// which imports the template lines.
        /// </summary>
        private void bteTemplateName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FormFilterTable cust = new FormFilterTable();
            cust.FormID = "ExportGoods";
            cust.FilterTagID = "模板名称";
            cust.FilterTable = GetTemplateList();
            if (cust.ShowDialog() == DialogResult.OK)
            {

                DataRow dr = cust.DataRowReturn;
                this.bteTemplateName.Text = GenericObject.ConvertToString(dr["TempletName"]);


            }
            cust.Close();
        }

        /// <summary>
        /// Imports only while adding or modifying and only for a non-blank name. Loading a bill in
        /// view mode sets the same editor without importing anything.
        /// </summary>
        private void bteTemplateName_EditValueChanged(object sender, EventArgs e)
        {
            if (this.CurrentEditStatus != EditStatus.Add && this.CurrentEditStatus != EditStatus.Modify) { return; }
            if (string.IsNullOrEmpty(this.bteTemplateName.Text.Trim())) { return; }
            this.ImportTemplateData(this.bteTemplateName.Text);
        }

        /// <summary>
        /// Appends the template lines without removing existing ones. ImportRow copies values by
        /// column name, and every row in the table, old and new, then receives a fresh GUID. With
        /// 12 existing and 12 template lines, the table ends with 24 rows and 24 new ids.
        /// </summary>
        private void ImportTemplateData(string template)
        {
            DataSet dsPlanTemplet = Fgs.Agent.SalesPlan.SelectSalesPlanTemplet(template);
            foreach (DataRow toRow in dsPlanTemplet.Tables[0].Rows)
            {
                _DsMain.Tables["SalesPlanList"].ImportRow(toRow);
            }
            foreach (DataRow dr in this._DsMain.Tables["SalesPlanList"].Rows)
            {
                dr["SalesPlanListID"] = System.Guid.NewGuid().ToString();
            }
        }

        #region 店铺信息

        /// <summary>
        /// Shop list cache for the life of the form. It is filled on first use, and an empty result
        /// after an error is cached too, so the agent is asked only once.
        /// </summary>
        private DataTable _DtCustomer = null;

        /// <summary>
        /// A positive ReturnID fills the table from the customer array. A negative value shows the
        /// service's message, and zero reports that the user has no shops. Rows are filled by index
        /// in the column order ShopID, ShopAbbrev, ShopName.
        /// </summary>
        private DataTable GetCustomerTable()
        {
            if (this._DtCustomer == null)
            {
                DataTable DtTemp = new DataTable("Shop");
                DtTemp.Columns.Add("ShopID", Type.GetType("System.String"));
                DtTemp.Columns.Add("ShopAbbrev", Type.GetType("System.String"));
                DtTemp.Columns.Add("ShopName", Type.GetType("System.String"));
                Regent.Generic.WsRegentGeneric.Customer[] customers = wsRegentGeneric.GetCustomerListByUser(GlobalObject.UserID);
                if (wsRegentGeneric.ReturnID > 0)
                {
                    foreach (Regent.Generic.WsRegentGeneric.Customer customer in customers)
                    {
                        DataRow newRow = DtTemp.NewRow();
                        newRow[0] = customer.CustomerId;
                        newRow[1] = customer.CustomerAbbrev;
                        newRow[2] = customer.CustomerName;
                        DtTemp.Rows.Add(newRow);
                    }
                }
                else if (wsRegentGeneric.ReturnID < 0)
                {
                    XtraMessageBox.Show(wsRegentGeneric.ReturnMessage, LanguageManager.GetLanguage(LanguageModuleID, "GetShopList", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "NoShop", ""), LanguageManager.GetLanguage(LanguageModuleID, "GetShopList", ""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this._DtCustomer = DtTemp;
            }
            return this._DtCustomer;
        }

        /// <summary>
        /// Pre-filters the picker by the text before the first "/". For "S001/Main" the filter is
        /// "S001", and text without "/" is used whole. On OK the editor becomes
        /// "ShopID/ShopAbbrev".
        /// </summary>
        private void bteCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FormFilterTable cust = new FormFilterTable();
            cust.FormID = "ExportGoods";
            cust.Text = LanguageManager.GetLanguage(LanguageModuleID, "Title1", "");
            cust.FilterFieldID = "ShopID";
            cust.FilterTagID = "店铺编号";
            cust.FilterValueID = ((this.bteCustomer.Text).Split('/'))[0];
            cust.FilterTable = GetCustomerTable();
            if (cust.ShowDialog() == DialogResult.OK)
            {
                DataRow dr;
                string strCustomerID;
                dr = cust.DataRowReturn;
                strCustomerID = dr["ShopID"].ToString().Trim();
                this.bteCustomer.Text = strCustomerID + "/" + dr["ShopAbbrev"].ToString().Trim();
            }
            cust.Close();
        }

        /// <summary>
        /// GetCustomerTable is called for its side effect, because GetTheName reads the _DtCustomer
        /// field directly and would otherwise see null on first use.
        /// </summary>
        private void bteCustomer_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string temp = this.bteCustomer.Text;
                if (temp != "")
                {
                    GetCustomerTable();
                    this.bteCustomer.Text = GenericObject.GetTheName(this._DtCustomer, temp);
                }
            }
        }

        /// <summary>
        /// Applies the same lookup as pressing Enter whenever focus leaves the shop editor with
        /// text in it.
        /// </summary>
        private void bteCustomerDefault_Leave(object sender, EventArgs e)
        {
            string temp = this.bteCustomer.Text;
            if (temp != "")
            {
                GetCustomerTable();
                this.bteCustomer.Text = GenericObject.GetTheName(this._DtCustomer, temp);
            }
        }
        #endregion

        #region 界面控制

        /// <summary>
        /// View locks the editors, while Modify and Add unlock them. Any other status leaves the
        /// editors as they are, but the toolbar is still updated.
        /// </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case EditStatus.View:
                    this.SetControlStatus(false);
                    break;
                case EditStatus.Modify:
                    this.SetControlStatus(true);
                    break;
                case EditStatus.Add:
                    this.SetControlStatus(true);
                    break;

            }
            this._BarManager.SetBarItemStatus(currentEditStatus);
        }
        /// <summary>
        /// Toggles every editor in tableLayoutPanel1 except the listed ones. The list grid and Find
        /// are set to the opposite of the editors, so no other bill can be focused during an edit;
        /// a focus change would reload through FocusedRowChanged and drop the edits.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            Control[] exceptControls =null;
              // With VersionMode 0 the shop is preset and stays locked; otherwise it is editable.
              if ((int)GlobalRegent.VersionMode == 0)
               exceptControls = new Control[] { this.devGridControl1, this.btnFind, this.bteCustomer, this.txtSalesPlanID,this.bteCustomer }; 
             else
                exceptControls = new Control[] { this.devGridControl1, this.btnFind, this.txtSalesPlanID };
            GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, edit, exceptControls);
            this.devGridControl1.Enabled = !edit;
            this.btnFind.Enabled = !edit;
        }
        /// <summary>
        /// Requires a non-blank shop and plan mode, in that order, focusing the first missing one.
        /// The date and the lines are not checked.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (this.bteCustomer.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入店铺", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                bteCustomer.Focus();
                return false;
            }

            if (this.cboPlanMode.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入计划模式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cboPlanMode.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs the filter panel's criteria through the agent and assigns the result to the base
        /// form's DataSource.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            this.DataSource = Fgs.Agent.SalesPlan.Find(this.salesPlanFilter1.GetFilter());
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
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
        /// Designer layout. The header editors sit in the eight-column tableLayoutPanel1 that
        /// SetControlStatus walks, and cboPlanMode hides its text box so only its three listed
        /// modes can be chosen. bteTemplateName raises EditValueChanged in buffered mode, and
        /// bteCustomer hooks the picker, Enter and Leave handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSalesPlan));
            this.dePlan_Date = new Regent.Windows.DateEditRegent();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.txtRemark = new Regent.Windows.MemoEditRegent();
            this.labRemark = new Regent.Windows.LabelRegent();
            this.bteCustomer = new Regent.Windows.ButtonEditRegent();
            this.lblShop = new Regent.Windows.LabelRegent();
            this.txtSalesPlanID = new Regent.Windows.TextBoxRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.labelRegent6 = new Regent.Windows.LabelRegent();
            this.labelRegent9 = new Regent.Windows.LabelRegent();
            this.dgDetail = new Regent.Windows.DataGridViewRegent();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboPlanMode = new Regent.Windows.ComboBoxEditRegent();
            this.bteTemplateName = new Regent.Windows.ButtonEditRegent();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.salesPlanFilter1 = new SalesPlanFilter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePlan_Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePlan_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPlanID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlanMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTemplateName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.salesPlanFilter1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Location = new System.Drawing.Point(0, 246);
            this.panelControl1.Size = new System.Drawing.Size(639, 85);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dgDetail);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Size = new System.Drawing.Size(626, 366);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 31);
            this.xtraTabControl1.Size = new System.Drawing.Size(645, 360);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(639, 331);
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
            this.imageList1.Images.SetKeyName(14, "无标题 (43).ico");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // dePlan_Date
            // 
            this.dePlan_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dePlan_Date.EditValue = new System.DateTime(2007, 11, 5, 0, 0, 0, 0);
            this.dePlan_Date.EnterMoveNextControl = true;
            this.dePlan_Date.Location = new System.Drawing.Point(74, 28);
            this.dePlan_Date.Name = "dePlan_Date";
            this.dePlan_Date.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dePlan_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePlan_Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dePlan_Date.Properties.ShowToday = false;
            this.dePlan_Date.Size = new System.Drawing.Size(112, 20);
            this.dePlan_Date.TabIndex = 2;
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelRegent1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRegent1.ForeColor = System.Drawing.Color.Navy;
            this.labelRegent1.Location = new System.Drawing.Point(3, 25);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(65, 25);
            this.labelRegent1.TabIndex = 71;
            this.labelRegent1.Text = "计划日期：";
            this.labelRegent1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtRemark, 5);
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(74, 53);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(492, 44);
            this.txtRemark.TabIndex = 5;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.BackColor = System.Drawing.Color.Transparent;
            this.labRemark.Dock = System.Windows.Forms.DockStyle.Right;
            this.labRemark.Location = new System.Drawing.Point(25, 50);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(43, 50);
            this.labRemark.TabIndex = 70;
            this.labRemark.Text = "备注：";
            this.labRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bteCustomer
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.bteCustomer, 3);
            this.bteCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteCustomer.EnterMoveNextControl = true;
            this.bteCustomer.Location = new System.Drawing.Point(263, 3);
            this.bteCustomer.Name = "bteCustomer";
            this.bteCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteCustomer.Size = new System.Drawing.Size(303, 20);
            this.bteCustomer.TabIndex = 1;
            this.bteCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteCustomer_ButtonClick);
            this.bteCustomer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bteCustomer_KeyUp);
            this.bteCustomer.Leave += new System.EventHandler(this.bteCustomerDefault_Leave);
            // 
            // lblShop
            // 
            this.lblShop.AutoSize = true;
            this.lblShop.BackColor = System.Drawing.Color.Transparent;
            this.lblShop.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblShop.Location = new System.Drawing.Point(214, 0);
            this.lblShop.Name = "lblShop";
            this.lblShop.Size = new System.Drawing.Size(43, 25);
            this.lblShop.TabIndex = 69;
            this.lblShop.Text = "渠道：";
            this.lblShop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalesPlanID
            // 
            this.txtSalesPlanID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPlanID.EnterMoveNextControl = true;
            this.txtSalesPlanID.Location = new System.Drawing.Point(74, 3);
            this.txtSalesPlanID.Name = "txtSalesPlanID";
            this.txtSalesPlanID.Size = new System.Drawing.Size(112, 20);
            this.txtSalesPlanID.TabIndex = 0;
            // 
            // labelRegent2
            // 
            this.labelRegent2.AutoSize = true;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelRegent2.Location = new System.Drawing.Point(25, 0);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(43, 25);
            this.labelRegent2.TabIndex = 62;
            this.labelRegent2.Text = "单号：";
            this.labelRegent2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRegent6
            // 
            this.labelRegent6.AutoSize = true;
            this.labelRegent6.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelRegent6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRegent6.ForeColor = System.Drawing.Color.Navy;
            this.labelRegent6.Location = new System.Drawing.Point(192, 25);
            this.labelRegent6.Name = "labelRegent6";
            this.labelRegent6.Size = new System.Drawing.Size(65, 25);
            this.labelRegent6.TabIndex = 71;
            this.labelRegent6.Text = "计划模式：";
            this.labelRegent6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRegent9
            // 
            this.labelRegent9.AutoSize = true;
            this.labelRegent9.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelRegent9.Location = new System.Drawing.Point(381, 25);
            this.labelRegent9.Name = "labelRegent9";
            this.labelRegent9.Size = new System.Drawing.Size(67, 25);
            this.labelRegent9.TabIndex = 64;
            this.labelRegent9.Text = "计划模板：";
            this.labelRegent9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgDetail
            // 
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 107);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(626, 259);
            this.dgDetail.TabIndex = 6;
            this.dgDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            // 
            // gvDetail
            // 
            this.gvDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvDetail.GridControl = this.dgDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            // 
            // cboPlanMode
            // 
            this.cboPlanMode.dictSel = true;
            this.cboPlanMode.dictType = default(Regent.Generic.WsRegentGeneric.DictType);
            this.cboPlanMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboPlanMode.IsInited = false;
            this.cboPlanMode.Location = new System.Drawing.Point(263, 28);
            this.cboPlanMode.Name = "cboPlanMode";
            this.cboPlanMode.OnlyInitOneTime = true;
            this.cboPlanMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPlanMode.Properties.Items.AddRange(new object[] {
            "按年",
            "按月",
            "按周"});
            this.cboPlanMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboPlanMode.Size = new System.Drawing.Size(112, 20);
            this.cboPlanMode.TabIndex = 3;
            // 
            // bteTemplateName
            // 
            this.bteTemplateName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteTemplateName.Location = new System.Drawing.Point(454, 28);
            this.bteTemplateName.Name = "bteTemplateName";
            this.bteTemplateName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteTemplateName.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteTemplateName.Size = new System.Drawing.Size(112, 20);
            this.bteTemplateName.TabIndex = 4;
            this.bteTemplateName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTemplateName_ButtonClick);
            this.bteTemplateName.EditValueChanged += new System.EventHandler(this.bteTemplateName_EditValueChanged);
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
            this.tableLayoutPanel1.Controls.Add(this.txtSalesPlanID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bteTemplateName, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.bteCustomer, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labRemark, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelRegent6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelRegent9, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboPlanMode, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelRegent1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dePlan_Date, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRemark, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblShop, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelRegent2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPosted, 6, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(622, 103);
            this.tableLayoutPanel1.TabIndex = 73;
            // 
            // chkPosted
            // 
            this.chkPosted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPosted.Location = new System.Drawing.Point(572, 3);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Size = new System.Drawing.Size(46, 19);
            this.chkPosted.TabIndex = 72;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tableLayoutPanel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(626, 107);
            this.panelControl2.TabIndex = 74;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFind);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 53);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(635, 30);
            this.panelControl3.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "查找(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // salesPlanFilter1
            // 
            this.salesPlanFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesPlanFilter1.FilterTable = null;
            this.salesPlanFilter1.Location = new System.Drawing.Point(2, 2);
            this.salesPlanFilter1.Name = "salesPlanFilter1";
            this.salesPlanFilter1.Size = new System.Drawing.Size(635, 51);
            this.salesPlanFilter1.TabIndex = 1;
            // 
            // FormSalesPlan
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(645, 418);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FormSalesPlan";
            this.Text = "销售计划";
            this.Load += new System.EventHandler(this.FormSalesPlan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePlan_Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePlan_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPlanID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlanMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTemplateName.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Regent.Windows.DateEditRegent dePlan_Date;
        private Regent.Windows.LabelRegent labelRegent1;
        private Regent.Windows.MemoEditRegent txtRemark;
        private Regent.Windows.LabelRegent labRemark;
        /// <summary>
        /// Holds the shop as "id/name" text, which the picker, the lookups, ShowData and
        /// SetBillData all rely on.
        /// </summary>
        private Regent.Windows.ButtonEditRegent bteCustomer;
        private Regent.Windows.LabelRegent lblShop;
        /// <summary>
        /// The bill number. It is blank until the first save returns one, and the save flag and
        /// reload paths test that blankness.
        /// </summary>
        private Regent.Windows.TextBoxRegent txtSalesPlanID;
        private Regent.Windows.LabelRegent labelRegent2;
        private Regent.Windows.LabelRegent labelRegent6;
        private Regent.Windows.LabelRegent labelRegent9;
        private Regent.Windows.DataGridViewRegent dgDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        /// <summary>
        /// Its text is saved as PlanMode and also selects which templates GetTemplateList offers.
        /// </summary>
        private Regent.Windows.ComboBoxEditRegent cboPlanMode;
        private Regent.Windows.ButtonEditRegent bteTemplateName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SalesPlanFilter salesPlanFilter1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Shows the loaded Posted flag. SetBillData does not read it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPosted;

        #endregion

    }
}
