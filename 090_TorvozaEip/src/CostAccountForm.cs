/*
 * Maintains cost accounts: a paged, filterable list of accounts, and for the focused account its
 * number, abbreviation, sale and purchase tax, plus detail rows of channels (Type 1 warehouses,
 * Type 2 shops, each with a change date). Load sets up the toolbar, the selection dialogs and the
 * context menu, then enters browse mode; Find counts matches and the page bar loads pages into the
 * list. Focusing a list row calls ShowData, which fills the single shared dataset _DsMain, whose
 * main table stays bound to the header editors. New and Modify unlock editing, and Modify
 * snapshots _DsMain into _dsBackUp so CompareData can see removed or added channels at save time.
 * The warehouse and shop change buttons replace all detail rows of one type through multi-select
 * dialogs, and Save runs the checks, sends _DsMain to the server and returns to browse mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;


using Regent.Common;
using System.Collections.Generic;

namespace Torvoza.Eip
{
    /// <summary>
    /// 名 称:成本户口设置维护
    /// </summary>
    public class CostAccountForm : FormBillNormal
    {
        /// <summary>
        /// Used as the main table's name and also as the key for access rights, validator module
        /// and language module, and for the check on bills that still use an account.
        /// </summary>
        private const string MAINTABLE = "CostAccount";
        /// <summary>
        /// Concatenation gives "CostAccountAdd", the name of the detail table that holds the
        /// channel rows of both types.
        /// </summary>
        private const string DETAILTABLE = MAINTABLE+"Add";
        //常量模块
        private const string ModuleName = "成本核算户口设置";
        /// <summary>
        /// FileName and ModuleName go to every RecordOperateLogData call: save, delete, warehouse
        /// change and shop change.
        /// </summary>
        private const string FileName = "Torvoza.Eip.CostAccount.dll";
        #region 工具条处理

        /// <summary>
        /// Created in ToolbarSetting. SetControlStatus and ShowData call it without a null check,
        /// so ToolbarSetting must run before either of them, which the Load handler ensures.
        /// </summary>
        private ToolbarManager _BarManager = null;

        //语言
        private string LanguageModuleID = "CostAccount";

        /// <summary>
        /// 初始化工具条
        /// </summary>
        private void ToolbarSetting()
        {
            // Builds the base toolbar, then turns the stock PreView and Print items into the shop
            // change and warehouse change buttons, both with the AssignSize image from imageList1,
            // and starts a new toolbar group at the Print item.
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarBase();
            _BarManager.InsertToolBarItem(ToolbarItems.Export, ToolbarItems.PreView);
            _BarManager.GetBarItem(ToolbarItems.PreView).Caption = "店铺变更";
            _BarManager.GetBarItem(ToolbarItems.PreView).Glyph = imageList1.Images["AssignSize"];
            _BarManager.InsertToolBarItem(ToolbarItems.PreView, ToolbarItems.Print);
            _BarManager.GetBarItem(ToolbarItems.Print).Caption = "仓库变更";
            _BarManager.GetBarItem(ToolbarItems.Print).Glyph = imageList1.Images["AssignSize"];
            _BarManager.GetBarItem(ToolbarItems.Print).Links[0].BeginGroup = true;

            //设置功能权限
            AccessRightManager.SetAccessRight(_BarManager, MAINTABLE);

            // Each += adds another handler, so ToolbarSetting must run only once per form, or
            // every click would run its action twice. The handlers are attached after access
            // rights are applied to the toolbar.
            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            this._BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            this._BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            this._BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            this._BarManager.GetBarItem(ToolbarItems.Print).ItemClick += new ItemClickEventHandler(ToolbarChangeWarehouse_Click);
            this._BarManager.GetBarItem(ToolbarItems.PreView).ItemClick += new ItemClickEventHandler(ToolbarChangeCustomer_Click);
        }

        /// <summary>
        /// 初始化右键菜单
        /// </summary>
        private void InitContextMenu()
        {
            // Saves grid layouts per form name and user for both the list view and the detail
            // view; the view array and the name array are paired by position.
            var menu = new ContextMenuManager(popupMenuContext, this);
            menu.InitSavePropertis(Name, Common.GlobalObject.UserID, new GridView[] { devGridView1, gvDetail }, new string[] { devGridView1.Name, gvDetail.Name });
        }

        #endregion 工具条处理

        #region 页面初始化、数据加载

        /// <summary>
        /// Static, so all open instances of this form share one parameter object. CheckBeforeSave
        /// overwrites ModuleID, Form, DsMain and LanguageModuleID before each validation, so the
        /// values always belong to the form being saved.
        /// </summary>
        private static ValidatorParameters _Parameters=new ValidatorParameters();

        /// <summary>
        /// 获取操作方法的结果，"错误信息"列表
        /// </summary>
        public static ValidatorParameters Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        //店铺选择窗体
        private FormMultiSelect frmSelectCustomer = null;
        //仓库选择窗体
        private FormMultiSelect frmSelectWarehouse = null;
        //修改前的数据备份
        private DataSet _dsBackUp = null;

        /// <summary>
        /// The three handlers are attached after InitializeComponent because the grids exist only
        /// after it runs: a focus change in the list reloads the detail, and each data source
        /// change reapplies captions and layouts.
        /// </summary>
        public CostAccountForm()
        {
            InitializeComponent();
            devGridView1.FocusedRowChanged += devGridView1_FocusedRowChanged;
            devGridControl1.DataSourceChanged += devGridControl1_DataSourceChanged;
            dgDetail.DataSourceChanged += dgDetail_DataSourceChanged;
        }

        /// <summary>
        /// ShowData sets the detail grid's source on every load, so SetView restyles the detail
        /// columns each time. A null source is skipped because SetView looks up columns that only
        /// exist once a table is bound.
        /// </summary>
        private void dgDetail_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgDetail.DataSource != null)
            {
                SetView();
            }
        }

        /// <summary>
        /// Browse locks the header editors and opens the list and Find. Modify and New do the
        /// opposite: editing is open, and the list and Find are locked, so the focused row cannot
        /// change, and cannot trigger a ShowData reload, while edits are pending. The account
        /// number is editable only in New, and the shop change item is enabled only in the two edit
        /// states.
        /// </summary>
        private void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // These controls are left out of the blanket enable or disable of the table layout.
            // The list grid and Find are set explicitly per state, and the tax editors are
            // switched through their own ReadOnly property.
            var parentControl = new Control[]{btnFind,devGridControl1,repOfficeFilter1,dgDetail,txtSaleTax,txtPurchaseTax};//不需要修改状态的控件
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.Browser: 
                    GenericCommon.SetControlStatus(tableLayoutPanel1.Controls,false,parentControl);
                    txtPurchaseTax.ReadOnly = true;
                    txtSaleTax.ReadOnly = true;
                    txtCostAccountNo.Properties.ReadOnly = true;
                    devGridControl1.Enabled = true;
                    btnFind.Enabled = true;
                    _BarManager.SetBarItemEnable(ToolbarItems.PreView, false);
                    break;
                case FormBill.EditStatus.Modify:
                    GenericCommon.SetControlStatus(tableLayoutPanel1.Controls,true,parentControl);
                    txtPurchaseTax.ReadOnly = false;
                    txtSaleTax.ReadOnly = false;
                    txtCostAccountNo.Properties.ReadOnly = true;
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    _BarManager.SetBarItemEnable(ToolbarItems.PreView, true);
                    break;
                case FormBill.EditStatus.New:
                    GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, true, parentControl);
                    txtPurchaseTax.ReadOnly = false;
                    txtSaleTax.ReadOnly = false;
                    txtCostAccountNo.Properties.ReadOnly = false;
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    _BarManager.SetBarItemEnable(ToolbarItems.PreView, true);
                    break;
            }
            // Toolbar states follow the edit status first, then the status is stored, even though
            // callers usually set CurrentEditStatus already.
            _BarManager.SetBarItemStatus(currentEditStatus);
            CurrentEditStatus = currentEditStatus;
        }

        #endregion 页面初始化、数据加载

        #region 页面功能处理
        /// <summary>
        /// The one dataset behind the detail page, holding MAINTABLE with zero or one row and
        /// DETAILTABLE with the channel rows. It is created once and then kept, because the header
        /// editors are bound to its main table.
        /// </summary>
        private DataSet _DsMain;//数据源

        /// <summary>
        /// An id that is passed in wins. Otherwise the focused list row's CostAccountNo is used,
        /// and with an empty list an empty string is sent to SelectByID. The server's first table
        /// is renamed to MAINTABLE so it can be found by name.
        /// </summary>
        private void ShowData(string id)
        {
            string strID = "";
            if (!string.IsNullOrEmpty(id))
            {
                strID = id;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    strID = ConvertService.ConvertToString(devGridView1.GetFocusedRowCellValue("CostAccountNo"));
                }
            }
            DataSet ds = Fgs.Agent.CostAccount.SelectByID(strID);
            ds.Tables[0].TableName = MAINTABLE;
            // On the first load the whole result is copied and the editors are bound to it. Later
            // loads copy the fetched values into the existing row 0, adding a row if the table is
            // empty, so the existing bindings stay attached. When nothing is found, the main table
            // is cleared.
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = ds.Copy();
                SetDataBinding();
            }
            else
            {
                if (ds.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow editRow = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(editRow);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    _DsMain.Tables[MAINTABLE].Clear();
                }
            }
            // The detail is replaced by Clear plus Merge into the existing table rather than by
            // swapping tables, so the DETAILTABLE instance that the grid and the save code use
            // stays the same.
            _DsMain.Tables[DETAILTABLE].Clear();
            _DsMain.Tables[DETAILTABLE].Merge(ds.Tables[DETAILTABLE]);
            dgDetail.DataSource = _DsMain.Tables[DETAILTABLE];
            _BarManager.SetBarItemStatus(CurrentEditStatus);
            // The data just loaded becomes the unchanged baseline, so any row state seen later
            // comes from edits made after this load.
            _DsMain.AcceptChanges();
        }
        /// <summary>
        /// 检查指定渠道号的指定变更日期前是否有做成本结存
        /// </summary>
        /// <param name="changeDate">变更日期</param>
        /// <returns>如果含有指定渠道的最后一次结存日期大于指定的日期返回false，否则返回true</returns>
        private bool CanSaveByChannelNo(DateTime changeDate)
        {
            if (string.IsNullOrEmpty(ConvertService.ConvertToString(changeDate)))
                return true;
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable filter = ds.Tables[0];

            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, filter);
            DataTable dt = new DataTable();
            DataColumn dr = new DataColumn("CostAccountNo", typeof (string));
            dt.Columns.Add(dr);
            DataRow d = dt.NewRow();
            d["CostAccountNo"] = txtCostAccountNo.Text.Trim();
            dt.Rows.Add(d);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataTable newDt = dt.Copy();
                newDt.TableName = MAINTABLE;
                ds.Tables.Add(newDt);
            }
            DataTable hCostAccount = Fgs.Agent.HCost.Find(ds).Tables[0];

            // A DataView sorted with ToTable gives a new table whose physical row order follows
            // the sort, so Rows[0] is the newest date.
            DataView dv = new DataView(hCostAccount);
            dv.Sort = "HCostDate DESC";
            hCostAccount = dv.ToTable();

            DateTime lastDate = ConvertService.ConvertToDateTime(hCostAccount.Rows[0]["HCostDate"]);
            // The test is strictly greater, so a closing on the same day as the change still
            // allows the save. Example: latest closing on day 20 and change date on day 15 gives
            // false; a closing on day 15 gives true.
            if (lastDate > changeDate)//如果指定渠道的最后一次结存日期大于变更日期返回false
                return false;
            return true;
        }
        /// <summary>
        /// 比较数据
        /// </summary>
        /// <returns>返回是否更改</returns>
        private bool CompareData()
        {
            bool cost = Fgs.Agent.HCost.Exists(txtCostAccountNo.Text);

            // AcceptChanges on the copy drops rows marked Deleted by the change buttons, so the
            // Type filters see only the rows that remain.
            DataTable dtCurrent = _DsMain.Tables[DETAILTABLE].Copy();
            dtCurrent.AcceptChanges();
            dtCurrent.DefaultView.RowFilter = "Type=1";
            DataTable dtCurrent2 = dtCurrent.DefaultView.ToTable();
            DataRow[] dtBefore = _dsBackUp.Tables[DETAILTABLE].Select("Type=1");
            foreach (DataRow dr in dtBefore)
            {
                // Example: the snapshot has warehouses W1 and W2, and the current rows have W2 and
                // W3. W1 counts as removed and is checked against closing with its own change
                // date; W3 counts as added and is logged; W2 is untouched.
                if (GenericCommon.GetDataRowByDataTableSelect(dtCurrent2,
                                                                      string.Format("ChannelNo='{0}'",
                                                                                    dr["ChannelNo"])) == null && cost)
                {
                    string channelNo = ConvertService.ConvertToString(dr["ChannelNo"]);
                    DateTime changeDate = ConvertService.ConvertToDateTime(dr["ChangeDate"]);
                    string channelName = ConvertService.ConvertToString(dr["ChannelName"]);
                    bool success = CanSaveByChannelNo(changeDate);
                    if (!success)
                    {
                        BusinessCommon.ShowMessage(string.Format("该户口已做过成本结存，[{0}/{1}]仓库变更日期为{2}，请删除{2}后所有成本结存！", channelNo.Trim(),channelName, changeDate), "提示");
                        return false;
                    }
                }
            }
            foreach (DataRow dr in dtCurrent2.Rows)
            {
                if (GenericCommon.GetDataRowByDataTableSelect(_dsBackUp.Tables[DETAILTABLE],
                                                                      string.Format("Type=1 AND ChannelNo='{0}'",
                                                                                    dr["ChannelNo"])) == null)
                {
                    BusinessCommon.WriteSysLog(GlobalObject.UserID, "成本户口设置", "增加仓库",
                                                    "户口；仓库", txtCostAccountNo.Text + "/" + txtAbbrev.Text + "；" + ConvertService.ConvertToString(dr["ChannelNo"]).Trim() + "/" + dr["ChannelName"]);
                }
            }
            // The same removed-and-added pass repeated for shop rows (Type 2), reusing the copy
            // that was already filtered for warehouses.
            dtCurrent.DefaultView.RowFilter = "Type=2";
            dtCurrent2 = dtCurrent.DefaultView.ToTable();
            DataRow[] dtBefore2 = _dsBackUp.Tables[DETAILTABLE].Select("Type=2");
            foreach (DataRow dr in dtBefore2)
            {
                if (GenericCommon.GetDataRowByDataTableSelect(dtCurrent2,
                                                                      string.Format("ChannelNo='{0}'",
                                                                                    dr["ChannelNo"])) == null && cost)
                {
                    string channelNo = ConvertService.ConvertToString(dr["ChannelNo"]);
                    DateTime changeDate = ConvertService.ConvertToDateTime(dr["ChangeDate"]);
                    string channelName = ConvertService.ConvertToString(dr["ChannelName"]);
                    bool success = CanSaveByChannelNo(changeDate);
                    if (!success)
                    {
                        BusinessCommon.ShowMessage(string.Format("该户口已做过成本结存，[{0}/{1}]店铺变更日期为{2}，请删除{2}后所有成本结存！", channelNo.Trim(), channelName, changeDate), "提示");
                        return false;
                    }
                }
            }
            foreach (DataRow dr in dtCurrent2.Rows)
            {
                if (GenericCommon.GetDataRowByDataTableSelect(_dsBackUp.Tables[DETAILTABLE],
                                                                      string.Format("Type=2 AND ChannelNo='{0}'",
                                                                                    dr["ChannelNo"])) == null)
                {
                    BusinessCommon.WriteSysLog(GlobalObject.UserID, "成本户口设置", "增加店铺",
                                                    "户口；店铺", txtCostAccountNo.Text + "/" + txtAbbrev.Text + "；" + ConvertService.ConvertToString(dr["ChannelNo"]).Trim() + "/" + dr["ChannelName"]);
                }
            }
            return true;
        }
        /// <summary>
        /// 设置视图
        /// </summary>
        private void SetView()
        {
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, gvDetail, gvDetail.Name);
            gvDetail.Columns["Type"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gvDetail.Columns["Type"].DisplayFormat.Format = new FormatCust();
            gvDetail.Columns["CostAccountNo"].Visible = false;
            gvDetail.Columns["Type"].Caption = "性质";
            gvDetail.Columns["ChannelNo"].Caption = "编号";
            gvDetail.Columns["ChannelName"].Caption = "简称";
            gvDetail.Columns["ChangeDate"].Caption = "变更日期";
        }

        /// <summary>
        /// 初始化单据选择条件
        /// </summary>
        private void InitControl()
        {
            RegentControl rc = new RegentControl();
            WarehouseSelectFilter filter3 = new WarehouseSelectFilter();
            filter3.DatsSourceChanged += WarehouseFilter_DatsSourceChanged;
            rc.Control = filter3;
            frmSelectWarehouse = new FormMultiSelect();
            frmSelectWarehouse.FilterProperties.AlFilterControls.Add(rc);
            frmSelectWarehouse.SelectProperties.DataSourceCaptions = filter3.GetGridCaption();

            RegentControl rc1 = new RegentControl();
            CustomerSelectFilter filter4 = new CustomerSelectFilter();
            filter4.DatsSourceChanged += CustomerFilter_DatsSourceChanged;
            rc1.Control = filter4;
            frmSelectCustomer = new FormMultiSelect();
            frmSelectCustomer.FilterProperties.AlFilterControls.Add(rc1);
            frmSelectCustomer.SelectProperties.DataSourceCaptions = filter4.GetGridCaption();

            // The customer filter gets the OR of four CustomerMathodEnum flags; the warehouse
            // filter keeps its defaults.
            CustomerSelectFilter.CustomerMathodEnum ss = CustomerSelectFilter.CustomerMathodEnum.IsCostAccount;
            ss = ss | CustomerSelectFilter.CustomerMathodEnum.HasDefindDate | CustomerSelectFilter.CustomerMathodEnum.IsByCennouDefindDate | CustomerSelectFilter.CustomerMathodEnum.ReDefineDateByData;
            filter4.CustomerMathod = ss;


            // After this, each page the bar asks for is loaded through pageBar1_GetData, using the
            // current filter.
            pageBar1.GetData += pageBar1_GetData;
            pageBar1.Initialize();
        }
        /// <summary>
        /// 数据绑定设计
        /// </summary>
        private void SetDataBinding()
        {
            DataTable cusTable = _DsMain.Tables[MAINTABLE];

            //基本栏位
            txtCostAccountNo.DataBindings.Add("EditValue", cusTable, "CostAccountNo");
            txtAbbrev.DataBindings.Add("EditValue", cusTable, "Abbrev");
            txtSaleTax.DataBindings.Add("Value", cusTable, "SaleTax");
            txtPurchaseTax.DataBindings.Add("Value", cusTable, "PurchaseTax");
        }
        /// <summary>
        /// 转换语言
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetCaption(string id)
        {
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }

        #region 界面触发事件


        /// <summary>
        /// An empty id makes ShowData read the account number from the newly focused list row.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }

        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // Order matters: local field checks, then the server check for channels in other
            // accounts, then, in Modify, the closing check, and last the validator.
            // Pushes pending edits from the bound text boxes into the row before the checks,
            // since the channel check and the validator read the data table.
            BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            // If any check fails, nothing has been sent to the server and the form stays in edit
            // mode.
            if (!CheckBeforeSave())
                return;
            // The status is read before the save call, and it tells the server whether to update
            // an existing account or insert a new one.
            if (!BusinessCommon.CheckMaxLength(Controls)) return;
            DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
            bool isUpdate = false;
            if (CurrentEditStatus == FormBill.EditStatus.Modify)
            {
                isUpdate = true;
            }
            // After AcceptChanges every row is Unchanged and rows marked Deleted are gone, so the
            // dataset sent holds only the current rows, with no row states. isUpdate carries the
            // new-or-modify information instead.
            _DsMain.AcceptChanges();
            string id = CostAccount.Save(_DsMain, isUpdate, txtCostAccountNo.Text, GlobalObject.UserID);
            // A new account is appended to the list source with its id and abbreviation and then
            // focused there, so the list shows it without another search. Both branches write a
            // system log entry keyed by the returned id.
            if (CurrentEditStatus == FormBill.EditStatus.New)
            {
                DataTable source = BusinessCommon.BillListAddNewRow(DataSource, id, "CostAccountNo", typeof (Torvoza.Fgs.Agent.CostAccount), new[] {"CostAccountNo", "Abbrev"}, new object[] {id, txtAbbrev.Text});
                if (source != null) DataSource = source;
                BusinessCommon.SetGirdViewFocusRow(devGridView1, "CostAccountNo", id);
                BusinessCommon.WriteSysLog(GlobalObject.UserID, "成本户口设置", "新增", "成本户口编号", id);
            }
            else
            {
                BusinessCommon.WriteSysLog(GlobalObject.UserID, "成本户口设置", "修改", "成本户口编号", id);
            }
            // Both the status field and the control states are set back to browse mode.
            CurrentEditStatus = FormBill.EditStatus.Browser;
            SetControlStatus(CurrentEditStatus);
            
            ////记录操作日志
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", txtCostAccountNo.Text.Trim(), "");
        }

        /// <summary>
        /// 检查数据的正确性
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            if (txtCostAccountNo.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "成本户口编号不能为空！"));
                txtCostAccountNo.Focus();
                return false;
            }
            else if (txtAbbrev.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "简称不能为空！"));
                txtAbbrev.Focus();
                return false;
            }
            else if (gvDetail.RowCount == 0)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "明细数据不能为空！"));
                return false;
            }
            else if (IsChannelInOtherAccount())  //用户输入的渠道是否在其他户口中已包含
            {
                return false;
            }
            if (CurrentEditStatus == FormBill.EditStatus.Modify && !CompareData())
                return false;
            //数据验证
            Parameters.ModuleID = MAINTABLE;
            Parameters.Form = this;
            Parameters.DsMain = _DsMain;
            Parameters.LanguageModuleID = MAINTABLE;
            return Validator.ValidateForSave(Parameters, _DsMain.Tables[MAINTABLE]);
        }
        /// <summary>
        /// 用户输入的渠道编号是否已存在于其他成本户口中
        /// </summary>
        /// <returns></returns>
        private bool IsChannelInOtherAccount()
        {
            DataSet ds = CostAccount.CheckChannelInOtherAccount(_DsMain);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                GridViewerForm form = new GridViewerForm(ds.Tables[0]);
                form.FieldListStrings = "Type,ChannelNo,ChannelName,ErrInfo";
                form.FieldCaptionListStrings = "性质,编号,简称,错误信息";
                form.Text = "错误信息";
                form.ShowDialog();
                form.Dispose();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The rights check uses the account number in the text box, while the delete uses the
        /// focused list row. In browse mode these match, because ShowData loads the focused row.
        /// The confirmation box defaults to No.
        /// </summary>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (!Utility.IsHasRightByEdit(AuthenticationType.MenuTool, txtCostAccountNo.Text.Trim(), GlobalObject.UserID))return;
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"),
                                    LanguageManager.GetLanguage("Common", "Message"),
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var id = ConvertService.ConvertToString(devGridView1.GetFocusedRowCellValue("CostAccountNo"));
                // An account still used by bills is not deleted. Instead, a non-modal window lists
                // the bills using it, with bill type, number and date.
                var exists = Generic.CheckExistsCostAccountOfBill(id);
                if(!exists) {

                    //记录操作日志
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除", id, "");
                    // The operation log is written before the server delete. After the delete the
                    // row is removed from the list and _DsMain is cleared, so the header and
                    // detail show nothing until another row is focused.
                    CostAccount.DeleteByID(id, GlobalObject.UserID);

                    BusinessCommon.WriteSysLog(GlobalObject.UserID, "成本户口设置", "删除", "成本户口编号", id);
                    BusinessCommon.DeleteListRow(devGridView1, "CostAccountNo", id);
                    _DsMain.Clear();
                    _DsMain.AcceptChanges();
                } else {
                    //显示引用该户口的单据
                    BusinessCommon.ShowMessage("该户口已被使用，不允许删除！");
                    var dataSource = Generic.CheckBasicQuote(MAINTABLE, id).Tables[0];
                    var frm = new BandGridForm {
                        ClientSize = new System.Drawing.Size(350, 450),
                        Text = LanguageManager.GetLanguage("成本户口", "", "占用"),
                    };
                    frm.bandGridControl1.FieldList = new[] { "Sort", "ID", "Date" };
                    frm.bandGridControl1.FieldCaptionList = new[] { "单据类型", "单号", "单据日期" };
                    frm.bandGridControl1.DataSource = dataSource;
                    frm.Show();
                }

            }
        }

        /// <summary>
        /// ShowData is called first if no dataset exists yet, because _DsMain must exist and be
        /// bound before rows can be added to it. Clear empties both tables, and one new main row is
        /// added with both tax values set to 1, so the tax editors start at 1.
        /// </summary>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            if (_DsMain == null)
            {
                ShowData("");
            }
            // The snapshot is cleared, so no earlier account's channels can be compared when a new
            // account is saved.
            _dsBackUp = null;
            CurrentEditStatus = FormBill.EditStatus.New;
            SetControlStatus(CurrentEditStatus);
            xtraTabControl1.SelectedTabPageIndex = 1;
            txtCostAccountNo.Focus();
            _DsMain.Clear();
            DataRow newRow = _DsMain.Tables[MAINTABLE].NewRow();
            newRow["SaleTax"] = 1;
            newRow["PurchaseTax"] = 1;
            _DsMain.Tables[MAINTABLE].Rows.Add(newRow);
        }

        /// <summary>
        /// The snapshot is taken as the account stands when Modify is pressed, before any channel
        /// change. CompareData later treats it as the 'before' state.
        /// </summary>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            if (!Utility.IsHasRightByEdit(AuthenticationType.MenuTool, txtCostAccountNo.Text.Trim(), GlobalObject.UserID)) return;
            CurrentEditStatus = FormBill.EditStatus.Modify;
            SetControlStatus(CurrentEditStatus);
            xtraTabControl1.SelectedTabPageIndex = 1;
            txtAbbrev.Focus();
            _dsBackUp = _DsMain.Copy();
        }

        /// <summary>
        /// The confirmation box defaults to No. RejectChanges undoes uncommitted edits, which also
        /// removes a row added by New, and ShowData then reloads the focused account from the
        /// server.
        /// </summary>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "", "数据未保存，是否撤消？"),
                                    LanguageManager.GetLanguage(LanguageModuleID, "", "提示"),
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                CurrentEditStatus = FormBill.EditStatus.Browser;
                SetControlStatus(CurrentEditStatus);
                _DsMain.RejectChanges();
                ShowData("");
            }
        }

        /// <summary>
        /// The current warehouse rows are copied into a table with the dialog's column names and
        /// preselected by Warehouse_No. dtOld keeps a copy of all detail rows so that existing
        /// change dates can be looked up afterwards.
        /// </summary>
        private void ToolbarChangeWarehouse_Click(object sender, ItemClickEventArgs e)
        {
            DataTable dtWarehouse = new DataTable();
            dtWarehouse.Columns.Add("Warehouse_No",typeof (string));
            dtWarehouse.Columns.Add("Warehouse_Na",typeof(string));
            DataRow[] drSelete=_DsMain.Tables[DETAILTABLE].Select("Type=1");
            foreach (var row in drSelete)
            {
                dtWarehouse.Rows.Add(new object[]{row["ChannelNo"],row["ChannelName"]});
            }
            frmSelectWarehouse.SelectProperties.UnSelectAll();
            frmSelectWarehouse.SelectProperties.DataSource = dtWarehouse;
            frmSelectWarehouse.SelectProperties.SetSelectData(dtWarehouse, new object[] { "Warehouse_No" });
            DataTable dtOld = _DsMain.Tables[DETAILTABLE].Copy();
            if (frmSelectWarehouse.ShowDialog() == DialogResult.OK)
            {
                DataTable dtSelect = frmSelectWarehouse.SelectProperties.GetSelectedDataTable(true);
                DataSet newWarehouse = GenericCommon.GetDataTableDataSet(dtSelect);
                DataSet ds = CostAccount.CheckNewWarehouse(txtCostAccountNo.Text.Trim(), newWarehouse);
                // If the server reports selected warehouses that have history before this
                // account's last closing, their numbers are listed and the method returns. In that
                // case no detail row is touched and no operation log is written.
                if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    BusinessCommon.ShowMessage("增加的仓库("+string.Join(",",ds.Tables[0].AsEnumerable().Select(a=>a["Warehouse_No"].ToString().Trim()))+")在当前户口最后一次结存日期前已存在历史数据，请检查！","提示");
                    return;
                }
                // Every live warehouse row is removed, and the loop runs backwards because
                // deleting a row that was added since the last AcceptChanges removes it from the
                // collection. Rows already marked Deleted are skipped because reading their fields
                // throws.
                for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = _DsMain.Tables[DETAILTABLE].Rows[i];
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    if (dr["Type"].Equals(1))
                    {
                        dr.Delete();
                    }
                }
                // One row is added for each selection. A warehouse that was already on the account
                // keeps its old change date, and a new one gets the server date. Example: the old
                // rows hold W1 with date d1 and the selection is W1 and W3, so W1 keeps d1 and W3
                // gets today's server date.
                foreach (DataRow row in dtSelect.Rows)
                {
                    DataRow newRow = _DsMain.Tables[DETAILTABLE].NewRow();
                    DataRow findRow = GenericCommon.GetDataRowByDataTableSelect(dtOld, string.Format("Type = '1' and ChannelNo = '{0}'", row["Warehouse_No"]));
                    var now = Torvoza.Com.Agent.Common.GetServerDate();
                    if (findRow != null)
                    {
                        newRow["ChangeDate"] = findRow["ChangeDate"];
                    }
                    else
                    {
                        newRow["ChangeDate"] = now;
                    }
                    newRow["CostAccountNo"] = txtCostAccountNo.Text.Trim();
                    newRow["Type"] = 1;
                    newRow["ChannelNo"] = row["Warehouse_No"];
                    newRow["ChannelName"] = row["Warehouse_Na"];
                    _DsMain.Tables[DETAILTABLE].Rows.Add(newRow);
                }
            }
            ////记录操作日志
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "仓库变更", txtCostAccountNo.Text.Trim(), "");
        }

        /// <summary>
        /// Replaces the warehouse dialog's grid source with the filter's latest results.
        /// </summary>
        private void WarehouseFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            WarehouseSelectFilter warehouseSelectFilter = (WarehouseSelectFilter)sender;
            frmSelectWarehouse.SelectProperties.DataSource = warehouseSelectFilter.DataSource;
        }

        /// <summary>
        /// Same flow as the warehouse change, for shop rows (Type 2): Customer_ID and Abbrev map to
        /// ChannelNo and ChannelName, the server check is CheckNewCustomer, and only Type 2 rows
        /// are replaced.
        /// </summary>
        private void ToolbarChangeCustomer_Click(object sender, ItemClickEventArgs e)
        {
            DataTable dtCustomer = new DataTable();
            dtCustomer.Columns.Add("Customer_ID", typeof(string));
            dtCustomer.Columns.Add("Abbrev", typeof(string));
            DataRow[] drSelete = _DsMain.Tables[DETAILTABLE].Select("Type=2");
            foreach (var row in drSelete)
            {
                dtCustomer.Rows.Add(new object[] { row["ChannelNo"], row["ChannelName"] });
            }
            frmSelectCustomer.SelectProperties.UnSelectAll();
            frmSelectCustomer.SelectProperties.DataSource = dtCustomer;
            frmSelectCustomer.SelectProperties.SetSelectData(dtCustomer, new object[] { "Customer_ID" });
            DataTable dtOld = _DsMain.Tables[DETAILTABLE].Copy();
            if (frmSelectCustomer.ShowDialog() == DialogResult.OK)
            {
                DataTable dtSelect = frmSelectCustomer.SelectProperties.GetSelectedDataTable(true);
                DataSet newCusomter = GenericCommon.GetDataTableDataSet(dtSelect);
                DataSet ds = CostAccount.CheckNewCustomer(txtCostAccountNo.Text.Trim(), newCusomter);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    BusinessCommon.ShowMessage("增加的渠道(" + string.Join(",", ds.Tables[0].AsEnumerable().Select(a => a["Customer_ID"].ToString().Trim())) + ")在当前户口最后一次结存日期前已存在历史数据，请检查！", "提示");
                    return;
                }
                for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = _DsMain.Tables[DETAILTABLE].Rows[i];
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    if (dr["Type"].Equals(2))
                    {
                        dr.Delete();
                    }
                }
                foreach (DataRow row in dtSelect.Rows)
                {
                    DataRow newRow = _DsMain.Tables[DETAILTABLE].NewRow();
                    DataRow findRow = GenericCommon.GetDataRowByDataTableSelect(dtOld, string.Format("Type = '2' and ChannelNo = '{0}'", row["Customer_ID"]));
                    var now = Torvoza.Com.Agent.Common.GetServerDate();
                    if (findRow != null)
                    {
                        newRow["ChangeDate"] = findRow["ChangeDate"];
                    }
                    else
                    {
                        newRow["ChangeDate"] = now;
                    }
                    newRow["CostAccountNo"] = txtCostAccountNo.Text.Trim();
                    newRow["Type"] = 2;
                    newRow["ChannelNo"] = row["Customer_ID"];
                    newRow["ChannelName"] = row["Abbrev"];
                    _DsMain.Tables[DETAILTABLE].Rows.Add(newRow);
                }
            }
            ////记录操作日志
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "店铺变更", txtCostAccountNo.Text.Trim(), "");
        }

        /// <summary>
        /// Replaces the shop dialog's grid source with the customer filter's latest results.
        /// </summary>
        private void CustomerFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            CustomerSelectFilter warehouseSelectFilter = (CustomerSelectFilter)sender;
            frmSelectCustomer.SelectProperties.DataSource = warehouseSelectFilter.DataSource;
        }

        #endregion 界面触发事件
        #endregion 页面功能处理

        #region 单据查询事件
        /// <summary>
        /// Runs on each new page. The user's saved list layout is restored, the four columns get
        /// localized captions, and the two tax columns are hidden; they stay in the data because
        /// the new-row path fills the list directly.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, devGridView1, devGridView1.Name);
            GenericCommon.GridViewSetCaption(devGridView1, "", new[] { "CostAccountNo", "Abbrev", "SaleTax", "PurchaseTax" }, new[]{ LanguageManager.GetLanguage(LanguageModuleID, "", "成本户口编号"), LanguageManager.GetLanguage(LanguageModuleID, "", "简称"), LanguageManager.GetLanguage(LanguageModuleID, "", "销售税点"), LanguageManager.GetLanguage(LanguageModuleID, "", "采购税点") });
            devGridView1.Columns["SaleTax"].Visible = false;
            devGridView1.Columns["PurchaseTax"].Visible = false;
        }
        /// <summary>
        /// 查询总数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            int iRecordCount = Fgs.Agent.CostAccount.FindCount(repOfficeFilter1.GetFilter());
            pageBar1.SetPageData(iRecordCount);
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageBar1_GetData(object sender, EventArgs e)
        {
            DataSource = Fgs.Agent.CostAccount.FindByPageIndex(repOfficeFilter1.GetFilter(), pageBar1.PageIndex, pageBar1.PageSize).Tables[0];
        }
        #endregion 单据查询事件

        /// <summary>
        /// The toolbar must be built before SetControlStatus, which uses _BarManager. The form
        /// opens in browse mode on the first tab, the list.
        /// </summary>
        private void CompanyForm_Load(object sender, EventArgs e)
        {
            ToolbarSetting();
            InitControl();
            InitContextMenu();

            CurrentEditStatus = FormBill.EditStatus.Browser;
            SetControlStatus(CurrentEditStatus);
            xtraTabControl1.SelectedTabPageIndex = 0;
        }
        /// <summary>
        /// 检查编号是否存在已存在
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCostAccountNo_Validating(object sender, CancelEventArgs e)
        {
            if (CurrentEditStatus == FormBill.EditStatus.New)
            {
                if (txtCostAccountNo.Text.Trim() != "")
                {
                    bool bExists = Fgs.Agent.CostAccount.ExistsByID(txtCostAccountNo.Text.Trim());
                    if (bExists)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "", "成本户口编号已经存在，请重新输入！"));
                        txtCostAccountNo.Focus();
                        txtCostAccountNo.Text = "";
                    }
                }
            }

        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds components that are disposed together with the form in Dispose.
        /// </summary>
        private IContainer components = null;

        private TextEdit txtCostAccountNo;
        private TextEdit txtAbbrev;
        private SimpleButton btnFind;
        /// <summary>
        /// Supplies the filter for both the record count and the paged list query.
        /// </summary>
        private CostAccountFilter repOfficeFilter1;
        private DevGridControl dgDetail;
        private DevGridView gvDetail;
        /// <summary>
        /// Both tax editors are limited to 0 through 100 with negatives disallowed, and are bound
        /// to SaleTax and PurchaseTax in SetDataBinding.
        /// </summary>
        private PercentEditControl txtSaleTax;
        private PercentEditControl txtPurchaseTax;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private GroupControl groupControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private PageBar pageBar1;

        /// <summary>
        /// Releases the container's components only on an explicit dispose, then lets the base
        /// class clean up.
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
        /// Builds and lays out the controls. The detail view is not editable, so channel rows
        /// change only through the warehouse and shop change buttons. Four label-and-editor pairs
        /// share a nine-column table with 25% per editor column. The AssignSize image key used by
        /// ToolbarSetting is registered here, and the Load and account number Validating handlers
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CostAccountForm));
            this.txtCostAccountNo = new TextEdit();
            this.txtAbbrev = new TextEdit();
            this.btnFind = new SimpleButton();
            this.repOfficeFilter1 = new CostAccountFilter();
            this.txtSaleTax = new PercentEditControl();
            this.txtPurchaseTax = new PercentEditControl();
            this.dgDetail = new DevGridControl();
            this.gvDetail = new DevGridView();
            this.panelControl2 = new PanelControl();
            this.panelControl3 = new PanelControl();
            this.groupControl1 = new GroupControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.pageBar1 = new PageBar();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((ISupportInitialize)(this.txtCostAccountNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAbbrev.Properties)).BeginInit();
            ((ISupportInitialize)(this.dgDetail)).BeginInit();
            ((ISupportInitialize)(this.gvDetail)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pageBar1);
            this.panelControl1.Controls.Add(this.repOfficeFilter1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new Point(0, 258);
            this.panelControl1.Size = new Size(711, 114);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dgDetail);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Size = new Size(711, 372);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new Point(0, 26);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(717, 401);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new Size(711, 372);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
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
            // txtCostAccountNo
            // 
            this.txtCostAccountNo.Dock = DockStyle.Fill;
            this.txtCostAccountNo.EnterMoveNextControl = true;
            this.txtCostAccountNo.Location = new Point(88, 3);
            this.txtCostAccountNo.Name = "txtCostAccountNo";
            this.txtCostAccountNo.Size = new Size(108, 20);
            this.txtCostAccountNo.TabIndex = 0;
            this.txtCostAccountNo.Validating += new CancelEventHandler(this.txtCostAccountNo_Validating);
            // 
            // txtAbbrev
            // 
            this.txtAbbrev.Dock = DockStyle.Fill;
            this.txtAbbrev.EnterMoveNextControl = true;
            this.txtAbbrev.Location = new Point(239, 3);
            this.txtAbbrev.Name = "txtAbbrev";
            this.txtAbbrev.Size = new Size(108, 20);
            this.txtAbbrev.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Dock = DockStyle.Left;
            this.btnFind.Image = ((Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(75, 26);
            this.btnFind.TabIndex = 30;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // repOfficeFilter1
            // 
            this.repOfficeFilter1.Dock = DockStyle.Bottom;
            this.repOfficeFilter1.dtFilter = null;
            this.repOfficeFilter1.Location = new Point(2, 31);
            this.repOfficeFilter1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repOfficeFilter1.Name = "repOfficeFilter1";
            this.repOfficeFilter1.Size = new Size(707, 51);
            this.repOfficeFilter1.TabIndex = 31;
            // 
            // txtSaleTax
            // 
            this.txtSaleTax.AllowNegative = false;
            this.txtSaleTax.Digit = 0;
            this.txtSaleTax.Dock = DockStyle.Fill;
            this.txtSaleTax.Location = new Point(414, 3);
            this.txtSaleTax.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtSaleTax.MinimumSize = new Size(0, 21);
            this.txtSaleTax.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSaleTax.Name = "txtSaleTax";
            this.txtSaleTax.ReadOnly = false;
            this.txtSaleTax.Size = new Size(108, 21);
            this.txtSaleTax.TabIndex = 2;
            this.txtSaleTax.Value = "";
            // 
            // txtPurchaseTax
            // 
            this.txtPurchaseTax.AllowNegative = false;
            this.txtPurchaseTax.Digit = 0;
            this.txtPurchaseTax.Dock = DockStyle.Fill;
            this.txtPurchaseTax.Location = new Point(589, 3);
            this.txtPurchaseTax.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtPurchaseTax.MinimumSize = new Size(0, 21);
            this.txtPurchaseTax.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPurchaseTax.Name = "txtPurchaseTax";
            this.txtPurchaseTax.ReadOnly = false;
            this.txtPurchaseTax.Size = new Size(108, 21);
            this.txtPurchaseTax.TabIndex = 3;
            this.txtPurchaseTax.Value = "";
            // 
            // dgDetail
            // 
            this.dgDetail.Dock = DockStyle.Fill;
            this.dgDetail.Location = new Point(0, 58);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new Size(711, 314);
            this.dgDetail.TabIndex = 4;
            this.dgDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDetail });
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
            this.gvDetail.OptionsCustomization.AllowGroup = false;
            this.gvDetail.OptionsCustomization.AllowSort = false;
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.ShowDeleteMessage = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(2, 82);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(707, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Dock = DockStyle.Top;
            this.panelControl3.Location = new Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(711, 58);
            this.panelControl3.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(707, 54);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "基本资料";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtCostAccountNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAbbrev, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSaleTax, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPurchaseTax, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(703, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Right;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 25);
            this.label1.TabIndex = 4;
            this.label1.Text = "成本户口编号";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Right;
            this.label2.Location = new Point(202, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "简称";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Right;
            this.label3.Location = new Point(353, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 25);
            this.label3.TabIndex = 4;
            this.label3.Text = "销售税点";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Right;
            this.label4.Location = new Point(528, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 25);
            this.label4.TabIndex = 4;
            this.label4.Text = "采购税点";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pageBar1
            // 
            this.pageBar1.BorderStyle = BorderStyle.FixedSingle;
            this.pageBar1.Dock = DockStyle.Top;
            this.pageBar1.IsHaveAllRecord = false;
            this.pageBar1.IsPageMode = true;
            this.pageBar1.Location = new Point(2, 2);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageCount = 0;
            this.pageBar1.PageIndex = 0;
            this.pageBar1.PageSize = 0;
            this.pageBar1.PageSizeList = null;
            this.pageBar1.RecordCount = 0;
            this.pageBar1.Size = new Size(707, 28);
            this.pageBar1.TabIndex = 32;
            this.pageBar1.VisibleRefreshButton = false;
            // 
            // CostAccountForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(717, 449);
            this.KeyPreview = true;
            this.Name = "CostAccountForm";
            this.Text = "成本核算户口设置";
            this.Load += new EventHandler(this.CompanyForm_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            ((ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((ISupportInitialize)(this.txtCostAccountNo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAbbrev.Properties)).EndInit();
            ((ISupportInitialize)(this.dgDetail)).EndInit();
            ((ISupportInitialize)(this.gvDetail)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
