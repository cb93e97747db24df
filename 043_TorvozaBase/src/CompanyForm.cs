/*
 * Maintains company records on a two-tab form built on FormBillEx. The list tab has a filter, a
 * find button, a page bar and a grid. The detail tab has editors data-bound to a one-row "Company"
 * table held in _DsMain. On load the form builds the toolbar, enters View, fills the warehouse and
 * bank pickers, wires paging and calls ShowData, which copies the server row for the focused grid
 * row into the bound table. The New, Modify, Save, Cancel and Delete handlers move the form
 * between EditStatus values through SetControlStatus. OrganizationID lives outside the bound table
 * and is written into the row only when saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Regent.Generic;
using Torvoza.Eip;
using Torvoza.Controls;
using Torvoza.Common;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FGS = Torvoza.Fgs.Agent;

namespace Torvoza.Base
{
    /// <summary>
    /// 公司资料
    /// </summary>
    public class CompanyForm : FormBillEx
    {
        /// <summary>
        /// Detail DataSet. ShowData creates its "Company" table once by copying the first server
        /// result, and SetDataBinding binds every editor to that table instance. Later loads copy
        /// values into row 0 rather than replacing the table, so the bindings stay valid.
        /// </summary>
        private DataSet _DsMain = null;
        /// <summary>
        /// Organization of the displayed company, kept in this field rather than bound. ShowData
        /// reads it from the row, the organization dialog changes it, and ToolbarSave_Click writes
        /// it back into the row before saving. Guid.Empty means no organization.
        /// </summary>
        private Guid OrganizationID = new Guid();
        /// <summary>
        /// Serves as the name of the loaded table and as the module key for access rights,
        /// validation and reference checks.
        /// </summary>
        private const string MAINTABLE = "Company";//主表
        private DevExpress.XtraEditors.TextEdit txtCompany_id;
        private DevExpress.XtraEditors.TextEdit txtCompany_abv;
        private DevExpress.XtraLayout.LayoutControlItem lblCompany_abv;
        private SelectControl bteDefaultWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem lblDefaultWarehouse;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private TextEdit txtTel;
        private TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem lblAddress;
        private DevExpress.XtraLayout.LayoutControlItem lblTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private CompanyFilter repOfficeFilter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtAccountsName;
        private DevExpress.XtraEditors.TextEdit txtAccounts;
        private DevExpress.XtraEditors.TextEdit txtKeyman;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtCompany_Na;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lblCompany_id;
        private DevExpress.XtraLayout.LayoutControlItem lblCompany_Na;
        private DevExpress.XtraLayout.LayoutControlItem lblFax;
        private DevExpress.XtraLayout.LayoutControlItem lblKeyman;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem lblAccounts;
        private DevExpress.XtraLayout.LayoutControlItem lblAccountsName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private SelectControl bteBank;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private ButtonEdit bteOrganizationID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private PanelControl panelControl1;
        private PageBar pageBar1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        /// <summary>
        /// 校验参数
        /// </summary>
        public static ValidatorParameters Parameters
        {
            get
            {
                return _Parameters;
            }
            set
            {
                _Parameters = value;
            }
        }

        /// <summary>
        /// Created in ToolbarSetting during Load. SetControlStatus, ShowData and ShowOperatInfo all
        /// use it, so none of them can run before ToolbarSetting.
        /// </summary>
        private ToolbarManager _BarManager = null;//工具条管理
        /// <summary>
        /// Module key passed to LanguageManager for this form's captions and messages.
        /// </summary>
        private string LanguageModuleID = "Company";//语言使用的moduleid

        private DataTable _BankTable = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so every instance of the form shares it. CheckBeforeSave overwrites its fields
        /// on each save before validating.
        /// </summary>
        private static ValidatorParameters _Parameters = new ValidatorParameters();

        public CompanyForm()
        {
            InitializeComponent();
            // FocusedRowChanged reloads the detail tab for the newly focused company.
            // DataSourceChanged reapplies the column captions each time a new list or page is
            // assigned.
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(this.devGridControl1_DataSourceChanged);
        } 
        #region "工具条"
        /// <summary>
        /// 工具条设置
        /// </summary>
        private void ToolbarSetting()
        {
            // The manager wraps the navigation bar, image list and status bar. InitToolbarBase
            // builds the standard buttons, then a separator and a batch-authorization button are
            // added.
            _BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            //工具条基本功能设置（新增、修改、删除等）
            _BarManager.InitToolbarBase();
            //添加其他工具条
            _BarManager.InsertToolBarItem(ToolbarItems.Separator, ToolbarItems.BatchAuthorization);
            //工具条按钮增加说明
            _BarManager.GetBarItem(ToolbarItems.BatchAuthorization).Caption = LanguageManager.GetLanguage("", "", "批量授权");
            // Starts a visual group at the button's first link, so it is set apart from the
            // standard buttons.
            _BarManager.GetBarItem(ToolbarItems.BatchAuthorization).Links[0].BeginGroup = true;

            //权限设置
            AccessRightManager.SetAccessRight(_BarManager, MAINTABLE);

            #region "绑定按钮事件"
            // Click handlers are attached after access rights are applied. Rights can disable
            // items, but the handlers are wired either way.
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(this.ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(this.ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(this.ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(this.ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(this.ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.BatchAuthorization).ItemClick += new ItemClickEventHandler(this.ToolbarAuthorizationByBatch_Click);
            #endregion "绑定按钮事件"
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="currentEditStatus"></param>
        private void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // These three controls are left out of the bulk enable/disable call. Each case below
            // then sets the grid and the find button explicitly.
            Control[] exControls = new Control[] { btnFind, devGridControl1, repOfficeFilter1 };

            switch (currentEditStatus)
            {
                // View: every other editor is locked. Batch authorization is enabled only when the
                // user holds the "RightBatchAuthorize" right.
                case FormBill.EditStatus.View:
                    GenericCommon.SetControlStatus(layoutControl1.Controls, false, exControls);
                    this.txtCompany_id.Properties.ReadOnly = true;

                    this.devGridControl1.Enabled = true;
                    this.btnFind.Enabled = true;
                    this.txtAccountsName.Properties.ReadOnly = true;
                    this.txtAccounts.Properties.ReadOnly = true;

                    _BarManager.SetBarItemEnable(ToolbarItems.BatchAuthorization, AccessRightManager.IsHaveRight("RightBatchAuthorize"));

                    break;
                // Modify: editors are unlocked, but the company id stays read-only because it is
                // the key passed to save, delete and reload. The grid and find button are
                // disabled, because a grid focus change would call ShowData and overwrite the row
                // being edited.
                case FormBill.EditStatus.Modify:
                    GenericCommon.SetControlStatus(layoutControl1.Controls, true, exControls);

                    this.txtCompany_id.Properties.ReadOnly = true;
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;
                    // Account number and account name are read-only in every state.
                    // bteBank_TextChanged fills them from the chosen bank row.
                    this.txtAccountsName.Properties.ReadOnly = true;
                    this.txtAccounts.Properties.ReadOnly = true;

                    _BarManager.SetBarItemEnable(ToolbarItems.BatchAuthorization, false);

                    break;
                // New: the id becomes editable. txtCompany_id_Validating checks it for duplicates
                // only in this state.
                case FormBill.EditStatus.New:
                    GenericCommon.SetControlStatus(layoutControl1.Controls, true, exControls);

                    this.txtCompany_id.Properties.ReadOnly = false;
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;
                    this.txtAccountsName.Properties.ReadOnly = true;
                    this.txtAccounts.Properties.ReadOnly = true;


                    _BarManager.SetBarItemEnable(ToolbarItems.BatchAuthorization, false);

                    break;
            }
            // The toolbar buttons follow the state first. The state is then stored, because Save,
            // Validating and ShowData read CurrentEditStatus.
            _BarManager.SetBarItemStatus(currentEditStatus);

            this.CurrentEditStatus = currentEditStatus;
        } 

        /// <summary>
        /// 根据单号重新显示数据
        /// </summary>
        /// <param name="id"></param>
        private void ShowData(string id)
        {
            // Key order: the explicit id, else the focused grid row's Company_ID. If the grid has
            // no rows, an empty string goes to SelectByID.
            string strPaperNo = "";
            if (!string.IsNullOrEmpty(id))
            {
                strPaperNo = id;
            }
            else
            {
                if (this.devGridView1.RowCount > 0)
                {
                    strPaperNo = GenericObject.ConvertToString(this.devGridView1.GetFocusedRowCellValue("Company_ID"));
                }
            }

            DataSet dsall = FGS.Company.SelectByID(strPaperNo);
            // Renames the server table so that every lookup by MAINTABLE finds it.
            dsall.Tables[0].TableName = MAINTABLE;

            // First load: the copied set becomes _DsMain and bindings are created once. Adding the
            // same bindings a second time would throw, since WinForms rejects two bindings to one
            // property.
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = dsall.Copy();
                //进行数据绑定
                SetDataBinding();
            }
            else
            {
                // Later loads keep the bound table. If the table was emptied, for example by New,
                // one row is added first, then the server values are copied into row 0. When the
                // server returns no row, row 0 keeps its previous values.
                if (dsall.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow row = _DsMain.Tables[MAINTABLE].NewRow();            //新建一行                            
                        _DsMain.Tables[MAINTABLE].Rows.Add(row);   //把新行加入table         
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], dsall.Tables[MAINTABLE].Rows[0]);
                }
            }

            if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                // An empty OrganizationID column gives Guid.Empty. Any other value is parsed with
                // new Guid(string).
                if (GenericObject.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["OrganizationID"]) != "")
                    OrganizationID = new Guid(_DsMain.Tables[MAINTABLE].Rows[0]["OrganizationID"].ToString());
                else
                {
                    OrganizationID = Guid.Empty;
                }
                this.bteOrganizationID.Text = _DsMain.Tables[MAINTABLE].Rows[0]["Organization"].ToString();
            }
            //显示操作信息

            ShowOperatInfo();

            _BarManager.SetBarItemStatus(this.CurrentEditStatus);

            // Marks the loaded values as unchanged, so a later RejectChanges returns to them.
            _DsMain.AcceptChanges();
        }
        
        /// <summary>
        /// 进行数据绑定
        /// </summary> 
        private void SetDataBinding()
        {
            // Binds each editor to a column of the table. The bank and warehouse pickers bind
            // display text and stored value to separate columns, for example Display to
            // Warehouse_Na and Value to DefaultWarehouse. ToolbarSave_Click ends the current edit
            // through the form's BindingContext for this same table.
            DataTable dtMain = _DsMain.Tables[MAINTABLE];

            //设置控件的Databinding绑定
            txtCompany_id.DataBindings.Add("EditValue", dtMain, "Company_ID");
            txtCompany_abv.DataBindings.Add("EditValue", dtMain, "Company_abv");
            txtCompany_Na.DataBindings.Add("EditValue", dtMain, "Company_Na");
            txtAddress.DataBindings.Add("EditValue", dtMain, "Address");
            txtTel.DataBindings.Add("EditValue", dtMain, "Tel");
            txtFax.DataBindings.Add("EditValue", dtMain, "Fax");
            txtKeyman.DataBindings.Add("EditValue", dtMain, "Keyman");            
            txtAccountsName.DataBindings.Add("EditValue", dtMain, "DictAccounts_AccountsName");
            txtAccounts.DataBindings.Add("EditValue", dtMain, "DictAccounts_Accounts");
            bteBank.DataBindings.Add("Display", dtMain, "DictAccounts_Bank");
            bteBank.DataBindings.Add("Value", dtMain, "BankID");

            bteDefaultWarehouse.DataBindings.Add("Display", dtMain, "Warehouse_Na");
            bteDefaultWarehouse.DataBindings.Add("Value", dtMain, "DefaultWarehouse");
        }

        /// <summary>
        /// 显示操作信息
        /// </summary>
        private void ShowOperatInfo()
        {
            // Shows the row's operator information in the status bar for the current state.
            BusinessCommon.BillShowOperatInfoInformation(_BarManager, _DsMain.Tables[MAINTABLE],
                CurrentEditStatus);    
        }

        /// <summary>
        /// 获得数据
        /// </summary> 
        private void GetData()
        {
            // Warehouses are listed for the current user. The stored value is Warehouse_No and the
            // display is Warehouse_Na, matching the bound DefaultWarehouse and Warehouse_Na
            // columns.
            this.bteDefaultWarehouse.DataSource = BusinessCommon.GetWarehouseList
                    (GlobalObject.UserID, true, null);
            this.bteDefaultWarehouse.DisplayMember = "Warehouse_Na";
            this.bteDefaultWarehouse.ValueMember = "Warehouse_No";
            this.bteDefaultWarehouse.FilterCaption = "仓库编号";
            this.bteDefaultWarehouse.FieldCaptionList = new string[] {
                LanguageManager.GetLanguage(LanguageModuleID,"","仓库编号"),
                LanguageManager.GetLanguage(LanguageModuleID,"","仓库名称")
            };
            this.bteDefaultWarehouse.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };

            // Bank choices come from DictAccounts. ID is stored in BankID, and the Accounts and
            // AccountsName columns of the chosen row are read by bteBank_TextChanged.
            this.bteBank.DataSource = FGS.DictAccounts.SelectAll().Tables[0];
            this.bteBank.DisplayMember = "Bank";
            this.bteBank.ValueMember = "ID";
            this.bteBank.FilterCaption = "编号";
            this.bteBank.FieldCaptionList = new string[] {
                LanguageManager.GetLanguage(LanguageModuleID, "", "编号"),
                LanguageManager.GetLanguage(LanguageModuleID, "", "开户银行"),
                LanguageManager.GetLanguage(LanguageModuleID, "", "账户"),
                LanguageManager.GetLanguage(LanguageModuleID, "", "开户名")
            };
            this.bteBank.FieldList = new string[] { "ID","Bank","Accounts","AccountsName"};
        }

        /// <summary>
        /// 该方法为插入BarItem，并赋属性
        /// </summary>
        /// <param name="barTool">Bar容器</param>
        /// <param name="caption">按钮显示文字</param>
        /// <param name="img">按钮显示图片</param>
        /// <param name="beforeBarItem">插入到该按钮之前</param>
        /// <param name="item">按钮ID，由TollbarItems类定义</param>
        /// <returns></returns>
        private static DevExpress.XtraBars.BarButtonItem InsertToolBarItem(DevExpress.XtraBars.Bar barTool, string caption, System.Drawing.Image img,
            DevExpress.XtraBars.BarItem beforeBarItem, Torvoza.Controls.StatusbarItems item)
        {
            // Builds a button that shows both caption and glyph.
            DevExpress.XtraBars.BarButtonItem barItem = new DevExpress.XtraBars.BarButtonItem();
            barItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            barItem.Caption = caption;
            barItem.Glyph = img;

            // The button's Id is the numeric value of the StatusbarItems member.
            barItem.Id = (int)item;

            // A null beforeBarItem passes a null link to InsertItem instead of the first link of
            // an existing item.
            barTool.InsertItem(beforeBarItem != null ? beforeBarItem.Links[0] : null, barItem);

            return barItem;
        }

        #endregion


        #region "事件"

        /// <summary>
        /// GetCaption，获得语言标题
        /// </summary>
        /// <returns></returns>
        private string GetCaption(string id)
        {

            // Looks up localized text for the given id under this form's module key.
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }
        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // An empty id makes ShowData take Company_ID from the newly focused row.
            ShowData("");
        }
        private void ToolbarAuthorizationByBatch_Click(object sender, ItemClickEventArgs e)
        {

            // Opens the modal batch-authorization dialog only when a company id is shown. It
            // passes the id and abbreviation captions and values, with FormType 0.
            if (!string.IsNullOrEmpty(this.txtCompany_id.Text))
            {
                AuthorizationByBatchForm form = new AuthorizationByBatchForm(this.lblCompany_id.Text, this.lblCompany_abv.Text, this.txtCompany_id.Text,
                    this.txtCompany_abv.Text, false);
                form.FormType = 0;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// 保存资料
        /// </summary>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {

            // Pushes any value still pending in the focused editor into the bound row. Without
            // this, the last typed value could be missed by validation and save.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();

            // If validation or the maximum-length check fails, the handler returns and the form
            // stays in its edit state.
            if (!CheckBeforeSave())
            {
                return;
            }
            if (!BusinessCommon.CheckMaxLength(this.Controls))
            {
                return;
            }

            // The organization is not bound, so it is copied into the row here.
            _DsMain.Tables[MAINTABLE].Rows[0]["OrganizationID"] = OrganizationID;

            bool isModify = false;
            DataRow dataRow = _DsMain.Tables[MAINTABLE].Rows[0];
            if (this.CurrentEditStatus == FormBill.EditStatus.Modify)
            {
                isModify = true;
                // Only modifications stamp the modifying operator and date. New rows were stamped
                // in ToolbarNew_Click.
                BusinessCommon.SetModi_OperatorAndDate(dataRow);
            }
            // Row states are reset before the set is passed, so whether this is an insert or an
            // update is carried by isModify.
            _DsMain.AcceptChanges();
            string newID = FGS.Company.Save(_DsMain, isModify, this.txtCompany_id.Text, GlobalRegent.StaticUserID);
            if (this.CurrentEditStatus == FormBill.EditStatus.New)
            {
                // Column list for the new list row. It matches the columns in pageBar1_GetData and
                // the captions in devGridControl1_DataSourceChanged.
                string strQuery = "A.Company_ID , A.Company_abv, A.Company_Na, A.DefaultWarehouse, W.Warehouse_Na, A.Keyman, A.Tel, A.[Address]";
                DataTable dataTable = BusinessCommon.BillListAddNewRow(this.DataSource, newID, "Company_ID",
                      typeof(FGS.Company),
                  new string[] { "Company_ID", "Company_abv", "Company_Na", "DefaultWarehouse", "Warehouse_Na", "Keyman", "Tel", "Address" },
                  new object[] { newID, this.txtCompany_abv.Text, this.txtCompany_Na.Text, this.bteDefaultWarehouse.Value, bteDefaultWarehouse.Display, this.txtKeyman.Text, this.txtTel.Text, this.txtAddress.Text },
                  strQuery);
                // The grid takes the returned table only when one comes back. MoveLast then moves
                // focus to the last row, where the new entry is appended.
                if (dataTable != null)
                    this.DataSource = dataTable;

                this.devGridView1.MoveLast();
            }

            // Returns to View and refreshes the operator information after a modification. It then
            // reloads by the typed id, so the detail shows the server's stored copy.
            this.CurrentEditStatus = FormBill.EditStatus.View;

            //设置控件状态
            SetControlStatus(this.CurrentEditStatus);
            if (isModify)
            {
                //显示操作信息
                ShowOperatInfo();
            }
            ShowData(this.txtCompany_id.Text.Trim());
        }

        /// <summary>
        /// 验证数据的正确性
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            // Fills the shared static parameters with this form and its data, then validates the
            // company table.
            Parameters.ModuleID = MAINTABLE;
            Parameters.Form = this;
            Parameters.DsMain = _DsMain;
            Parameters.LanguageModuleID = MAINTABLE;
            return Validator.ValidateForSave(Parameters, _DsMain.Tables[MAINTABLE]);
        }

        /// <summary>
        /// 删除资料
        /// </summary>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // Asks for confirmation, with No as the default button.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Deletes only when no bill references the company. After deleting on the server,
                // it removes the list row, clears the organization, and reloads from whichever row
                // is now focused.
                bool check = FGS.Generic.CheckExistsCompanyOfBill(this.txtCompany_id.Text.Trim());
                if (check == false)
                {
                    FGS.Company.DeleteByID(this.txtCompany_id.Text.Trim(), GlobalRegent.StaticUserID);
                    BusinessCommon.DeleteListRow(this.devGridView1, "Company_ID", this.txtCompany_id.Text);

                    OrganizationID = Guid.Empty;
                    this.bteOrganizationID.Text = "";
                    ShowData("");
                }
                else
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该公司已被其他单据引用,不能删除！"), "");
                    // When the company is referenced, it lists the referencing documents by type,
                    // number and date in a non-modal window.
                    System.Data.DataTable ResultTable = FGS.Generic.CheckBasicQuote(MAINTABLE, this.txtCompany_id.Text.Trim()).Tables[0];
                    BandGridForm listf = new BandGridForm();
                    listf.ClientSize = new System.Drawing.Size(350, 450);
                    listf.Text = LanguageManager.GetLanguage(MAINTABLE, "", "占用");
                    listf.bandGridControl1.FieldList = new string[] { "Sort", "ID", "Date" };
                    listf.bandGridControl1.FieldCaptionList = new string[] { "单据类型", "单号", "单据日期" };
                    listf.bandGridControl1.DataSource = ResultTable;
                    listf.Show();
                }
            }
        }

        /// <summary>
        /// 新增资料
        /// </summary>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // Clears the warehouse picker's chosen row so the previous selection does not carry
            // into the new record.
            this.bteDefaultWarehouse.CurrentRow = null;

            // If no company was ever loaded, ShowData creates _DsMain and the bindings that the
            // rest of this handler uses.
            if (_DsMain == null)
            {
                ShowData("");
            }

            OrganizationID = Guid.Empty;
            this.bteOrganizationID.Text = "";
           
            this.CurrentEditStatus = FormBill.EditStatus.New;
            //设置控件状态
            SetControlStatus(this.CurrentEditStatus);

            //设置到基本资料Tab页
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;

            this.txtCompany_id.Focus();

            // Replaces the bound row with one fresh row, stamped with the server date and current
            // user as both creator and modifier. The bound editors then show this blank record.
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            ShowOperatInfo();

            DataRow newRow = _DsMain.Tables[MAINTABLE].NewRow();

            newRow["Input_Date"] = FGS.Generic.GetServerDate();
            newRow["Operator"] = GlobalObject.UserID;
            newRow["Modi_OperatorTime"] = FGS.Generic.GetServerDate();
            newRow["Modi_Operator"] = GlobalObject.UserID;

            _DsMain.Tables[MAINTABLE].Rows.Add(newRow);
        }

        /// <summary>
        /// 修改资料
        /// </summary>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            // Only switches the state. Focus goes to the abbreviation because the id stays
            // read-only in Modify.
            this.CurrentEditStatus = FormBill.EditStatus.Modify;
            //设置控件状态
            SetControlStatus(this.CurrentEditStatus);

            //设置到基本资料Tab页
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;

            this.txtCompany_abv.Focus();

            ShowOperatInfo();
        }

        /// <summary>
        /// 放弃修改
        /// </summary>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "", "数据未保存，是否撤消？"),
                LanguageManager.GetLanguage(LanguageModuleID, "", "提示"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Clears the chosen rows of both pickers before the record is reloaded.
                this.bteDefaultWarehouse.CurrentRow = null;
                this.bteBank.CurrentRow = null;

                this.CurrentEditStatus = FormBill.EditStatus.View;
                //设置控件状态
                SetControlStatus(this.CurrentEditStatus);

                OrganizationID = Guid.Empty;
                this.bteOrganizationID.Text = "";
                // Drops uncommitted edits. ShowData then reloads the focused grid row from the
                // server.
                _DsMain.RejectChanges();
                ShowData("");
            }
        }

        /// <summary>
        /// 显示标题
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Captions the eight list columns. These are the same columns fetched by
            // pageBar1_GetData.
            Torvoza.Common.GenericCommon.GridViewSetCaption(
                this.devGridView1, "",
                new string[] { "Company_ID", "Company_abv", "Company_Na", "DefaultWarehouse", "Warehouse_Na", "Keyman", "Tel", "Address" },
                new string[] { LanguageManager.GetLanguage(LanguageModuleID, "", "公司编号"),
                               LanguageManager.GetLanguage(LanguageModuleID, "", "公司简称"),
                               LanguageManager.GetLanguage(LanguageModuleID, "", "公司名称"),
                               "默认仓库编号",
                               "默认仓库名称",
                               "联系人",                               
                               "电话",
                               "地址"
                });

        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            // Counts the records matching the filter and hands the count to the page bar. The
            // pages themselves are fetched in pageBar1_GetData.
            int ikn = FGS.Company.FindCount(repOfficeFilter1.GetFilter());
            this.pageBar1.SetPageData(ikn);
        }

        /// <summary>
        /// pageBar1_GetData,此方法在显示该页面所有数据是执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pageBar1_GetData(object sender, System.EventArgs e)
        {
            string strQuery = "A.Company_ID , A.Company_abv, A.Company_Na, A.DefaultWarehouse, W.Warehouse_Na, A.Keyman, A.Tel, A.[Address]";
            // Fetches one page with the same filter, using the page bar's current index and size,
            // and assigns it as the grid source.
            DataSet dsall = FGS.Company.FindByPageIndex(repOfficeFilter1.GetFilter(), pageBar1.PageIndex, pageBar1.PageSize, strQuery);            
            this.DataSource = dsall.Tables[0];
        }
        #endregion

        /// <summary>
        /// 窗体载入时
        /// </summary>
        private void CompanyForm_Load(object sender, System.EventArgs e)
        {
            // The toolbar must exist before SetControlStatus runs, because that method uses
            // _BarManager.
            ToolbarSetting();
            this.CurrentEditStatus = FormBill.EditStatus.View;
            //设置控件状态
            SetControlStatus(this.CurrentEditStatus);
            //设置到单据列表Tab页

            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            //获得各种DataTable数据
            GetData();

            //设置状态栏的显示
            InitStatusBar();

            //单据分页初始化
            pageBar1.GetData += new PageBar.OnGetDataEventHander(pageBar1_GetData);
            // The GetData handler is attached before Initialize, so page requests from the bar
            // reach pageBar1_GetData.
            pageBar1.Initialize();

            // The organization picker and its layout item are shown only when the "IsRightControl"
            // option equals "1".
            bool isRightControl = FGS.OptionsSetNet.GetOptionDataByName("IsRightControl") == "1";

            this.bteOrganizationID.Visible = isRightControl;

            if (!isRightControl)
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Loads the focused row, or an empty key if the grid has no rows. This first call also
            // creates _DsMain and the bindings.
            ShowData("");
        }

        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBarInformation(_BarManager, this.barStatus, false);
        }


        /// <summary>
        /// Checks for duplicates only in New with a non-blank trimmed id. An existing id shows a
        /// message, and e.Cancel keeps focus in the box.
        /// </summary>
        private void txtCompany_id_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.CurrentEditStatus == FormBill.EditStatus.New)
            {
                if (this.txtCompany_id.Text.Trim() != "")
                {
                    bool check = FGS.Company.ExistsByID(this.txtCompany_id.Text.Trim());
                    if (check == true)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "", "公司已存在，请重新输入！"), "");
                        this.txtCompany_id.Focus();
                        e.Cancel = true;
                    }
                }
            }
        }

        private void bteBank_TextChanged(object sender, System.EventArgs e)
        {
            // Does nothing until a bank row is chosen. It then copies that row's account number
            // and account name into the read-only boxes.
            if (this.bteBank.CurrentRow == null) return;
            this.txtAccounts.Text = GenericObject.ConvertToString(this.bteBank.CurrentRow["Accounts"]);
            this.txtAccountsName.Text = GenericObject.ConvertToString(this.bteBank.CurrentRow["AccountsName"]);
        }

        private void bteOrganizationID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A non-empty global organization id replaces the current OrganizationID and becomes
            // the dialog's initial selection. OK stores the chosen Guid and shows its name.
            Torvoza.Eip.RightOrganizationForm rightOrganizationForm = new Torvoza.Eip.RightOrganizationForm(true);
            if (!GlobalObject.OrganizationID.Equals(""))
            {
                OrganizationID = new Guid(GlobalObject.OrganizationID);
            }
            rightOrganizationForm.OrganizationID = OrganizationID;
            if (rightOrganizationForm.ShowDialog() == DialogResult.OK)
            {
                OrganizationID = rightOrganizationForm.OrganizationID;
                this.bteOrganizationID.Text = GenericObject.ConvertToString(rightOrganizationForm.Organization);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer layout. The list tab holds the filter, page bar and find button; the detail tab
        /// holds the basic-data and other-data groups. The company id box forces upper case and is
        /// wired to its Validating check. The bank picker's TextChanged fills the account fields,
        /// and the organization editor hides its text box so it can only be set through its button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtCompany_id = new DevExpress.XtraEditors.TextEdit();
            this.txtCompany_abv = new DevExpress.XtraEditors.TextEdit();
            this.lblCompany_abv = new DevExpress.XtraLayout.LayoutControlItem();
            this.bteDefaultWarehouse = new Torvoza.Controls.SelectControl();
            this.lblDefaultWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repOfficeFilter1 = new CompanyFilter();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCompany_Na = new DevExpress.XtraEditors.TextEdit();
            this.lblCompany_Na = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtKeyman = new DevExpress.XtraEditors.TextEdit();
            this.lblKeyman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCompany_id = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bteOrganizationID = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAccounts = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountsName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAccountsName = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bteBank = new Torvoza.Controls.SelectControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pageBar1 = new Torvoza.Controls.PageBar();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_abv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_abv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDefaultWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDefaultWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_Na.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_Na)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteOrganizationID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // lcgList
            // 
            this.lcgList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem6});
            this.lcgList.Size = new System.Drawing.Size(735, 327);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(765, 376);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.SelectedTabPage = this.lctDetail;
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(745, 356);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.bteOrganizationID);
            this.layoutControl1.Controls.Add(this.bteBank);
            this.layoutControl1.Controls.Add(this.txtAccountsName);
            this.layoutControl1.Controls.Add(this.txtAccounts);
            this.layoutControl1.Controls.Add(this.txtKeyman);
            this.layoutControl1.Controls.Add(this.txtFax);
            this.layoutControl1.Controls.Add(this.txtCompany_Na);
            this.layoutControl1.Controls.Add(this.repOfficeFilter1);
            this.layoutControl1.Controls.Add(this.btnFind);
            this.layoutControl1.Controls.Add(this.txtTel);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.bteDefaultWarehouse);
            this.layoutControl1.Controls.Add(this.txtCompany_abv);
            this.layoutControl1.Controls.Add(this.txtCompany_id);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(601, 99, 516, 350);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.Size = new System.Drawing.Size(765, 376);
            this.layoutControl1.Controls.SetChildIndex(this.txtCompany_id, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCompany_abv, 0);
            this.layoutControl1.Controls.SetChildIndex(this.bteDefaultWarehouse, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtTel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnFind, 0);
            this.layoutControl1.Controls.SetChildIndex(this.repOfficeFilter1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCompany_Na, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFax, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtKeyman, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAccounts, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAccountsName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.bteBank, 0);
            this.layoutControl1.Controls.SetChildIndex(this.bteOrganizationID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.panelControl1, 0);
            // 
            // lctDetail
            // 
            this.lctDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.lctDetail.Size = new System.Drawing.Size(735, 327);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Size = new System.Drawing.Size(735, 163);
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
            // txtCompany_id
            // 
            this.txtCompany_id.EnterMoveNextControl = true;
            this.txtCompany_id.Location = new System.Drawing.Point(85, 70);
            this.txtCompany_id.Name = "txtCompany_id";
            this.txtCompany_id.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompany_id.Properties.ReadOnly = true;
            this.txtCompany_id.Size = new System.Drawing.Size(197, 20);
            this.txtCompany_id.StyleController = this.layoutControl1;
            this.txtCompany_id.TabIndex = 5;
            this.txtCompany_id.Validating += new System.ComponentModel.CancelEventHandler(this.txtCompany_id_Validating);
            // 
            // txtCompany_abv
            // 
            this.txtCompany_abv.EnterMoveNextControl = true;
            this.txtCompany_abv.Location = new System.Drawing.Point(342, 70);
            this.txtCompany_abv.Name = "txtCompany_abv";
            this.txtCompany_abv.Size = new System.Drawing.Size(170, 20);
            this.txtCompany_abv.StyleController = this.layoutControl1;
            this.txtCompany_abv.TabIndex = 9;
            // 
            // lblCompany_abv
            // 
            this.lblCompany_abv.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCompany_abv.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCompany_abv.Control = this.txtCompany_abv;
            this.lblCompany_abv.CustomizationFormText = "手工单号";
            this.lblCompany_abv.Location = new System.Drawing.Point(257, 0);
            this.lblCompany_abv.Name = "lblCompany_abv";
            this.lblCompany_abv.Size = new System.Drawing.Size(230, 24);
            this.lblCompany_abv.Text = "公司简称:";
            this.lblCompany_abv.TextSize = new System.Drawing.Size(52, 14);
            // 
            // bteDefaultWarehouse
            // 
            this.bteDefaultWarehouse.CurrentRow = null;
            this.bteDefaultWarehouse.DataSource = null;
            this.bteDefaultWarehouse.Display = "";
            this.bteDefaultWarehouse.DisplayMember = "";
            this.bteDefaultWarehouse.EditValue = "";
            this.bteDefaultWarehouse.EnterMoveNextControl = true;
            this.bteDefaultWarehouse.Location = new System.Drawing.Point(85, 118);
            this.bteDefaultWarehouse.Name = "bteDefaultWarehouse";
            this.bteDefaultWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.bteDefaultWarehouse.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteDefaultWarehouse.Separator = "/";
            this.bteDefaultWarehouse.Size = new System.Drawing.Size(197, 20);
            this.bteDefaultWarehouse.StyleController = this.layoutControl1;
            this.bteDefaultWarehouse.TabIndex = 12;
            this.bteDefaultWarehouse.Value = "";
            this.bteDefaultWarehouse.ValueMember = "";
            // 
            // lblDefaultWarehouse
            // 
            this.lblDefaultWarehouse.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblDefaultWarehouse.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDefaultWarehouse.Control = this.bteDefaultWarehouse;
            this.lblDefaultWarehouse.CustomizationFormText = "仓库编号";
            this.lblDefaultWarehouse.Location = new System.Drawing.Point(0, 48);
            this.lblDefaultWarehouse.Name = "lblDefaultWarehouse";
            this.lblDefaultWarehouse.Size = new System.Drawing.Size(257, 24);
            this.lblDefaultWarehouse.Text = "默认仓库:";
            this.lblDefaultWarehouse.TextSize = new System.Drawing.Size(52, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(112, 293);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(623, 34);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(85, 142);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(651, 20);
            this.txtAddress.StyleController = this.layoutControl1;
            this.txtAddress.TabIndex = 26;
            // 
            // lblAddress
            // 
            this.lblAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAddress.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAddress.Control = this.txtAddress;
            this.lblAddress.CustomizationFormText = "办事处地址:";
            this.lblAddress.Location = new System.Drawing.Point(0, 72);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(711, 24);
            this.lblAddress.Text = "公司地址:";
            this.lblAddress.TextSize = new System.Drawing.Size(52, 14);
            // 
            // txtTel
            // 
            this.txtTel.EnterMoveNextControl = true;
            this.txtTel.Location = new System.Drawing.Point(342, 94);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(170, 20);
            this.txtTel.StyleController = this.layoutControl1;
            this.txtTel.TabIndex = 27;
            // 
            // lblTel
            // 
            this.lblTel.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTel.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTel.Control = this.txtTel;
            this.lblTel.CustomizationFormText = "电话:";
            this.lblTel.Location = new System.Drawing.Point(257, 24);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(230, 24);
            this.lblTel.Text = "电话:";
            this.lblTel.TextSize = new System.Drawing.Size(52, 14);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(17, 331);
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(108, 30);
            this.btnFind.StyleController = this.layoutControl1;
            this.btnFind.TabIndex = 30;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnFind;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 293);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(114, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(61, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(112, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // repOfficeFilter1
            // 
            this.repOfficeFilter1.dtFilter = null;
            this.repOfficeFilter1.Location = new System.Drawing.Point(17, 235);
            this.repOfficeFilter1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repOfficeFilter1.Name = "repOfficeFilter1";
            this.repOfficeFilter1.Size = new System.Drawing.Size(731, 92);
            this.repOfficeFilter1.TabIndex = 31;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.repOfficeFilter1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 96);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(354, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(735, 96);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // txtCompany_Na
            // 
            this.txtCompany_Na.EnterMoveNextControl = true;
            this.txtCompany_Na.Location = new System.Drawing.Point(572, 70);
            this.txtCompany_Na.Name = "txtCompany_Na";
            this.txtCompany_Na.Size = new System.Drawing.Size(164, 20);
            this.txtCompany_Na.StyleController = this.layoutControl1;
            this.txtCompany_Na.TabIndex = 32;
            // 
            // lblCompany_Na
            // 
            this.lblCompany_Na.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCompany_Na.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCompany_Na.Control = this.txtCompany_Na;
            this.lblCompany_Na.CustomizationFormText = "公司名称:";
            this.lblCompany_Na.Location = new System.Drawing.Point(487, 0);
            this.lblCompany_Na.Name = "lblCompany_Na";
            this.lblCompany_Na.Size = new System.Drawing.Size(224, 24);
            this.lblCompany_Na.Text = "公司名称:";
            this.lblCompany_Na.TextSize = new System.Drawing.Size(52, 14);
            // 
            // txtFax
            // 
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(572, 94);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(164, 20);
            this.txtFax.StyleController = this.layoutControl1;
            this.txtFax.TabIndex = 33;
            // 
            // lblFax
            // 
            this.lblFax.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblFax.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFax.Control = this.txtFax;
            this.lblFax.CustomizationFormText = "传真:";
            this.lblFax.Location = new System.Drawing.Point(487, 24);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(224, 24);
            this.lblFax.Text = "传真:";
            this.lblFax.TextSize = new System.Drawing.Size(52, 14);
            // 
            // txtKeyman
            // 
            this.txtKeyman.EnterMoveNextControl = true;
            this.txtKeyman.Location = new System.Drawing.Point(85, 94);
            this.txtKeyman.Name = "txtKeyman";
            this.txtKeyman.Size = new System.Drawing.Size(197, 20);
            this.txtKeyman.StyleController = this.layoutControl1;
            this.txtKeyman.TabIndex = 34;
            // 
            // lblKeyman
            // 
            this.lblKeyman.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblKeyman.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKeyman.Control = this.txtKeyman;
            this.lblKeyman.CustomizationFormText = "联系人:";
            this.lblKeyman.Location = new System.Drawing.Point(0, 24);
            this.lblKeyman.Name = "lblKeyman";
            this.lblKeyman.Size = new System.Drawing.Size(257, 24);
            this.lblKeyman.Text = "联系人:";
            this.lblKeyman.TextSize = new System.Drawing.Size(52, 14);
            // 
            // lblCompany_id
            // 
            this.lblCompany_id.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCompany_id.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCompany_id.Control = this.txtCompany_id;
            this.lblCompany_id.CustomizationFormText = "单号";
            this.lblCompany_id.Location = new System.Drawing.Point(0, 0);
            this.lblCompany_id.Name = "lblCompany_id";
            this.lblCompany_id.Size = new System.Drawing.Size(257, 24);
            this.lblCompany_id.Text = "公司编号:";
            this.lblCompany_id.TextSize = new System.Drawing.Size(52, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "基本资料";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblCompany_id,
            this.lblCompany_abv,
            this.lblCompany_Na,
            this.lblFax,
            this.lblTel,
            this.lblKeyman,
            this.lblDefaultWarehouse,
            this.lblAddress,
            this.emptySpaceItem2,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(735, 140);
            this.layoutControlGroup2.Text = "基本资料";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(487, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(224, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.bteOrganizationID;
            this.layoutControlItem5.CustomizationFormText = "组织编号：";
            this.layoutControlItem5.Location = new System.Drawing.Point(257, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem5.Text = "组织编号:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(52, 14);
            // 
            // bteOrganizationID
            // 
            this.bteOrganizationID.Location = new System.Drawing.Point(342, 118);
            this.bteOrganizationID.Name = "bteOrganizationID";
            this.bteOrganizationID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteOrganizationID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bteOrganizationID.Size = new System.Drawing.Size(170, 20);
            this.bteOrganizationID.StyleController = this.layoutControl1;
            this.bteOrganizationID.TabIndex = 41;
            this.bteOrganizationID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteOrganizationID_ButtonClick);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "其他资料";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblAccounts,
            this.lblAccountsName,
            this.emptySpaceItem3,
            this.layoutControlItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 140);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(735, 187);
            this.layoutControlGroup3.Text = "其他资料";
            // 
            // lblAccounts
            // 
            this.lblAccounts.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAccounts.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAccounts.Control = this.txtAccounts;
            this.lblAccounts.CustomizationFormText = "账号:";
            this.lblAccounts.Location = new System.Drawing.Point(0, 24);
            this.lblAccounts.Name = "lblAccounts";
            this.lblAccounts.Size = new System.Drawing.Size(255, 119);
            this.lblAccounts.Text = "账号:";
            this.lblAccounts.TextSize = new System.Drawing.Size(52, 14);
            // 
            // txtAccounts
            // 
            this.txtAccounts.EnterMoveNextControl = true;
            this.txtAccounts.Location = new System.Drawing.Point(85, 234);
            this.txtAccounts.Name = "txtAccounts";
            this.txtAccounts.Size = new System.Drawing.Size(195, 20);
            this.txtAccounts.StyleController = this.layoutControl1;
            this.txtAccounts.TabIndex = 36;
            // 
            // lblAccountsName
            // 
            this.lblAccountsName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAccountsName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAccountsName.Control = this.txtAccountsName;
            this.lblAccountsName.CustomizationFormText = "户名:";
            this.lblAccountsName.Location = new System.Drawing.Point(255, 24);
            this.lblAccountsName.Name = "lblAccountsName";
            this.lblAccountsName.Size = new System.Drawing.Size(235, 119);
            this.lblAccountsName.Text = "户名:";
            this.lblAccountsName.TextSize = new System.Drawing.Size(52, 14);
            // 
            // txtAccountsName
            // 
            this.txtAccountsName.EnterMoveNextControl = true;
            this.txtAccountsName.Location = new System.Drawing.Point(340, 234);
            this.txtAccountsName.Name = "txtAccountsName";
            this.txtAccountsName.Size = new System.Drawing.Size(175, 20);
            this.txtAccountsName.StyleController = this.layoutControl1;
            this.txtAccountsName.TabIndex = 37;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(490, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(221, 119);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.bteBank;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(711, 24);
            this.layoutControlItem4.Text = "银行:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(52, 14);
            // 
            // bteBank
            // 
            this.bteBank.CurrentRow = null;
            this.bteBank.DataSource = null;
            this.bteBank.Display = "";
            this.bteBank.DisplayMember = "";
            this.bteBank.EditValue = "";
            this.bteBank.EnterMoveNextControl = true;
            this.bteBank.Location = new System.Drawing.Point(85, 210);
            this.bteBank.Name = "bteBank";
            this.bteBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, false)});
            this.bteBank.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteBank.Separator = "/";
            this.bteBank.Size = new System.Drawing.Size(651, 20);
            this.bteBank.StyleController = this.layoutControl1;
            this.bteBank.TabIndex = 13;
            this.bteBank.Value = "";
            this.bteBank.ValueMember = "";
            this.bteBank.TextChanged += new System.EventHandler(this.bteBank_TextChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pageBar1);
            this.panelControl1.Location = new System.Drawing.Point(17, 201);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(731, 30);
            this.panelControl1.TabIndex = 42;
            // 
            // pageBar1
            // 
            this.pageBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBar1.IsHaveAllRecord = false;
            this.pageBar1.IsPageMode = true;
            this.pageBar1.Location = new System.Drawing.Point(2, 2);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageCount = 0;
            this.pageBar1.PageIndex = 0;
            this.pageBar1.PageSize = 0;
            this.pageBar1.PageSizeList = null;
            this.pageBar1.RecordCount = 0;
            this.pageBar1.Size = new System.Drawing.Size(727, 26);
            this.pageBar1.TabIndex = 0;
            this.pageBar1.VisibleRefreshButton = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelControl1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 163);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(104, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(735, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // CompanyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 434);
            this.KeyPreview = true;
            this.Name = "CompanyForm";
            this.Text = "公司资料";
            this.Load += new System.EventHandler(this.CompanyForm_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lcgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lctDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_abv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_abv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDefaultWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDefaultWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany_Na.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_Na)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKeyman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompany_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteOrganizationID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccountsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
