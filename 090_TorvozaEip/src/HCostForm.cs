/*
 * Edits cost balance records. Each record has a cost account, a balance date, sale and purchase
 * tax points, detail lines of goods with quantity, cost amount and unit cost, and the list of
 * channels that belong to the account. The list grid's focused row drives ShowData, which loads
 * one record by ID into the shared _DsMain dataset that the header editors are bound to and the
 * detail and range grids display. Opening records (IsFirst true) are typed or imported line by
 * line and saved with HCost.Save; other records are computed on the server by HCost.Exec when
 * saved. SetControlStatus switches controls and toolbar items among the SELECT, ADDNEW and MODIFY
 * states, and it depends on the toolbar manager that ToolbarSetting creates at Load. Export writes
 * the saved record to a two-sheet .xls workbook with NPOI.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

using System.Collections.Generic;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    public partial class HCostForm : FormBillNormal
    {
        /// <summary>
        /// Created in ToolbarSetting at Load and null before that. SetControlStatus, ShowData and
        /// InitStatusBar all dereference it, so they must not run before ToolbarSetting.
        /// </summary>
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// Holds the MAINTABLE, DETAILTABLE and CHANNELTABLE tables for the record on screen. It is
        /// created once by the first ShowData and then refilled in place, so the bindings made by
        /// SetDataBinding stay attached. The code reads and writes only Rows[0] of the main table.
        /// </summary>
        private DataSet _DsMain;
        /// <summary>
        /// These names must match the tables that HCost.SelectByID returns, except the first table,
        /// which ShowData renames to MAINTABLE.
        /// </summary>
        private const string MAINTABLE = "HCost";
        private const string DETAILTABLE = "HCostAdd";
        private const string CHANNELTABLE = "HCostChannel";
        private const string BILLID = "ID";
        /// <summary>
        /// Module key passed to LanguageManager for caption and message lookups.
        /// </summary>
        private string LanguageModuleID = "HCost";
        private const string ModuleName = "成本结存";
        /// <summary>
        /// Passed as the file argument of every RecordOperateLogData call, together with
        /// ModuleName.
        /// </summary>
        private const string FileName = "Torvoza.Eip.CostAccount.dll";
        /// <summary>
        /// Read from the option set at the end of Load. When true, a detail row with a CostPrice
        /// may leave Quantity or CostAmount blank: ClearEmpty fills the blanks with 0 and
        /// CheckBeforeSave skips the row.
        /// </summary>
        private bool _IsEnableAllowImportQuantityOrAmountEmpty = false;
        /// <summary>
        /// Static, so every instance of the form shares one parameters object through the
        /// Parameters property.
        /// </summary>
        private static ValidatorParameters _Parameters = new ValidatorParameters();
        public static ValidatorParameters Parameters { get { return _Parameters; } set { _Parameters = value; } }

        /// <summary>
        /// Designer component container; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private HCostFilter repOfficeFilter1;
        private Torvoza.Controls.SelectControl sltCostAccountNo;
        private DevExpress.XtraEditors.DateEdit deHCostDate;
        private Torvoza.Controls.PercentEditControl txtSaleTax;
        private Torvoza.Controls.PercentEditControl txtPurchaseTax;
        private Torvoza.Controls.DevGridControl dgAccountRange;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountRange;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Torvoza.Controls.DevGridControl dgDetail;
        private Torvoza.Controls.DevGridView gvDetail;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;

        /// <summary>
        /// Attaches the focus and data-source handlers in addition to those wired inside
        /// InitializeComponent. Moving the list focus reloads the record shown in the edit area.
        /// </summary>
        public HCostForm()
        {
            InitializeComponent();
            devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            devGridControl1.DataSourceChanged += devGridControl1_DataSourceChanged;
            dgDetail.DataSourceChanged += dgDetail_DataSourceChanged;
        }

        /// <summary>
        /// Runs each time ShowData assigns the detail table. It reapplies captions, hides the ID,
        /// DpPrice and Discount columns, makes Goods_Name and the derived CostPrice read-only, and
        /// adds footer sums for Quantity and CostAmount.
        /// </summary>
        void dgDetail_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgDetail.DataSource != null)
            {
                LanguageManager.GridViewSetCaption(gvDetail, LanguageModuleID, new string[] { "Goods_No", "Goods_Name", "Quantity", "CostAmount", "CostPrice" }, new string[] { "货号", "货品名称", "数量", "成本额", "成本单价" });
                gvDetail.Columns[BILLID].Visible = false;
                gvDetail.Columns["DpPrice"].Visible = false;
                gvDetail.Columns["Discount"].Visible = false;
                gvDetail.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
                gvDetail.Columns["CostPrice"].OptionsColumn.AllowEdit = false;
                gvDetail.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvDetail.Columns["CostAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvDetail.Columns["CostAmount"].SummaryItem.DisplayFormat = "{0:f2}";

                RepositoryItemTextEdit rpi = new RepositoryItemTextEdit();
                // Regex masks accept digits only, with no sign, so negative quantities and amounts
                // cannot be typed into the grid.
                rpi.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                // With decimal quantities enabled, "12.34" is accepted and "12.345" is refused.
                // With the setting off, only whole numbers such as "12" are accepted.
                if (GlobalObject.SizeQtyFieldTypeDecimal)
                    rpi.Mask.EditMask = @"\d*\.?\d{0,2}";
                else
                    rpi.Mask.EditMask = @"\d*";
                gvDetail.Columns["Quantity"].ColumnEdit = rpi;

                rpi = new RepositoryItemTextEdit();
                rpi.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                rpi.Mask.EditMask = @"\d*\.?\d{0,2}";
                gvDetail.Columns["CostAmount"].ColumnEdit = rpi;

                // Unit cost is shown with four decimals and amount with two. For example, an
                // amount of 100 over 3 units shows a price of 33.3333.
                gvDetail.Columns["CostPrice"].DisplayFormat.FormatType = FormatType.Numeric;
                gvDetail.Columns["CostPrice"].DisplayFormat.FormatString = "f4";
                gvDetail.Columns["CostAmount"].DisplayFormat.FormatType = FormatType.Numeric;
                gvDetail.Columns["CostAmount"].DisplayFormat.FormatString = "f2";
            }
        }

        /// <summary>
        /// 单据工具条按钮初始化
        /// </summary>
        private void ToolbarSetting()
        {
            // The manager must exist before any GetBarItem call. The inserts add Import, HCost and
            // UpdateData next to Delete and Export next to Exit, and the captions then rename New,
            // Modify and Import for opening-balance use.
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarBase();

            _BarManager.InsertToolBarItem(ToolbarItems.Delete, ToolbarItems.Import);
            _BarManager.InsertToolBarItem(ToolbarItems.Delete, ToolbarItems.HCost);
            _BarManager.InsertToolBarItem(ToolbarItems.Delete, ToolbarItems.UpdateData);
            _BarManager.InsertToolBarItem(ToolbarItems.Exit, ToolbarItems.Export);

            DevExpress.XtraBars.BarItem bi = _BarManager.GetBarItem(ToolbarItems.HCost);
            // Index 4 is the image keyed "New" in imageList1 and index 5 is the one keyed
            // "Modify", as set up in InitializeComponent.
            bi.ImageIndex = 4;
            bi.Caption = "结存";
            _BarManager.GetBarItem(ToolbarItems.New).Caption = "期初结存";
            _BarManager.GetBarItem(ToolbarItems.Modify).Caption = "期初修改";
            _BarManager.GetBarItem(ToolbarItems.Import).Caption = "期初导入";
            _BarManager.GetBarItem(ToolbarItems.UpdateData).Caption = "更新单据";
            _BarManager.GetBarItem(ToolbarItems.UpdateData).ImageIndex = 5;
            // With CausesValidation off, clicking Save does not trigger validation of the focused
            // control. ToolbarSave_Click instead commits pending edits itself before it saves.
            _BarManager.GetBarItem(ToolbarItems.Save).CausesValidation = false;
            ((DevExpress.XtraBars.BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import)).ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;

            // Each handler is attached once here, so ToolbarSetting must run only once per form,
            // which Load ensures.
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.HCost).ItemClick += ToolbarHCost_Click;
            _BarManager.GetBarItem(ToolbarItems.Import).ItemClick += new ItemClickEventHandler(ToolbarImport_Click);
            _BarManager.GetBarItem(ToolbarItems.Export).ItemClick += new ItemClickEventHandler(ToolbarExport_Click);
            _BarManager.GetBarItem(ToolbarItems.UpdateData).ItemClick += ToolbarUpdateData_Click;
        }

        private void InitContextMenu()
        {
            // Saves and restores the layout of the list grid and the range grid per form name and
            // user.
            ContextMenuManager cmm = new ContextMenuManager(popupMenuContext, this);
            cmm.InitSavePropertis(this.Name, GlobalObject.UserID, new GridView[] { devGridView1, gvAccountRange }, new string[] { devGridView1.Name, gvAccountRange.Name });
        }

        /// <summary>
        /// 根据相应的编辑状态设置控件是否可用
        /// </summary>
        private void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // The toolbar state and the base status are set before the controls, because the cases
            // below then override individual bar items.
            _BarManager.SetBarItemStatus(currentEditStatus);
            base.CurrentEditStatus = currentEditStatus;
            Control[] cList = new Control[] { btnFind, devGridControl1, repOfficeFilter1, dgDetail, txtPurchaseTax, txtSaleTax, dgAccountRange, deHCostDate };
            _BarManager.GetBarItem(ToolbarItems.Save).Caption = "保存(&S)";
            switch (currentEditStatus)
            {

                // Browsing state. Only the list grid and the find button stay usable, and the
                // detail grid is read-only. New and HCost are enabled when the user has any one of
                // the AddNew, Modify or Post rights on the main table.
                case FormBill.EditStatus.SELECT:
                    GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, false, cList);
                    devGridControl1.Enabled = true;
                    btnFind.Enabled = true;
                    gvDetail.OptionsBehavior.Editable = false;
                    deHCostDate.Properties.ReadOnly = true;
                    {
                        bool allow = false;
                        if ((AccessRightManager.IsHaveRight(MAINTABLE, "AddNew") || AccessRightManager.IsHaveRight(MAINTABLE, "Modify")) || AccessRightManager.IsHaveRight(MAINTABLE, "Post"))
                        {
                            allow = true;
                        }
                        _BarManager.GetBarItem(ToolbarItems.HCost).Enabled = allow;
                        _BarManager.GetBarItem(ToolbarItems.New).Enabled = allow;
                        // Updating bill cost prices needs its own right, separate from the edit
                        // rights above.
                        _BarManager.GetBarItem(ToolbarItems.UpdateData).Enabled = AccessRightManager.IsHaveRight("HCostUpdateCostPriceOfBill");
                        _BarManager.GetBarItem(ToolbarItems.Import).Enabled = false;
                    }
                    break;
                // Editing an opening record. The account picker is locked and the date is
                // read-only, so only the detail lines and the import can change.
                case FormBill.EditStatus.MODIFY://已存在数据
                    GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, true, cList);
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    gvDetail.OptionsBehavior.Editable = true;
                    deHCostDate.Properties.ReadOnly = true;
                    GenericCommon.SetButtonEditReadOnly(sltCostAccountNo, true);
                    _BarManager.GetBarItem(ToolbarItems.HCost).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.UpdateData).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Import).Enabled = true;
                    break;
                // Creating a record. The date becomes editable. For a record that is not an
                // opening one, the detail grid stays read-only, Import is disabled and Save is
                // relabelled as a confirm button, because the server computes the lines on save.
                case FormBill.EditStatus.ADDNEW://新增数据
                    GenericCommon.SetControlStatus(tableLayoutPanel1.Controls, true, cList);
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    gvDetail.OptionsBehavior.Editable = true;
                    deHCostDate.Properties.ReadOnly = false;
                    _BarManager.GetBarItem(ToolbarItems.HCost).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.UpdateData).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Import).Enabled = true;
                    if (!IsFirst())
                    {
                        _BarManager.GetBarItem(ToolbarItems.Import).Enabled = false;
                        _BarManager.GetBarItem(ToolbarItems.Save).Caption = "确定(&O)";
                        gvDetail.OptionsBehavior.Editable = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Chooses the record ID: the id argument if it is set, otherwise the focused list row,
        /// otherwise Guid.Empty. The first call copies the whole result and binds the header
        /// editors. Later calls copy the main row's values into the existing Rows[0], so the
        /// bindings keep pointing at the same row.
        /// </summary>
        private void ShowData(Guid id)
        {
            Guid billID = Guid.Empty;

            if (id != Guid.Empty)//新增之后返回保存后的单据ID 进行显示
            {
                billID = id;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    billID = ConvertService.ConvertToGuid(devGridView1.GetFocusedRowCellValue(BILLID));//显示选中行的数据
                }
            }

            DataSet dsTemp = Torvoza.Fgs.Agent.HCost.SelectByID(billID);
            // The server's first table is renamed so that every lookup by MAINTABLE finds it.
            dsTemp.Tables[0].TableName = MAINTABLE;

            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = dsTemp.Copy();
                SetDataBinding();
            }
            else
            {
                if (dsTemp.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow newRow = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(newRow);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], dsTemp.Tables[MAINTABLE].Rows[0]);
                }
            }


            // Places Goods_Name directly after Goods_No so the grid shows it in the second
            // position. For example, Goods_No at ordinal 1 moves Goods_Name to ordinal 2.
            _DsMain.Tables[DETAILTABLE].Columns["Goods_Name"].SetOrdinal(_DsMain.Tables[DETAILTABLE].Columns["Goods_No"].Ordinal + 1);
            // Clear followed by Merge replaces the lines of the previous record with the loaded
            // ones while keeping the same table objects.
            _DsMain.Tables[DETAILTABLE].Clear();
            _DsMain.Tables[DETAILTABLE].Merge(dsTemp.Tables[DETAILTABLE]);

            _DsMain.Tables[CHANNELTABLE].Clear();
            _DsMain.Tables[CHANNELTABLE].Merge(dsTemp.Tables[CHANNELTABLE]);

            // Assigning the tables raises the DataSourceChanged handlers that set captions, masks
            // and formats.
            dgDetail.DataSource = _DsMain.Tables[DETAILTABLE];
            dgAccountRange.DataSource = _DsMain.Tables[CHANNELTABLE];

            ShowOperatInfo();

            // These checks can only turn Delete and New off. An item already disabled by the
            // current status stays disabled.
            if (_BarManager.GetBarItem(ToolbarItems.Delete).Enabled)
            {
                _BarManager.GetBarItem(ToolbarItems.Delete).Enabled = AccessRightManager.IsHaveRight(MAINTABLE, "DeleteRec");
            }
            if (_BarManager.GetBarItem(ToolbarItems.New).Enabled)
            {
                bool allow = false;
                if ((AccessRightManager.IsHaveRight(MAINTABLE, "AddNew") || AccessRightManager.IsHaveRight(MAINTABLE, "Modify")) || AccessRightManager.IsHaveRight(MAINTABLE, "Post"))
                {
                    allow = true;
                }
                _BarManager.GetBarItem(ToolbarItems.New).Enabled = allow;
            }

            // Marks the loaded state as the baseline, so a later RejectChanges returns to it.
            _DsMain.AcceptChanges();
        }

        /// <summary>
        /// True only when a main row exists and its IsFirst flag converts to true. An empty main
        /// table counts as a record that is not an opening one.
        /// </summary>
        private bool IsFirst()
        {
            if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                return ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["IsFirst"]);
            }
            return false;
        }

        /// <summary>
        /// 进入方法根据用户输入内容获取单据内货号Id
        /// </summary>
        private void EnterToGetGoodsIDNew()
        {
            string id = "";
            FormFilterTableGoods filterForm = new FormFilterTableGoods();
            filterForm.FormID = "AcceptGoods";
            filterForm.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");

            filterForm.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");
            if (filterForm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The picker's GoodsID value is what the detail table stores in Goods_No.
            id = ConvertService.ConvertToString(filterForm.DataRowReturn["GoodsID"]);
            int findrowhandle = 0;
            findrowhandle = BusinessCommon.LocateRowByMultipleValues((DataTable)dgDetail.DataSource, new string[] { "Goods_No" }, new object[] { id });

            if (findrowhandle >= 0)
            {
                string strerr = LanguageManager.GetLanguage("", "SameGoodsIDLine",
                            "货号重复\n行号:0").Replace("0", (findrowhandle + 1).ToString());
                BusinessCommon.ShowMessage(strerr, "");
                gvDetail.FocusedRowHandle = findrowhandle;//将焦点移到表格中已经存在的商品一行
                return;
            }

            gvDetail.SetFocusedRowCellValue("Goods_No", id);
            gvDetail.SetFocusedRowCellValue("Goods_Name", ConvertService.ConvertToString(filterForm.DataRowReturn["GoodsName"]));
            // Moves the cursor to Quantity so the user can continue typing on the same line.
            gvDetail.FocusedColumn = gvDetail.Columns["Quantity"];
        }

        /// <summary>
        /// 初始化选择框
        /// </summary>
        private void InitControl()
        {
            // Loads only the cost accounts available to the current user. The picker shows Abbrev
            // and stores CostAccountNo, and its CurrentRow also carries SaleTax and PurchaseTax,
            // which sltCostAccountNo_Validating copies into the tax fields.
            DataTable dt = Torvoza.Fgs.Agent.CostAccount.SelectByUser(GlobalObject.UserID, "*", true).Tables[0];
            sltCostAccountNo.DataSource = dt;
            sltCostAccountNo.DisplayMember = "Abbrev";
            sltCostAccountNo.ValueMember = "CostAccountNo";
            sltCostAccountNo.FieldCaptionList = new string[] { "成本户口编号", "户口简称", "销售税点", "采购税点" };
            sltCostAccountNo.FieldList = new string[] { "CostAccountNo", "Abbrev", "SaleTax", "PurchaseTax" };
            sltCostAccountNo.FilterCaption = "成本户口编号";
        }
        /// <summary>
        /// 初始化状态条
        /// </summary>
        private void InitStatusBar()
        {
            // Each caption item is followed by an empty item keyed for the matching value:
            // operator, entry date, auditor and audit date.
            DevExpress.XtraBars.BarStaticItem bsi = null;

            //添加操作员信息
            bsi = _BarManager.InsertToolBarItem(barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "操作员:"),
                null, null, StatusbarItems.ModifyRecordManName);
            bsi = _BarManager.InsertToolBarItem(barStatus, "",
                null, null, StatusbarItems.ModifyRecordMan);
            //录入日期
            bsi = _BarManager.InsertToolBarItem(barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "录入日期:"),
               null, null, StatusbarItems.ModifyRecordDateName);
            bsi = _BarManager.InsertToolBarItem(barStatus, "",
                null, null, StatusbarItems.ModifyRecordDate);
            //审核人
            bsi = _BarManager.InsertToolBarItem(barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "审核人:"),
                null, null, StatusbarItems.AuditRecordManName);
            // Starts a new group, which puts a separator between the modify pair and the audit
            // pair.
            bsi.Links[0].BeginGroup = true;//引入分隔符
            bsi = _BarManager.InsertToolBarItem(barStatus, "",
                null, null, StatusbarItems.AuditRecordMan);
            //审核日期
            bsi = _BarManager.InsertToolBarItem(barStatus, LanguageManager.GetLanguage(LanguageModuleID, "", "审核日期:"),
                null, null, StatusbarItems.AuditRecordDateName);
            bsi = _BarManager.InsertToolBarItem(barStatus, "",
                null, null, StatusbarItems.AuditRecordDate);
        }
        /// <summary>
        /// 显示单据的操作者信息
        /// </summary>
        private void ShowOperatInfo()
        {
            // Reapplies the current status to the toolbar manager, which is how the operator
            // fields are refreshed.
            _BarManager.SetBarItemStatus(base.CurrentEditStatus);
        }
        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Must run only once per _DsMain. Adding a second binding to the same control property
            // throws, which is why ShowData copies values into the bound row instead of rebinding.
            DataTable dtMain = _DsMain.Tables[MAINTABLE];
            deHCostDate.DataBindings.Add("EditValue", dtMain, "HCostDate");
            // The picker binds both its display text and its stored value, so the abbreviation and
            // the account number travel together.
            sltCostAccountNo.DataBindings.Add("Display", dtMain, "CostAccountAbbrev");
            sltCostAccountNo.DataBindings.Add("Value", dtMain, "CostAccountNo");
            txtSaleTax.DataBindings.Add("Value", dtMain, "SaleTax");
            txtPurchaseTax.DataBindings.Add("Value", dtMain, "PurchaseTax");
        }
        /// <summary>
        /// 校正数据
        /// </summary>
        private void ClearEmpty()
        {
            //去除空数据
            for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
            {
                DataRow drow = _DsMain.Tables[DETAILTABLE].Rows[i];
                // Fields of a deleted row cannot be read, so such rows are left as they are.
                if (drow.RowState == DataRowState.Deleted) { continue; }
                // Lines with a blank goods number are removed outright rather than marked deleted,
                // so they never reach the checks or the server.
                if (ConvertService.ConvertToString(drow["Goods_No"]).Trim() == "")
                {
                    _DsMain.Tables[DETAILTABLE].Rows.Remove(drow);
                    continue;
                }
                // Applies only when the option is on and a unit cost is present. For example, a
                // row with CostPrice 5 and a blank Quantity gets Quantity 0.
                if (_IsEnableAllowImportQuantityOrAmountEmpty && !string.IsNullOrWhiteSpace(drow["CostPrice"].ToString()))
                {
                    if (string.IsNullOrWhiteSpace(drow["Quantity"].ToString()))
                    {
                        drow["Quantity"] = 0;
                    }
                    if (string.IsNullOrWhiteSpace(drow["CostAmount"].ToString()))
                    {
                        drow["CostAmount"] = 0;
                    }
                }
            }
        }

        private string GetCaption(string id)
        {
            // Looks up text by id in this form's language module.
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }

        /// <summary>
        /// Appends one entry to the import-info table in the column order index, goods number,
        /// name, quantity, amount, message. Note that name comes third even though it is the last
        /// parameter. It also writes the message into the fifth cell (index 4) of the sheet row,
        /// using a new font of colour index 10.
        /// </summary>
        private static void InsertErrorMsg(DataTable dtImportInfo, IRow row, string msg, int i, string goodsNo, string quantity, string amount, string goodsName)
        {
            dtImportInfo.Rows.Add(new object[] { i, goodsNo, goodsName, quantity, amount, msg });
            ICell cell = row.CreateCell(4);
            cell.SetCellValue(msg);
            IFont font = row.Sheet.Workbook.CreateFont();
            font.Color = 10;
            cell.CellStyle.SetFont(font);
        }

        private void Export()
        {
            // Exports only when a record is loaded; with an empty main table it does nothing.
            if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                // The suggested file name is the account number followed by the balance date as
                // yyyyMMdd. For example, account A01 gives "A01" plus eight date digits and
                // ".xls".
                saveDialog.FileName = string.Format("{0}{1}.xls", _DsMain.Tables[MAINTABLE].Rows[0]["CostAccountNo"], ConvertService.ConvertToDateTime(_DsMain.Tables[MAINTABLE].Rows[0]["HCostDate"]).ToString("yyyyMMdd"));
                saveDialog.DefaultExt = "xls";
                saveDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                string path;
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    path = saveDialog.FileName;
                }
                else
                {
                    return;
                }

                // Reloads the record from the server by ID, so the file holds the saved data and
                // not unsaved edits on screen.
                DataSet ds = Torvoza.Fgs.Agent.HCost.SelectByID(ConvertService.ConvertToGuid(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]));
                HSSFWorkbook workbook = new HSSFWorkbook();
                HSSFSheet detailSheet = (HSSFSheet)workbook.CreateSheet("成本明细");
                HSSFSheet rangeSheet = (HSSFSheet)workbook.CreateSheet("户口范围");
                detailSheet.DefaultColumnWidth = 15;
                rangeSheet.DefaultColumnWidth = 15;

                DataRow mainRow = ds.Tables[MAINTABLE].Rows[0];
                // Both sheets share the same layout: header rows 0 and 1, row 2 left blank, column
                // titles on row 3, and data from row 4, where source row i is written to sheet row
                // i + 4.
                IRow headRow = detailSheet.CreateRow(0);
                headRow.CreateCell(0).SetCellValue("成本户口:");
                headRow.CreateCell(1).SetCellValue(ConvertService.ConvertToString(mainRow["CostAccountNo"]) + "/" + mainRow["CostAccountAbbrev"]);
                headRow.CreateCell(3).SetCellValue("结存日期：");
                headRow.CreateCell(4).SetCellValue(ConvertService.ConvertToDateTime(mainRow["HCostDate"]).ToShortDateString());
                IRow taxRow = detailSheet.CreateRow(1);
                taxRow.CreateCell(0).SetCellValue("销售税点：");
                taxRow.CreateCell(1).SetCellValue(ConvertService.ConvertToString(mainRow["SaleTax"]));
                taxRow.CreateCell(3).SetCellValue("采购税点：");
                taxRow.CreateCell(4).SetCellValue(ConvertService.ConvertToString(mainRow["PurchaseTax"]));

                headRow = rangeSheet.CreateRow(0);
                headRow.CreateCell(0).SetCellValue("成本户口:");
                headRow.CreateCell(1).SetCellValue(ConvertService.ConvertToString(mainRow["CostAccountNo"]) + "/" + mainRow["CostAccountAbbrev"]);
                headRow.CreateCell(3).SetCellValue("结存日期：");
                headRow.CreateCell(4).SetCellValue(ConvertService.ConvertToDateTime(mainRow["HCostDate"]).ToShortDateString());
                taxRow = rangeSheet.CreateRow(1);
                taxRow.CreateCell(0).SetCellValue("销售税点：");
                taxRow.CreateCell(1).SetCellValue(ConvertService.ConvertToString(mainRow["SaleTax"]));
                taxRow.CreateCell(3).SetCellValue("采购税点：");
                taxRow.CreateCell(4).SetCellValue(ConvertService.ConvertToString(mainRow["PurchaseTax"]));

                IDataFormat dataFormat = workbook.CreateDataFormat();
                IRow row = null;
                row = detailSheet.CreateRow(3);
                row.CreateCell(0).SetCellValue("货号");
                row.CreateCell(1).SetCellValue("品名");
                row.CreateCell(2).SetCellValue("数量");
                row.CreateCell(3).SetCellValue("成本额");
                row.CreateCell(4).SetCellValue("成本单价");
                row.CreateCell(5).SetCellValue("吊牌价");
                row.CreateCell(6).SetCellValue("折扣");
                for (int i = 0; i < ds.Tables[DETAILTABLE].Rows.Count; i++)
                {
                    DataRow drow = ds.Tables[DETAILTABLE].Rows[i];
                    row = detailSheet.CreateRow(i + 4);
                    row.CreateCell(0).SetCellValue(ConvertService.ConvertToString(drow["Goods_No"]));
                    row.CreateCell(1).SetCellValue(ConvertService.ConvertToString(drow["Goods_Name"]));
                    // Quantity passes through ConvertToInt before it is written as a number.
                    row.CreateCell(2).SetCellValue((double)ConvertService.ConvertToInt(drow["Quantity"]));
                    // Rounds away from zero. For example, 1.125 becomes 1.13 at two places, where
                    // the default banker's rounding would give 1.12. The price, tag price and
                    // discount columns keep four places.
                    row.CreateCell(3).SetCellValue(Math.Round(Convert.ToDouble(ConvertService.ConvertToDecimal(drow["CostAmount"])), 2, MidpointRounding.AwayFromZero));
                    row.CreateCell(4).SetCellValue(Math.Round(Convert.ToDouble(ConvertService.ConvertToDecimal(drow["CostPrice"])), 4, MidpointRounding.AwayFromZero));
                    row.CreateCell(5).SetCellValue(Math.Round(Convert.ToDouble(ConvertService.ConvertToDecimal(drow["DpPrice"])), 4, MidpointRounding.AwayFromZero));
                    row.CreateCell(6).SetCellValue(Math.Round(Convert.ToDouble(ConvertService.ConvertToDecimal(drow["Discount"])), 4, MidpointRounding.AwayFromZero));
                }

                row = rangeSheet.CreateRow(3);
                row.CreateCell(0).SetCellValue("性质");
                row.CreateCell(1).SetCellValue("编号");
                row.CreateCell(2).SetCellValue("简称");
                for (int i = 0; i < ds.Tables[CHANNELTABLE].Rows.Count; i++)
                {
                    DataRow drow = ds.Tables[CHANNELTABLE].Rows[i];
                    row = rangeSheet.CreateRow(i + 4);
                    // Type 1 is labelled as a warehouse; every other value is labelled as a shop.
                    row.CreateCell(0).SetCellValue(ConvertService.ConvertToInt(drow["Type"]) == 1 ? "仓库" : "店铺");
                    row.CreateCell(1).SetCellValue(ConvertService.ConvertToString(drow["ChannelNo"]));
                    row.CreateCell(2).SetCellValue(ConvertService.ConvertToString(drow["ChannelName"]));
                }

                // FileMode.Create overwrites any file already at the chosen path.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                    fs.Close();
                    BusinessCommon.ShowMessage("导出成功", "");
                }
            }
        }

        #region 事件处理

        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Guid.Empty tells ShowData to load the newly focused list row.
            ShowData(Guid.Empty);
        }
        /// <summary>
        /// The plan table is updated only when the option allows it and the user answers Yes.
        /// </summary>
        private void UpdatePlanCost(Guid id, bool allowUpdatePlan)
        {
            if (allowUpdatePlan)
            {
                if (XtraMessageBox.Show("是否更新计划成本？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Fgs.Agent.HCost.UpdatePlanTable(id);
                }
            }
        }
        /// <summary>
        /// Saves in a fixed order. Pending edits are committed first, then blank lines are dropped,
        /// then the header binding is ended, and only then do the checks run. Skipping the commit
        /// steps would validate and save stale values.
        /// </summary>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            //结转到保存按钮
            txtPurchaseTax.Focus();

            // Commits the grid cell being edited, so its value and the derived CostPrice are in
            // the table.
            gvDetail.PostEditor();

            ClearEmpty();
            // Pushes the bound header editors' values into the main row.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            if (!CheckBeforeSave()) return;
            if (!BusinessCommon.CheckMaxLength(this.Controls))
            {
                return;
            }
            #region 启动后台数据处理
            // The option enables the plan-cost prompt only when its trimmed value is exactly "1".
            bool allowUpdatePlan = CacheManager.GetOption("CostSaveAllowUpdatePlanCostPrice").Trim() == "1";
            DataRow mainRow = _DsMain.Tables[MAINTABLE].Rows[0];

            bool isModify = false;
            if (base.CurrentEditStatus == EditStatus.MODIFY)
            {
                isModify = true;
            }
            // All rows are marked unchanged before the dataset is sent, so it carries no pending
            // row states.
            _DsMain.AcceptChanges();



            // Opening record. It is saved from the lines on screen, and a new record is also
            // appended to the list grid. MoveLast then moves the focus, which reloads the record
            // through devGridView1_FocusedRowChanged.
            if (IsFirst())//如果是期初
            {
                //保存期初数据
                Guid id = Torvoza.Fgs.Agent.HCost.Save(_DsMain, isModify, ConvertService.ConvertToGuid(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]), GlobalObject.UserID);
                if (base.CurrentEditStatus == EditStatus.ADDNEW)
                {
                    DataTable dt = BusinessCommon.BillListAddNewRow(base.DataSource, ConvertService.ConvertToString(id), BILLID, typeof(Fgs.Agent.HCost), new string[] { BILLID, "CostAccountNo", "Abbrev" }, new object[] { id, sltCostAccountNo.Value, sltCostAccountNo.Display });
                    if (dt != null) //判断是否需要重绑数据
                        base.DataSource = dt;

                    devGridView1.MoveLast();

                    BusinessCommon.WriteSysLog(GlobalObject.UserID, "成本期初结存", "新增", "成本户口", sltCostAccountNo.Value);
                }
                else
                {
                    BusinessCommon.WriteSysLog(GlobalObject.UserID, "成本期初结存", "修改", "成本户口", sltCostAccountNo.Value);
                }

                UpdatePlanCost(id, allowUpdatePlan);
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, ModuleName, sltCostAccountNo.Text.Trim(), "");//期初结存
            }
            else
            {
                // Regular balance run. The server computes the record from the account and date
                // and returns a "Main" table whose Status value decides success.
                DevExpress.Utils.WaitDialogForm waitForm = new DevExpress.Utils.WaitDialogForm();
                waitForm.Caption = LanguageManager.GetLanguage("", "", "正在执行结存...");
                DataSet dsReturn = Torvoza.Fgs.Agent.HCost.Exec(sltCostAccountNo.Value, deHCostDate.DateTime.Date, GlobalObject.UserID);
                waitForm.Close();
                waitForm.Dispose();

                // Success requires a Main table with a row whose Status is 0 or more. Anything
                // else is treated as failure.
                if (dsReturn.Tables["Main"] != null && dsReturn.Tables["Main"].Rows.Count > 0 && ConvertService.ConvertToInt(dsReturn.Tables["Main"].Rows[0]["Status"]) >= 0)
                {
                    string id = ConvertService.ConvertToString(dsReturn.Tables["Main"].Rows[0][BILLID]);
                    DataTable dt = BusinessCommon.BillListAddNewRow(base.DataSource, id, BILLID, typeof(Fgs.Agent.HCost), new string[] { BILLID, "CostAccountNo", "Abbrev" }, new object[] { id, sltCostAccountNo.Value, sltCostAccountNo.Display });
                    if (dt != null) //判断是否需要重绑数据
                        base.DataSource = dt;

                    devGridView1.MoveLast();

                    UpdatePlanCost(ConvertService.ConvertToGuid(id), allowUpdatePlan);
                    BusinessCommon.ShowMessage("结存成功！", "提示");
                    BusinessCommon.WriteSysLog(GlobalObject.UserID, ModuleName, "结存成功", "成本户口", sltCostAccountNo.Value);
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "期初结存", sltCostAccountNo.Text.Trim(), "");//期初结存
                }
                else
                {
                    // An "Error" table lists the lines that came out negative and is shown in a
                    // viewer. Without it, only a generic failure message is shown.
                    if (dsReturn.Tables.Contains("Error"))
                    {
                        BusinessCommon.ShowMessage("结存有负数产生，请核对！", "提示");
                        GridViewerForm f = new GridViewerForm(dsReturn.Tables["Error"]);
                        f.FieldCaptionListStrings = "货号,品名,数量,成本金额,成本单价";
                        f.FieldListStrings = "Goods_No,Goods_Name,Quantity,CostAmount,CostPrice";
                        f.ShowDialog();
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("结存失败！", "提示");
                    }
                    // Returning here leaves the form in ADDNEW, so the user can correct the
                    // problem and save again, or cancel.
                    return;
                }
            }
            #endregion

            #region 按钮状态
            // Both successful paths end in browsing state.
            base.CurrentEditStatus = EditStatus.SELECT;
            SetControlStatus(base.CurrentEditStatus);
            #endregion
        }
        /// <summary>
        /// Checks run in order and stop at the first failure. Each failing check shows its own
        /// message, moves focus where it can, and returns false.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (!GenericCommon.ValidatControls(tableLayoutPanel1.Controls))
            {
                return false;
            }
            if (sltCostAccountNo.Value.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "成本户口不能为空！"), "");
                sltCostAccountNo.Focus();
                return false;
            }
            // Only opening records need lines; regular runs get their lines from the server.
            if (gvDetail.RowCount == 0 && IsFirst())
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "明细数据不能为空！"), "");
                return false;
            }
            // On a new record, the date must be later than the newest existing balance of the
            // account. For example, if the newest balance is on the 31st, entering the 31st is
            // rejected because the test is less-than-or-equal.
            if (base.CurrentEditStatus == EditStatus.ADDNEW)
            {
                DateTime maxDate = Torvoza.Fgs.Agent.HCost.GetMaxDate(sltCostAccountNo.Value.Trim());
                if (deHCostDate.DateTime.Date <= maxDate)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", string.Format("该户口 {0} 以后已有成本结存,请检查 !", deHCostDate.DateTime.Date.ToString("yyyy-MM-dd"))), Text, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // For a regular run, any row returned by GetChannelHStock blocks the save and is
            // listed in a viewer.
            if (!IsFirst())
            {
                DataSet ds = Fgs.Agent.HCost.GetChannelHStock(sltCostAccountNo.Value.Trim(), deHCostDate.DateTime.Date);
                if (ds != null && GenericCommon.IsHasRow(ds.Tables[0]))
                {
                    GridViewerForm f = new GridViewerForm(ds.Tables[0]);
                    f.FieldListStrings = "ChannelType,ChannelNo,ChannelName";
                    f.FieldCaptionListStrings = "类型,编号,简称";
                    f.Text = "该户口下面存在以下仓库和渠道未结存，请检查";
                    f.ShowDialog();
                    return false;
                }
            }

            // Stops at the first line with an empty Quantity or CostAmount, focuses that cell and
            // reports it. Lines that the option exempts, because they have a CostPrice, are
            // skipped.
            for (int i = 0; i < gvDetail.RowCount; i++)
            {
                if (_IsEnableAllowImportQuantityOrAmountEmpty && ConvertService.ConvertToString(gvDetail.GetRowCellValue(i, "CostPrice")) != "")
                {
                    continue;
                }
                if (ConvertService.ConvertToString(gvDetail.GetRowCellValue(i, "Quantity")) == "")
                {
                    gvDetail.FocusedRowHandle = i;
                    gvDetail.FocusedColumn = gvDetail.Columns["Quantity"];
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "数量不能为空！"), "");
                    return false;
                }
                if (ConvertService.ConvertToString(gvDetail.GetRowCellValue(i, "CostAmount")) == "")
                {
                    gvDetail.FocusedRowHandle = i;
                    gvDetail.FocusedColumn = gvDetail.Columns["CostAmount"];
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "金额不能为空！"), "");
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Deletes the shown record after a confirmation that defaults to No. The record's date
        /// must not be earlier than the account's newest balance date, so with several balances
        /// only the newest one passes.
        /// </summary>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            DateTime maxDate = Torvoza.Fgs.Agent.HCost.GetMaxDate(sltCostAccountNo.Value.Trim()).Date;
            if (deHCostDate.DateTime.Date < maxDate)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", string.Format("该户口有{0}结存,请检查", maxDate.ToString("yyyy-MM-dd"))), "");
                return;
            }
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // The operation log is written before the server delete, so it is recorded even if
                // the delete call fails.
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除结存", sltCostAccountNo.Text.Trim(), "");//删除结存
                Fgs.Agent.HCost.Delete(ConvertService.ConvertToGuid(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]), GlobalObject.UserID);
                BusinessCommon.WriteSysLog(GlobalObject.UserID, ModuleName, "删除", "成本户口,结存日期", sltCostAccountNo.Value + "," + deHCostDate.DateTime.ToShortDateString());

                // Removes the matching list row by ID. If the record is not in the current list,
                // only the data is cleared.
                int index = devGridView1.LocateByValue(0, devGridView1.Columns[BILLID], _DsMain.Tables[MAINTABLE].Rows[0][BILLID]);
                if (index >= 0)
                {
                    devGridView1.DeleteRow(index);
                }

                // Clear keeps the tables and bindings and drops their rows. ShowData then loads
                // whatever row is focused next.
                _DsMain.Clear();
                _DsMain.AcceptChanges();

                ShowData(Guid.Empty);
            }
        }
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // New starts an opening record, which the user fills in.
            AddNew(true);
        }
        private void ToolbarHCost_Click(object sender, ItemClickEventArgs e)
        {
            // The HCost button starts a regular record, which the server computes on save.
            AddNew(false);
        }
        private void ToolbarImport_Click(object sender, ItemClickEventArgs e)
        {
            Import();
            // The log entry is written after Import returns.
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "期初导入", sltCostAccountNo.Text.Trim(), "");
        }
        private void ToolbarExport_Click(object sender, ItemClickEventArgs e)
        {
            Export();
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导出", sltCostAccountNo.Text.Trim(), "");//导出
        }
        private void ToolbarUpdateData_Click(object sender, ItemClickEventArgs e)
        {
            //检查渠道属于的成本户口是否唯一
            DataTable dt = Fgs.Agent.Generic.GetTableData("CostAccountAdd", "*", "").Tables[0];
            var query = from row in dt.AsEnumerable()
                        group row by row.Field<string>("ChannelNo") into g
                        where g.Count() > 1
                        select new { Value = g.Key, MyCount = g.Count() };

            if (query.Any())
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "同一个渠道/仓库存在于多个【成本户口】中，不允许操作更新单据！"), "");
                return;
            }

            // Requires an account and a date on screen; DateTime.MinValue means no date has been
            // set.
            if (string.IsNullOrWhiteSpace(sltCostAccountNo.Value) || deHCostDate.DateTime == DateTime.MinValue)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请先查询并选择成本结存记录！"), "");
                return;
            }

            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "", "是否将当前成本户口的价格更新到对应单据的成本价中？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Fgs.Agent.HCost.UpdateBillCostPrice(sltCostAccountNo.Value, deHCostDate.DateTime, GlobalObject.UserID);
                BusinessCommon.ShowMessage("更新成功！", "");
            }
        }
        private void AddNew(bool isFirst)
        {
            // On the first use, ShowData creates _DsMain and its bindings before anything is
            // cleared.
            if (_DsMain == null)
            {
                ShowData(Guid.Empty);
            }

            xtraTabControl1.SelectedTabPageIndex = 1;
            sltCostAccountNo.Focus(); 
            // Empties every table, including the detail and channel lines, before the new main row
            // is added.
            _DsMain.Clear();

            // The new main row gets a fresh ID, the opening flag and the server's date. The detail
            // and channel rows copy this ID later, through gvDetail_InitNewRow and
            // sltCostAccountNo_Validating.
            DataRow drow = _DsMain.Tables[MAINTABLE].NewRow();
            drow[BILLID] = Guid.NewGuid();
            drow["IsFirst"] = isFirst;
            drow["HCostDate"] = Fgs.Agent.Generic.GetServerDate();
            _DsMain.Tables[MAINTABLE].Rows.Add(drow);

            // An opening record starts with one blank line to type into; a regular record keeps
            // its detail grid locked.
            if (isFirst)
            {
                gvDetail.NewRow();
            }
            else
            {
                gvDetail.OptionsBehavior.Editable = false;
            }

            base.CurrentEditStatus = EditStatus.ADDNEW;
            SetControlStatus(base.CurrentEditStatus);
        }
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            // Only opening records can be modified; for any other record the button does nothing.
            // It is also blocked once HCostCount reports two or more balances for the account.
            if (IsFirst())
            {
                if (Torvoza.Fgs.Agent.HCost.HCostCount(sltCostAccountNo.Value) >= 2)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该户口两个以上结存，请检查！"), "提示");
                    return;
                }

                base.CurrentEditStatus = EditStatus.MODIFY;
                SetControlStatus(base.CurrentEditStatus);
                xtraTabControl1.SelectedTabPageIndex = 1;
                deHCostDate.Focus();
            }
        }
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            // Asks before discarding, with No as the default. RejectChanges drops unsaved edits,
            // and ShowData then reloads the focused list row from the server, which restores the
            // previous record even after AddNew cleared the tables.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "", "数据未保存，是否撤消？"), LanguageManager.GetLanguage(LanguageModuleID, "", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                base.CurrentEditStatus = EditStatus.SELECT;
                SetControlStatus(base.CurrentEditStatus);

                _DsMain.RejectChanges();
                ShowData(Guid.Empty);
            }
        }

        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Restores the user's saved layout for the list grid and then sets captions, hiding
            // the ID column.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, devGridView1, devGridView1.Name);
            GenericCommon.GridViewSetCaption(devGridView1, "", new string[] { BILLID, "Manual_ID", "CostAccountNo", "CostAccountAbbrev", "HCostDate", "IsFirst", "SaleTax", "PurchaseTax" }, new string[] { "编号", "手工单号", "成本户口编号", "成本户口简称", "结存日期", "期初结存", "销售税点", "采购税点" });
            devGridView1.Columns[BILLID].Visible = false;
            devGridView1.BestFitColumns();
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Queries records with the criteria from the filter panel and hands the first result
            // table to the form's list.
            base.DataSource = Torvoza.Fgs.Agent.HCost.Find(repOfficeFilter1.GetFilter()).Tables[0];
        }
        private void CompanyForm_Load(object sender, EventArgs e)
        {
            // Order matters here: the toolbar manager must exist before the status bar and
            // SetControlStatus use it. The import option is read last, so it stays false until
            // Load has finished.
            ToolbarSetting();
            InitControl();
            InitContextMenu();
            InitStatusBar();
            base.CurrentEditStatus = EditStatus.SELECT;
            SetControlStatus(base.CurrentEditStatus);

            xtraTabControl1.SelectedTabPageIndex = 0;
            _IsEnableAllowImportQuantityOrAmountEmpty = ConvertService.ConvertToBool(Fgs.Agent.OptionsSetNet.GetOptionDataByName("EnableAllowImportQuantityOrAmountEmpty"));
        }

        /// <summary>
        /// Stamps each new detail line with the main record's ID, which ties it to the record, and
        /// puts the cursor on Goods_No.
        /// </summary>
        private void gvDetail_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gvDetail.FocusedColumn = gvDetail.Columns["Goods_No"];
            gvDetail.SetRowCellValue(e.RowHandle, BILLID, _DsMain.Tables[MAINTABLE].Rows[0][BILLID]);
        }

        /// <summary>
        /// Enter in the Goods_No column is consumed. On an empty cell it opens the goods picker, if
        /// the column is editable. Otherwise it closes the editor, which commits the typed value
        /// and runs gvDetail_ValidatingEditor.
        /// </summary>
        private void gvDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gvDetail.FocusedColumn.FieldName == "Goods_No")//如果输入回车并且焦点位于货号所在列 输入框内无值 则弹出选择款式窗口
                {
                    e.Handled = true;
                    if (ConvertService.ConvertToString(gvDetail.EditingValue) == "" && ConvertService.ConvertToString(gvDetail.FocusedValue) == "")
                    {
                        if (!gvDetail.Columns["Goods_No"].OptionsColumn.AllowEdit)
                            return;

                        EnterToGetGoodsIDNew();
                    }
                    else
                    {
                        gvDetail.CloseEditor();
                    }
                }
            }
        }

        /// <summary>
        /// Checks a goods number typed into Goods_No. An unchanged or empty value passes without a
        /// lookup. Unknown goods are refused and the edit is discarded with HideEditor.
        /// </summary>
        private void gvDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            DataRow currDataRow = gvDetail.GetFocusedDataRow();
            if (gvDetail.FocusedColumn.FieldName == "Goods_No")
            {
                if (gvDetail.EditingValueModified == false)
                {
                    return;
                }
                string id = ConvertService.ConvertToString(e.Value);
                if (string.IsNullOrEmpty(id)) return;
                bool isExist = Fgs.Agent.Goods.IsExistByCustBrand("", GlobalObject.UserID, id);
                if (!isExist)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no"), "");
                    gvDetail.HideEditor();
                    return;
                }
                int findrowhandle = 0;
                findrowhandle = BusinessCommon.LocateRowByMultipleValues((DataTable)dgDetail.DataSource, new string[] { "Goods_No" }, new object[] { id });


                // A match on a different line discards the edit and jumps to that line. A match on
                // the current line is the line's own value and is accepted.
                if (findrowhandle >= 0 && findrowhandle != gvDetail.FocusedRowHandle)
                {
                    string strerr = LanguageManager.GetLanguage("", "SameGoodsIDLine",
                                "货号重复\n行号:0").Replace("0", (findrowhandle + 1).ToString());
                    gvDetail.HideEditor();
                    BusinessCommon.ShowMessage(strerr, "");

                    gvDetail.FocusedRowHandle = findrowhandle;//将焦点移到表格中已经存在的商品一行
                }
                else
                {
                    // Fills the name from the goods record, taking the first row returned.
                    DataTable dt = Fgs.Agent.Goods.SelectByID(id).Tables["Goods"];
                    gvDetail.SetFocusedRowCellValue("Goods_Name", dt.Rows[0]["Goods_Name"]);
                }
            }
        }

        #endregion

        private void dgAccountRange_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgAccountRange.DataSource != null)
            {
                // Restores the user's layout for the range grid, then sets captions and hides the
                // ID column.
                PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvAccountRange, gvAccountRange.Name);
                LanguageManager.GridViewSetCaption(gvAccountRange, LanguageModuleID, new string[] { "ChannelNo", "Type", "ChannelName" }, new string[] { "渠道编号", "性质", "简称" });
                gvAccountRange.Columns[BILLID].Visible = false;

                // The Type number is turned into display text by FormatCust.
                gvAccountRange.Columns["Type"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gvAccountRange.Columns["Type"].DisplayFormat.Format = new FormatCust();
            }
        }

        private void sltCostAccountNo_Validated(object sender, EventArgs e)
        {
            
        }

        private void deHCostDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the date jumps to the detail tab and opens an editor in the grid, so typing
            // can continue there.
            if (e.KeyCode == Keys.Return)
            {
                xtraTabControl2.SelectedTabPageIndex = 0;
                dgDetail.Focus();
                gvDetail.ShowEditor();
            }
        }

        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // CostPrice is always derived as CostAmount divided by Quantity. For example, an
            // amount of 150 over 4 units gives 37.5, shown as 37.5000. A zero or blank quantity
            // sets the price to 0 instead of dividing.
            if (e.Column.FieldName == "CostAmount")
            {
                decimal Quantity = ConvertService.ConvertToDecimal(gvDetail.GetRowCellValue(e.RowHandle, "Quantity"));
                if (Quantity == 0)
                {
                    // Writing CostPrice raises this event again, but neither branch handles that
                    // column, so the update does not repeat.
                    gvDetail.SetRowCellValue(e.RowHandle, "CostPrice", 0);
                }
                else
                {
                    gvDetail.SetRowCellValue(e.RowHandle, "CostPrice", ConvertService.ConvertToDecimal(e.Value) / Quantity);
                }
            }
            else if (e.Column.FieldName == "Quantity")
            {
                decimal Quantity = ConvertService.ConvertToDecimal(e.Value);
                if (Quantity == 0)
                {
                    gvDetail.SetRowCellValue(e.RowHandle, "CostPrice", 0);
                }
                else
                {
                    gvDetail.SetRowCellValue(e.RowHandle, "CostPrice",
                        ConvertService.ConvertToDecimal(gvDetail.GetRowCellValue(e.RowHandle, "CostAmount")) / Quantity);
                }
            }
        }

        private void deHCostDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rejects a date later than the server's date. Setting e.Cancel keeps the focus in the
            // date editor until the date is fixed.
            DateTime serverTime = Fgs.Agent.Generic.GetServerDate();

            if (deHCostDate.DateTime > serverTime)
            {
                BusinessCommon.ShowMessage("不能大于当前日期", "");
                e.Cancel = true;
            }
        }

        private void sltCostAccountNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Acts only while creating a record and only after an account has actually been
            // picked.
            if (base.CurrentEditStatus == EditStatus.ADDNEW)
            {
                if (sltCostAccountNo.Value.Trim() != "" && sltCostAccountNo.CurrentRow != null)
                {
                    // An opening balance may not be created for an account that already has a
                    // balance.
                    if (Torvoza.Fgs.Agent.HCost.Exists(sltCostAccountNo.Value) && IsFirst())
                    {
                        BusinessCommon.ShowMessage("该成本户口已经结存，请检查！", "");
                        e.Cancel = true;
                        return;
                    }

                    // The tax points come from the picked account's row, not from the server.
                    txtSaleTax.Value = ConvertService.ConvertToString(sltCostAccountNo.CurrentRow["SaleTax"]);
                    txtPurchaseTax.Value = ConvertService.ConvertToString(sltCostAccountNo.CurrentRow["PurchaseTax"]);

                    // The account's channel list is stamped with the current main row's ID and
                    // then copied into CHANNELTABLE, replacing its previous contents. Columns are
                    // matched by name, and columns that exist only in the source are ignored.
                    DataTable dt = Fgs.Agent.CostAccount.SelectByID(sltCostAccountNo.Value).Tables["CostAccountAdd"];
                    dt.Columns.Add(BILLID, typeof(Guid));

                    foreach (DataRow drow in dt.Rows)
                    {
                        drow[BILLID] = _DsMain.Tables[MAINTABLE].Rows[0][BILLID];
                    }

                    _DsMain.Tables[CHANNELTABLE].Clear();
                    foreach (DataRow drow in dt.Rows)
                    {
                        if (drow.RowState == DataRowState.Deleted) { continue; }
                        DataRow newRow = _DsMain.Tables[CHANNELTABLE].NewRow();
                        foreach (DataColumn dc in _DsMain.Tables[CHANNELTABLE].Columns)
                        {
                            if (dt.Columns.Contains(dc.ColumnName))
                                newRow[dc.ColumnName] = drow[dc.ColumnName];
                        }
                        _DsMain.Tables[CHANNELTABLE].Rows.Add(newRow);
                    }
                }
            }
        }

        private void sltCostAccountNo_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Supplies the text shown when the picker reports its value as invalid.
            e.ErrorText = "该成本户口已经结存，请检查！";
        }

        private void splitContainerControl1_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the detail grid at 61.8% of the split height. For example, a height of 345
            // gives 345 × 0.618 = 213.21, so the splitter sits at 213.
            splitContainerControl1.SplitterPosition = Convert.ToInt32(splitContainerControl1.Height * 0.618);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components, then lets the base form dispose the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The filter and find button sit in panelControl1. The header editors
        /// sit in a nine-column table. The detail grid has a read-only memo below it in a vertical
        /// split, and the range grid is on a second inner tab. It also wires the editor, grid and
        /// Load handlers the rest of the form depends on, and names the image keys used by
        /// ToolbarSetting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HCostForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.repOfficeFilter1 = new HCostFilter();
            this.deHCostDate = new DevExpress.XtraEditors.DateEdit();
            this.sltCostAccountNo = new Torvoza.Controls.SelectControl();
            this.txtSaleTax = new Torvoza.Controls.PercentEditControl();
            this.txtPurchaseTax = new Torvoza.Controls.PercentEditControl();
            this.dgAccountRange = new Torvoza.Controls.DevGridControl();
            this.gvAccountRange = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dgDetail = new Torvoza.Controls.DevGridControl();
            this.gvDetail = new Torvoza.Controls.DevGridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHCostDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHCostDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCostAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountRange)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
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
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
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
            // deHCostDate
            // 
            this.deHCostDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deHCostDate.EditValue = null;
            this.deHCostDate.Location = new System.Drawing.Point(264, 3);
            this.deHCostDate.Name = "deHCostDate";
            this.deHCostDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deHCostDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deHCostDate.Size = new System.Drawing.Size(133, 20);
            this.deHCostDate.TabIndex = 1;
            this.deHCostDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deHCostDate_KeyDown);
            this.deHCostDate.Validating += new System.ComponentModel.CancelEventHandler(this.deHCostDate_Validating);
            // 
            // sltCostAccountNo
            // 
            this.sltCostAccountNo.CurrentRow = null;
            this.sltCostAccountNo.DataSource = null;
            this.sltCostAccountNo.Display = "";
            this.sltCostAccountNo.DisplayMember = "";
            this.sltCostAccountNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sltCostAccountNo.EditValue = "";
            this.sltCostAccountNo.EnterMoveNextControl = true;
            this.sltCostAccountNo.Location = new System.Drawing.Point(64, 3);
            this.sltCostAccountNo.Name = "sltCostAccountNo";
            this.sltCostAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), false)});
            this.sltCostAccountNo.Separator = "/";
            this.sltCostAccountNo.Size = new System.Drawing.Size(133, 20);
            this.sltCostAccountNo.TabIndex = 0;
            this.sltCostAccountNo.Value = "";
            this.sltCostAccountNo.ValueMember = "";
            this.sltCostAccountNo.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.sltCostAccountNo_InvalidValue);
            this.sltCostAccountNo.Validating += new System.ComponentModel.CancelEventHandler(this.sltCostAccountNo_Validating);
            this.sltCostAccountNo.Validated += new System.EventHandler(this.sltCostAccountNo_Validated);
            // 
            // txtSaleTax
            // 
            this.txtSaleTax.AllowNegative = false;
            this.txtSaleTax.Digit = 0;
            this.txtSaleTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleTax.Location = new System.Drawing.Point(464, 3);
            this.txtSaleTax.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSaleTax.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtSaleTax.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSaleTax.Name = "txtSaleTax";
            this.txtSaleTax.ReadOnly = true;
            this.txtSaleTax.Size = new System.Drawing.Size(133, 21);
            this.txtSaleTax.TabIndex = 3;
            this.txtSaleTax.Value = "";
            // 
            // txtPurchaseTax
            // 
            this.txtPurchaseTax.AllowNegative = false;
            this.txtPurchaseTax.Digit = 0;
            this.txtPurchaseTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchaseTax.Location = new System.Drawing.Point(664, 3);
            this.txtPurchaseTax.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPurchaseTax.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPurchaseTax.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPurchaseTax.Name = "txtPurchaseTax";
            this.txtPurchaseTax.ReadOnly = true;
            this.txtPurchaseTax.Size = new System.Drawing.Size(133, 21);
            this.txtPurchaseTax.TabIndex = 4;
            this.txtPurchaseTax.Value = "";
            // 
            // dgAccountRange
            // 
            this.dgAccountRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAccountRange.Location = new System.Drawing.Point(0, 0);
            this.dgAccountRange.MainView = this.gvAccountRange;
            this.dgAccountRange.Name = "dgAccountRange";
            this.dgAccountRange.Size = new System.Drawing.Size(620, 279);
            this.dgAccountRange.TabIndex = 36;
            this.dgAccountRange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccountRange});
            this.dgAccountRange.DataSourceChanged += new System.EventHandler(this.dgAccountRange_DataSourceChanged);
            // 
            // gvAccountRange
            // 
            this.gvAccountRange.GridControl = this.dgAccountRange;
            this.gvAccountRange.Name = "gvAccountRange";
            this.gvAccountRange.OptionsBehavior.Editable = false;
            this.gvAccountRange.OptionsView.ShowGroupPanel = false;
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
            this.panelControl3.Size = new System.Drawing.Size(809, 58);
            this.panelControl3.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(805, 54);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "基本资料";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.sltCostAccountNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.deHCostDate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSaleTax, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPurchaseTax, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(801, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 25);
            this.label1.TabIndex = 5;
            this.label1.Text = "成本户口";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(203, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 5;
            this.label2.Text = "结存日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(403, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "销售税点";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(603, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 5;
            this.label4.Text = "采购税点";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 58);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(809, 374);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(803, 345);
            this.xtraTabPage3.Text = "成本明细";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgDetail);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(803, 345);
            this.splitContainerControl1.SplitterPosition = 260;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.splitContainerControl1.SizeChanged += new System.EventHandler(this.splitContainerControl1_SizeChanged);
            // 
            // dgDetail
            // 
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 0);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(803, 260);
            this.dgDetail.TabIndex = 3;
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
            this.gvDetail.OptionsCustomization.AllowGroup = false;
            this.gvDetail.OptionsCustomization.AllowSort = false;
            this.gvDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetail.OptionsSelection.InvertSelection = true;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.ShowDeleteMessage = true;
            this.gvDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvDetail_InitNewRow);
            this.gvDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetail_CellValueChanged);
            this.gvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDetail_KeyDown);
            this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(803, 80);
            this.memoEdit1.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dgAccountRange);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(620, 279);
            this.xtraTabPage4.Text = "户口范围";
            // 
            // HCostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 519);
            this.KeyPreview = true;
            this.Name = "HCostForm";
            this.Text = "成本结存";
            this.Load += new System.EventHandler(this.CompanyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHCostDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHCostDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCostAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountRange)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
