/*
 * Edits logistics company records. A search on the list tab fills the base list grid, and focusing
 * a row loads that company through KS2_Logistics.SelectByID into _DsMain. _DsMain holds three
 * tables: the main row bound to the editors, the platform-code rows shown in gridView2, and the
 * electronic waybill rows shown in gv_ExpressEType. Toolbar handlers switch between the EditStatus
 * values through SetControlStatus, and btnFind.Enabled doubles as the "not editing" flag for the
 * waybill grid handlers. Save validates the input, reshapes the data and calls KS2_Logistics.Save.
 * Lookup sources are lazy properties that stay cached for the life of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Torvoza.DevGridEx;
using DevExpress.XtraBars;
using Torvoza.Kingshop.Agent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using Torvoza.Common;
using System.Collections;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using Torvoza.Eip;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace Torvoza.Kingshop.Logistics
{
    public partial class frmLogistics : Torvoza.Controls.FormBillNormal
    {
        /// <summary>
        /// Name given to table 0 of every loaded DataSet, so bindings, BindingContext lookups and
        /// Save can find the main table by name.
        /// </summary>
        const string MAINTABLE = "KS2_Logistics";
        /// <summary>
        /// Key column shared by all three tables in _DsMain, the preset tables and the selection
        /// dialogs; it is also spliced into the DataTable.Select filter strings.
        /// </summary>
        const string BILLID = "LogisticsID";
        /// <summary>
        /// FileName and ModuleName identify this form in the entries written by
        /// BusinessCommon.RecordOperateLogData on save and delete.
        /// </summary>
        const string FileName = "Torvoza.Kingshop.Logistics.dll";
        const string ModuleName = "物流公司资料";

        /// <summary>
        /// Created in ToolbarSetting and null before then; SetControlStatus and ShowData
        /// dereference it, so Load must run ToolbarSetting first.
        /// </summary>
        private Torvoza.Controls.ToolbarManager _BarManager = null;
        /// <summary>
        /// Trimmed code for which ShowMainInfo last ran. ShowData resets it to empty, so the next
        /// time slcCode loses focus with any code, the presets are looked up again.
        /// </summary>
        private string lastCode = "";
        /// <summary>
        /// Static, so every instance of this form shares one ToolTip; gv_ExpressEType_MouseMove
        /// shows and clears it.
        /// </summary>
        static ToolTip _toolTip = new ToolTip();

        /// <summary>
        /// Default waybill codes, fetched on first read and then reused; ShowCpCodeSelect narrows
        /// this cached table per waybill type.
        /// </summary>
        public DataTable DtCpCode
        {
            get
            {
                if (_dtCpCode == null)
                {
                    _dtCpCode = KS2_Logistics.GetEExpressDefaultCpCode("", 0, "").Result;
                }
                return _dtCpCode;
            }
        }

        /// <summary>
        /// Backing field for DtCpCode; null means not loaded yet.
        /// </summary>
        DataTable _dtCpCode = null;

        DataTable _dtExpressTypeJD;
        /// <summary>
        /// Lookup source for the ExpressType column of the waybill grid, read with columns ID and
        /// Explain on first access.
        /// </summary>
        public DataTable DtExpressTypeJD
        {
            get
            {
                if (_dtExpressTypeJD == null)
                {
                    _dtExpressTypeJD = Fgs.Agent.Generic.SelectTableDataByID("KS2_ExpressTypeJD", "ID,Explain", "Type", "JD");
                    // A blank row at index 0 lets the user pick an empty value from the lookup; it
                    // also gives an entry for the "" that Gv_ExpressEType_FocusedRowChanged writes
                    // into rows of other types.
                    DataRow nrowtype = _dtExpressTypeJD.NewRow();
                    nrowtype["ID"] = "";
                    nrowtype["Explain"] = "";
                    _dtExpressTypeJD.Rows.InsertAt(nrowtype, 0);
                }
                return _dtExpressTypeJD;
            }
        }

        DataTable _dtExpressTypeJDSF;
        /// <summary>
        /// Product codes for the single LogisticsID given in the filter, skipping shut-out rows; a
        /// null ShutOut counts as 0 through ISNULL. Copy detaches the table from the returned
        /// DataSet. No blank row is added, so an empty value shows as the lookup's NullText.
        /// </summary>
        public DataTable DtExpressTypeJDSF
        {
            get
            {
                if (_dtExpressTypeJDSF == null)
                {
                    _dtExpressTypeJDSF = Generic.GetTableData("KS2_LogisticsProductCode", "[ProductCode],[Description]",
                        "AND ISNULL(ShutOut,0) = 0 AND LogisticsID = 'SF' "
                        ).Tables[0].Copy();
                }
                return _dtExpressTypeJDSF;
            }
        }

        DataTable _dtTemplate;
        /// <summary>
        /// Template types from KS2_BaseData for one ModuleName. Assigning null makes the next read
        /// query again, but lookUpTemplateType keeps the table it was given in InitData.
        /// </summary>
        public DataTable DtTemplate
        {
            get
            {
                if (_dtTemplate == null)
                {
                    _dtTemplate = Fgs.Agent.Generic.SelectTableDataByID("KS2_BaseData", "Code,Name", "ModuleName", "KS_TemplateType");

                }
                return _dtTemplate;
            }

            set { _dtTemplate = value; }
        }

        DataTable _dtEExpressType;
        /// <summary>
        /// All waybill types. This table is the lookup source for the waybill grid's ID column, and
        /// initEExpressDefault also uses it to seed one waybill row per type.
        /// </summary>
        public DataTable DtEExpressType
        {
            get
            {
                if (_dtEExpressType == null)
                {
                    _dtEExpressType = Fgs.Agent.Generic.GetTableData("KS2_ExpressEBillType");
                }
                return _dtEExpressType;
            }
        }

        DataTable _dtJDPromiseTimeType;
        /// <summary>
        /// Product codes are aliased to Code and Name so they match the DisplayMember and
        /// ValueMember that InitData sets on lueJDPromiseTimeType.
        /// </summary>
        public DataTable DtJDPromiseTimeType
        {
            get
            {
                if (_dtJDPromiseTimeType == null)
                {
                    _dtJDPromiseTimeType = Generic.GetTableData("KS2_LogisticsProductCode", "ProductCode AS Code, Description AS Name",
                        "AND ISNULL(ShutOut,0) = 0 AND LogisticsID = 'JD' "
                        ).Tables[0].Copy();
                    // Blank first row so the editor can be cleared back to an empty code.
                    DataRow nrow = _dtJDPromiseTimeType.NewRow();
                    nrow["Code"] = string.Empty;
                    nrow["Name"] = string.Empty;
                    _dtJDPromiseTimeType.Rows.InsertAt(nrow, 0);
                }
                return _dtJDPromiseTimeType;
            }

            set { _dtJDPromiseTimeType = value; }
        }

        /// <summary>
        /// Repository editors built once in InitData; ShowData attaches them to grid columns again
        /// after each DataSource assignment.
        /// </summary>
        RepositoryItemLookUpEdit lookUpPlatform;
        RepositoryItemLookUpEdit lookUpEExpressType;
        RepositoryItemLookUpEdit lookUpExpressType;
        RepositoryItemLookUpEdit lookUpTemplateType;

        /// <summary>
        /// Null until the first ShowData. After that the same DataSet instance is kept and refilled
        /// in place, because the editor bindings are attached to its main table only once.
        /// </summary>
        DataSet _DsMain = null;
        /// <summary>
        /// Table 0 holds the preset companies loaded in InitData. ShowMainInfo adds the platform
        /// and waybill preset tables on first use and treats Tables.Count == 1 as "not loaded yet".
        /// </summary>
        DataSet _DsLogisticsDefault = new DataSet();
        /// <summary>
        /// Wires the handlers that the designer does not attach; all data work is left to the Load
        /// handler.
        /// </summary>
        public frmLogistics()
        {
            InitializeComponent();

            btnFind.Click += new EventHandler(btnFind_Click);

            devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            devGridControl2.DataSourceChanged += new EventHandler(devGridControl2_DataSourceChanged);
            grid_ExpressEType.DataSourceChanged += new EventHandler(grid_ExpressEType_DataSourceChanged);
            gv_ExpressEType.KeyDown += new KeyEventHandler(Gv_ExpressEType_KeyDown);
            gv_ExpressEType.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(Gv_ExpressEType_FocusedRowChanged);
            gv_ExpressEType.DoubleClick += new EventHandler(Gv_ExpressEType_DoubleClick);

            gv_ExpressEType.MouseMove += new MouseEventHandler(gv_ExpressEType_MouseMove);

            this.Load += new EventHandler(frmLogistics_Load);
            devGridView1.MouseUp += new MouseEventHandler(devGridView1_MouseUp);
        }

        /// <summary>
        /// Double-clicking a CpCode cell opens the code picker, but only while editing, that is
        /// while SetControlStatus keeps btnFind disabled.
        /// </summary>
        private void Gv_ExpressEType_DoubleClick(object sender, EventArgs e)
        {
            if (!btnFind.Enabled)
            {
                if (gv_ExpressEType.FocusedColumn != null)
                {
                    string fieldName = gv_ExpressEType.FocusedColumn.FieldName;
                    DataRow focusRow = gv_ExpressEType.GetFocusedDataRow();
                    if (focusRow != null)
                    {
                        // The row's ID is its waybill type; it decides which default codes the
                        // picker offers.
                        int eExpressType = ConvertService.ConvertToInt(focusRow["ID"]);
                        if (fieldName == "CpCode")
                        {
                            ShowCpCodeSelect(focusRow, eExpressType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the row whose waybill type equals ExpressType.淘宝_菜鸟_1688 may edit ExpressType. Any
        /// other focused row has its value cleared and the column locked. The handler reads the
        /// focused row rather than the event args, so ShowData can call it with nulls.
        /// </summary>
        private void Gv_ExpressEType_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow focusRow = gv_ExpressEType.GetFocusedDataRow();
            if (focusRow != null)
            {
                int eExpressType = ConvertService.ConvertToInt(focusRow["ID"]);
                string cpCode = ConvertService.ConvertToString(focusRow["CpCode"]);

                if (eExpressType == (int)ExpressType.淘宝_菜鸟_1688)
                {
                    gv_ExpressEType.Columns["ExpressType"].OptionsColumn.AllowEdit = true;
                }
                else
                {
                    // This write marks the row modified. When ShowData calls the handler, the
                    // AcceptChanges that follows makes the write the baseline.
                    focusRow["ExpressType"] = "";
                    gv_ExpressEType.Columns["ExpressType"].OptionsColumn.AllowEdit = false;
                }

            }
        }

        /// <summary>
        /// Enter on a CpCode cell opens the same picker as a double-click, again only while
        /// editing.
        /// </summary>
        private void Gv_ExpressEType_KeyDown(object sender, KeyEventArgs e)
        {
            if (!btnFind.Enabled)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Negative handles are not data rows, so there is no DataRow to fill.
                    if (gv_ExpressEType.FocusedRowHandle < 0)
                    {
                        return;
                    }

                    // Marks the key as handled once a data row is focused, so Enter does not also
                    // trigger the grid's EnterMoveNextColumn move.
                    e.Handled = true;
                    DataRow focusRow = gv_ExpressEType.GetFocusedDataRow();
                    GridColumn focusedColumnEmployee = gv_ExpressEType.FocusedColumn;
                    if (focusedColumnEmployee != null)
                    {
                        int eExpressType = ConvertService.ConvertToInt(focusRow["ID"]);
                        if (focusedColumnEmployee.FieldName == "CpCode")
                        {
                            // Closes the in-cell editor before the dialog writes CpCode straight
                            // into the DataRow.
                            gv_ExpressEType.CloseEditor();
                            ShowCpCodeSelect(focusRow, eExpressType);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Filters the cached DtCpCode by waybill type and shows the matches in a selection dialog;
        /// on OK, only CpCode is copied into the given row. For example, eExpressType 3 gives
        /// RowFilter "EExpressType=3". Cancel leaves the row unchanged.
        /// </summary>
        private void ShowCpCodeSelect(DataRow dataRow, int eExpressType)
        {
            DataView dv1 = DtCpCode.DefaultView;
            // The filter is set on the shared DefaultView of the cached table, so it stays there
            // until the next call replaces it.
            dv1.RowFilter = "EExpressType=" + eExpressType.ToString();
            // ToTable copies only the filtered rows, so the dialog gets its own table.
            DataTable DT = dv1.ToTable();

            Torvoza.Controls.SelectForm sf = new Torvoza.Controls.SelectForm();
            sf.FilterFieldID = BILLID;
            sf.FilterTagID = "物流公司编号";
            sf.FilterValueID = "";
            sf.FilterTable = DT;
            sf.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称", "电子面单编号" };
            sf.FieldList = new string[] { BILLID, "LogisticsName", "CpCode" };
            if (sf.ShowDialog() == DialogResult.OK)
            {
                dataRow["CpCode"] = sf.DataRowReturn["CpCode"];
            }
        }

        /// <summary>
        /// Sets the Chinese captions for the platform-code columns each time that grid is rebound.
        /// </summary>
        private void devGridControl2_DataSourceChanged(object sender, EventArgs e)
        {
            IDictionary<string, string> dictChineseName = new Dictionary<string, string>();
            dictChineseName.Add("PlatformID", "电商平台");
            dictChineseName.Add("PlatformCode", "对应编码");
            DevGrid.SetCaption(gridView2, true, true, dictChineseName);
        }

        /// <summary>
        /// Sets the captions for the waybill grid each time it is rebound. The type column stays
        /// read-only because each row stands for one fixed waybill type.
        /// </summary>
        private void grid_ExpressEType_DataSourceChanged(object sender, EventArgs e)
        {
            IDictionary<string, string> dictChineseName = new Dictionary<string, string>();
            dictChineseName.Add("ID", "电子面单类型");
            dictChineseName.Add("CpCode", "电子面单编号");
            dictChineseName.Add("ExpressType", "电子面单业务类型");
            dictChineseName.Add("TemplateType", "面单模板类型");
            dictChineseName.Add("UseLocalDeliveryAddress", "取线下发货地址");
            DevGrid.SetCaption(gv_ExpressEType, true, true, dictChineseName);

            gv_ExpressEType.Columns["ID"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Order matters: the toolbar must exist before SetControlStatus uses it, and InitData must
        /// build the repository editors before ShowData attaches them to columns.
        /// </summary>
        private void frmLogistics_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ToolbarSetting();
                SetControlStatus(Torvoza.Controls.FormBill.EditStatus.见光);
                xtraTabControl1.SelectedTabPageIndex = 0;
                InitData();
                InitStatusBar();
                ShowData("");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the status bar through the toolbar manager, so ToolbarSetting must already have
        /// run.
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBarInformation(_BarManager, barStatus, false);
        }
        /// <summary>
        /// Loads preset companies and lookup tables, sets up the selection controls, lookup editors
        /// and printer list, and stops the base list grid from adding rows.
        /// </summary>
        private void InitData()
        {
            devGridView1.AllowAddRow = false;

            DataTable dtLogisticsDefault = Fgs.Agent.Generic.SelectTableDataByID("KS2_Logistics_Default", "*", "", "");
            if (dtLogisticsDefault != null)
            {
                // A copy goes into _DsLogisticsDefault for ShowMainInfo to search, while slcCode
                // is given the table as returned.
                _DsLogisticsDefault.Tables.Add(dtLogisticsDefault.Copy());
            }

            slcCode.DataSource = dtLogisticsDefault;
            slcCode.DisplayMember = BILLID;
            slcCode.ValueMember = BILLID;
            slcCode.FilterCaption = BILLID;
            slcCode.FieldCaptionList = new string[] { "快递公司编号", "快递公司名称", "联系人", "联系电话", "传真", "公司网址",
                "材料费", "菜鸟电子面单编号", "京东无界电子面单编号" };
            slcCode.FieldList = new string[] { BILLID, "LogisticsName", "Contact", "Phone", "Fax", "WebSite",
                "Materials", "CpCode", "JDCpCode" };

            slcCode.IsCheckValidated = false;
            // Choosing a code in slcCode's popup fills the form from the presets through
            // ShowMainInfo.
            slcCode.AfterButtonClick += new EventHandler<Torvoza.Controls.PopupFormResultEventArgs>(slcCode_AfterButtonClick);
            lookUpPlatform = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // DefaultView.ToTable makes a copy sorted by DisplayIndex, so the lookup lists
            // platforms in that order.
            DataTable dtPlatform = KS2_Customer.GetPlatform((int)GlobalObject.KingshopVersion).Result.Tables[0];
            dtPlatform.DefaultView.Sort = "DisplayIndex ASC"; //排序
            lookUpPlatform.DataSource = dtPlatform.DefaultView.ToTable();
            lookUpPlatform.DisplayMember = "PlatformName";
            lookUpPlatform.ValueMember = "ID";
            // Columns are hidden by position, leaving only column 1 visible. This depends on the
            // column order that GetPlatform returns.
            lookUpPlatform.PopulateColumns();
            lookUpPlatform.Columns[0].Visible = false;
            lookUpPlatform.Columns[2].Visible = false;
            lookUpPlatform.Columns[3].Visible = false;
            lookUpPlatform.Columns[4].Visible = false;
            lookUpPlatform.Columns[5].Visible = false;
            lookUpPlatform.ShowHeader = false;
            lookUpPlatform.NullText = "";
                // Reading InstalledPrinters goes through the Windows print spooler. If it fails,
                // the printers added before the failure stay in the list, and a message appears
                // only when the error text matches the RPC-unavailable text.
                try
                {
                    for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                    {
                        cmbPrinter.Properties.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i]);
                    }
                }
                catch (Exception err)
                {
                    if (err.Message.Contains("RPC 服务器不可用"))
                    {
                        BusinessCommon.ShowMessage("获取打印机列表失败，请检查服务名为[Print Spooler]的windows服务是否已启动!");
                    }
                }


            lueJDSFExpressType.Properties.DataSource = DtExpressTypeJDSF;
            lueJDSFExpressType.Properties.DisplayMember = "Description";
            lueJDSFExpressType.Properties.ValueMember = "ProductCode";
            lueJDSFExpressType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description"));
            lueJDSFExpressType.Properties.ShowHeader = false;
            lueJDSFExpressType.Properties.NullText = "";
            // Keeps the popup at least as wide as the editor, minus a small margin.
            lueJDSFExpressType.Properties.PopupFormMinSize = new Size(lueJDSFExpressType.Size.Width - 16, 0);

            // Lookup for the waybill type column: shows EExpressType and stores ID.
            lookUpEExpressType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            lookUpEExpressType.DataSource = DtEExpressType;
            lookUpEExpressType.DisplayMember = "EExpressType";
            lookUpEExpressType.ValueMember = "ID";
            lookUpEExpressType.ShowHeader = false;
            lookUpEExpressType.NullText = "";

            // Lookup for the ExpressType column, backed by DtExpressTypeJD with its blank first
            // row; only Explain is shown.
            lookUpExpressType = new RepositoryItemLookUpEdit();
            lookUpExpressType.DataSource = DtExpressTypeJD;
            lookUpExpressType.DisplayMember = "Explain";
            lookUpExpressType.ValueMember = "ID";
            lookUpExpressType.PopulateColumns();
            lookUpExpressType.Columns["ID"].Visible = false;
            lookUpExpressType.ShowHeader = false;
            lookUpExpressType.NullText = "";

            // Lookup for the TemplateType column: shows Name and stores Code.
            lookUpTemplateType = new RepositoryItemLookUpEdit();
            lookUpTemplateType.DataSource = DtTemplate;
            lookUpTemplateType.DisplayMember = "Name";
            lookUpTemplateType.ValueMember = "Code";
            lookUpTemplateType.PopulateColumns();
            lookUpTemplateType.Columns["Code"].Visible = false;
            lookUpTemplateType.ShowHeader = false;
            lookUpTemplateType.NullText = "";


            lueJDPromiseTimeType.Properties.DataSource = DtJDPromiseTimeType;
            lueJDPromiseTimeType.Properties.DisplayMember = "Name";
            lueJDPromiseTimeType.Properties.ValueMember = "Code";
            lueJDPromiseTimeType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            lueJDPromiseTimeType.Properties.ShowHeader = false;
            lueJDPromiseTimeType.Properties.NullText = "";

            // Builds a composite ID of the form "LogisticsID/ProductCode", for example "ABC/P1".
            // The "/" matches the Separator set on sltProductCode, and ToolbarSave_Click splits
            // the value back into its two parts.
            DataTable dt = Generic.GetTableData("KS2_LogisticsProductCode", "[LogisticsID] + '/' + [ProductCode] AS [ID], [LogisticsID],[ProductCode],[Description]",
                "AND ISNULL(ShutOut,0) = 0"
                ).Tables[0].Copy();
            sltProductCode.DataSource = dt;
            sltProductCode.DisplayMember = "Description";
            sltProductCode.ValueMember = "ID";
            sltProductCode.FilterCaption = "快递类型";
            sltProductCode.FieldCaptionList = new string[] { "快递", "产品编码", "描述" };
            sltProductCode.FieldList = new string[] { BILLID, "ProductCode", "Description" };

            txtName_TextChanged(null, null);
        }

        /// <summary>
        /// In EditStatus.见光, the detail editors are disabled, both grids are read-only, and the
        /// list and Find button are enabled. EditStatus.新增 and EditStatus.修改 do the reverse. They
        /// differ only in slcCode's picker button, which is enabled only in 新增 because the code is
        /// the key of an existing record. The toolbar state is updated before CurrentEditStatus is
        /// stored.
        /// </summary>
        private void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            Control[] IgnoredControls = new Control[] { btnFind, devGridControl1, logisticsFilter1, devGridControl2 };
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.见光:
                    GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, false, IgnoredControls);
                    devGridControl1.Enabled = true;
                    btnFind.Enabled = true;
                    gridView2.OptionsBehavior.Editable = false;
                    gv_ExpressEType.OptionsBehavior.Editable = false;
                    slcCode.Properties.Buttons[0].Enabled = false;
                    sltProductCode.Properties.ReadOnly = true;
                    sltProductCode.Properties.Buttons[0].Enabled = false;
                    // The cmdDisabled item, which ToolbarSetting relabels as the enable command,
                    // can be used only while browsing.
                    this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDisabled).Enabled = true;
                    break;
                case Torvoza.Controls.FormBill.EditStatus.新增:
                    GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, true, IgnoredControls);
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    gridView2.OptionsBehavior.Editable = true;
                    gv_ExpressEType.OptionsBehavior.Editable = true;
                    slcCode.Properties.Buttons[0].Enabled = true;
                    sltProductCode.Properties.ReadOnly = false;
                    sltProductCode.Properties.Buttons[0].Enabled = true;
                    this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDisabled).Enabled = false;
                    break;
                case Torvoza.Controls.FormBill.EditStatus.修改:
                    GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, true, IgnoredControls);
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    gridView2.OptionsBehavior.Editable = true;
                    gv_ExpressEType.OptionsBehavior.Editable = true;
                    slcCode.Properties.Buttons[0].Enabled = false;
                    sltProductCode.Properties.ReadOnly = false;
                    sltProductCode.Properties.Buttons[0].Enabled = true;
                    this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDisabled).Enabled = false;
                    break;
                default:
                    break;
            }
            _BarManager.SetBarItemStatus(currentEditStatus);
            this.CurrentEditStatus = currentEditStatus;
        }
        /// <summary>
        /// Builds the toolbar, applies access rights for KS_Logistics, wires the Save, Cancel, New,
        /// Modify and Delete commands, and hides Exit and Print. It then relabels the cmdDisabled
        /// and cmdCopy items as enable and disable commands, each inserted through
        /// InsertToolBarItem with cmdSetPrint.
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new Controls.ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarNormal2();
            // Access rights are applied before the click handlers are attached.
            Eip.AccessRightManager.SetAccessRight(_BarManager, "KS_Logistics");
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdSave).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdCancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdNew).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdModify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDelete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdExit).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdPrint).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            _BarManager.InsertToolBarItem(Torvoza.Controls.ToolbarItems.cmdSetPrint, Torvoza.Controls.ToolbarItems.cmdDisabled);
            // cmdDisabled now starts the shut-out-to-0 path, in ToolbarOther1_Click.
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDisabled).Caption = "启用";
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDisabled).Glyph = this.imageList1.Images["btnOther1"];
            BarItem barItem = _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDisabled);
            if (barItem != null)
            {
                barItem.Links[0].BeginGroup = true;
            }
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdDisabled).ItemClick += new ItemClickEventHandler(ToolbarOther1_Click);
            _BarManager.InsertToolBarItem(Torvoza.Controls.ToolbarItems.cmdSetPrint, Torvoza.Controls.ToolbarItems.cmdCopy);
            // cmdCopy now starts the shut-out-to-1 path, in ToolbarOther2_Click.
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdCopy).Caption = "停用";
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdCopy).Glyph = this.imageList1.Images["btnOther2"];
            _BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdCopy).ItemClick += new ItemClickEventHandler(ToolbarOther2_Click);
            PopupMenu pmMenu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.cmdPrint)).DropDownControl;
        }


        /// <summary>
        /// Sets captions and column styles for the list grid each time a search rebinds it.
        /// </summary>
        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> dictChineseName = GetMainTableCellName();
            //遍历设置标题文字和表格列样式,参数可调整
            DevGrid.SetCaption(devGridView1, true, true, dictChineseName);
        }

        /// <summary>
        /// Maps list-grid columns to captions. The Select column is the tick box read by
        /// GetSelectRow and set by the popup-menu handlers.
        /// </summary>
        private Dictionary<string, string> GetMainTableCellName()
        {
            Dictionary<string, string> dictChineseName = new Dictionary<string, string>();
            dictChineseName.Add("Select", "选择");
            dictChineseName.Add(BILLID, "快递公司编号");
            dictChineseName.Add("LogisticsName", "快递公司名称");
            dictChineseName.Add("Contact", "联系人");
            dictChineseName.Add("Phone", "联系电话");
            dictChineseName.Add("Fax", "传真");
            dictChineseName.Add("WebSite", "公司网址");
            dictChineseName.Add("Materials", "材料费");
            dictChineseName.Add("Printer", "默认打印机");
            dictChineseName.Add("ShutOut", "停用");
            return dictChineseName;
        }

        /// <summary>
        /// Any change of focus in the list reloads the detail for the newly focused company.
        /// </summary>
        void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }


        /// <summary>
        /// A right-click anywhere except the column header panel opens the select-all, invert and
        /// clear menu at the cursor.
        /// </summary>
        void devGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = ((GridView)sender).CalcHitInfo(e.Location);
            if (!hitInfo.InColumnPanel)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (!this.DesignMode)
                        popupMenu2.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Binds the editors to the main table. Adding a second binding to the same property
        /// throws, so this runs only when ShowData first creates _DsMain. The product-code editor
        /// keeps its composite ID and its description in two columns.
        /// </summary>
        void SetDataBinding()
        {
            DataTable dt = _DsMain.Tables[MAINTABLE];
            slcCode.DataBindings.Add("Value", dt, BILLID);
            txtName.DataBindings.Add("EditValue", dt, "LogisticsName");
            txtContact.DataBindings.Add("EditValue", dt, "Contact");
            txtPhone.DataBindings.Add("EditValue", dt, "Phone");
            txtFax.DataBindings.Add("EditValue", dt, "Fax");
            txtWebSite.DataBindings.Add("EditValue", dt, "WebSite");
            txtMaterials.DataBindings.Add("EditValue", dt, "Materials");
            cmbPrinter.DataBindings.Add("EditValue", dt, "printer");
            lueJDSFExpressType.DataBindings.Add("EditValue", dt, "JDSFType");
            chkShutOut.DataBindings.Add("EditValue", dt, "ShutOut");
            lueJDPromiseTimeType.DataBindings.Add("EditValue", dt, "JDExpressType");
            sltProductCode.DataBindings.Add("Value", dt, "ProductCodeID");
            sltProductCode.DataBindings.Add("Display", dt, "ProductDescription");
        }

        /// <summary>
        /// Loads one company, by the id given or else by the focused list row, into _DsMain. On
        /// first use it copies the whole DataSet, binds the editors and makes two waybill columns
        /// object-typed. On later calls it copies values into the existing tables so the bindings
        /// stay valid. It then attaches the grids and lookups and accepts all changes, so the
        /// loaded values become the baseline for Cancel.
        /// </summary>
        void ShowData(string id)
        {
            string LogisticsID = "";
            lastCode = string.Empty;
            if (!string.IsNullOrEmpty(id))
            {
                LogisticsID = id;
            }
            else
            {
                // With no rows or no focused row, the id stays "" and an empty load is requested.
                if (this.devGridView1.RowCount > 0 && this.devGridView1.FocusedRowHandle > -1)
                {
                    LogisticsID = ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()[BILLID]);
                }
            }
            // Tables are read by position: 0 is the main row, 1 the platform codes, 2 the waybill
            // rows.
            DataSet ds = KS2_Logistics.SelectByID(LogisticsID);
            ds.Tables[0].TableName = MAINTABLE;
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = ds.Copy();
                SetDataBinding();

                //ExpressType,TemplateType
                DataTable dt = _DsMain.Tables["KS2_LogisticsEExpressAdd"];
                // The ExpressType and TemplateType columns are replaced with object-typed copies.
                // They can then hold whatever the lookups or the focused-row handler write,
                // including "", and ToolbarSave_Click converts them back to string and int before
                // saving.
                dt.Columns.Add("ExpressType1", typeof(object));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["ExpressType1"] = dr["ExpressType"];
                    // A null or blank UseLocalDeliveryAddress is stored as 0.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["UseLocalDeliveryAddress"])))
                        dr["UseLocalDeliveryAddress"] = 0;
                }

                dt.Columns.Remove(dt.Columns["ExpressType"]);
                dt.Columns["ExpressType1"].ColumnName = "ExpressType";

                dt.Columns.Add("TemplateType1", typeof(object));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["TemplateType1"] = dr["TemplateType"];
                }
                dt.Columns.Remove(dt.Columns["TemplateType"]);
                dt.Columns["TemplateType1"].ColumnName = "TemplateType";

                // Accepting here keeps the column rebuild from appearing as a pending edit.
                dt.AcceptChanges();
            }
            else
            {
                // If the load returns no main row, everything in _DsMain is left as it was,
                // including the child rows.
                if (ds.Tables[MAINTABLE].Rows.Count > 0)
                {
                    // A prior New or clear can leave the main table empty, so a row is created
                    // before copying into it.
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }

                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);

                    // Platform rows are rebuilt by copying only four named columns into the
                    // existing table; any other columns keep their default values.
                    _DsMain.Tables[1].Clear();
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        DataRow drnew = _DsMain.Tables[1].NewRow();
                        drnew[BILLID] = ds.Tables[1].Rows[i][BILLID];
                        drnew["PlatformID"] = ds.Tables[1].Rows[i]["PlatformID"];
                        drnew["PlatformCode"] = ds.Tables[1].Rows[i]["PlatformCode"];
                        drnew["System"] = ds.Tables[1].Rows[i]["System"];
                        _DsMain.Tables[1].Rows.Add(drnew);
                    }

                    // Waybill rows are rebuilt the same way, again with blank
                    // UseLocalDeliveryAddress values turned into 0.
                    _DsMain.Tables[2].Clear();
                    for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                    {
                        DataRow drnew = _DsMain.Tables[2].NewRow();
                        drnew["ID"] = ds.Tables[2].Rows[i]["ID"];
                        drnew[BILLID] = ds.Tables[2].Rows[i][BILLID];
                        drnew["CpCode"] = ds.Tables[2].Rows[i]["CpCode"];
                        drnew["ExpressType"] = ds.Tables[2].Rows[i]["ExpressType"];
                        drnew["TemplateType"] = ds.Tables[2].Rows[i]["TemplateType"];
                        if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(ds.Tables[2].Rows[i]["UseLocalDeliveryAddress"])))
                            drnew["UseLocalDeliveryAddress"] = 0;
                        else
                            drnew["UseLocalDeliveryAddress"] = ds.Tables[2].Rows[i]["UseLocalDeliveryAddress"];

                        _DsMain.Tables[2].Rows.Add(drnew);
                    }
                }
            }
            ShowOperatInfo();
            // The grids are rebound after the data is in place, so their DataSourceChanged
            // handlers set captions before the editors below are attached.
            devGridControl2.DataSource = _DsMain.Tables[1];
            gridView2.Columns["PlatformID"].ColumnEdit = lookUpPlatform;
            grid_ExpressEType.DataSource = _DsMain.Tables[2];
            gv_ExpressEType.Columns["ID"].ColumnEdit = lookUpEExpressType;
            gv_ExpressEType.Columns["ExpressType"].ColumnEdit = lookUpExpressType;
            gv_ExpressEType.Columns["TemplateType"].ColumnEdit = lookUpTemplateType;
            gv_ExpressEType.BestFitColumns();
            // The platform popup is made at least as wide as its column.
            lookUpPlatform.PopupFormMinSize = new Size(gridView2.Columns["PlatformID"].Width, 0);
            // Applies the ExpressType lock for whichever waybill row is now focused.
            Gv_ExpressEType_FocusedRowChanged(null, null);

            _BarManager.SetBarItemStatus(CurrentEditStatus);

            // Marks all three tables unchanged, so Cancel's RejectChanges returns to this loaded
            // state.
            _DsMain.AcceptChanges();
            txtName_TextChanged(null, null);
        }

        /// <summary>
        /// Rejects an empty code, then an empty name, then, except in EditStatus.修改, a code that
        /// KS2_Logistics.IsExistsCode reports as taken. The first failure focuses its editor and
        /// returns false. An empty material cost becomes "0", but only when every check passes.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (string.IsNullOrEmpty(slcCode.Text))
            {
                BusinessCommon.ShowMessage("快递公司编号不能为空");
                slcCode.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                BusinessCommon.ShowMessage("快递公司名称不能为空");
                txtName.Focus();
                return false;
            }
            else if (CurrentEditStatus != Torvoza.Controls.FormBill.EditStatus.修改)
            {
                // The duplicate check is skipped in 修改 because the code of an existing record is
                // locked and already present.
                if (KS2_Logistics.IsExistsCode(slcCode.Text))
                {
                    BusinessCommon.ShowMessage("快递公司编号已经存在");
                    slcCode.Focus();
                    return false;
                }
            }
            if (string.IsNullOrEmpty(txtMaterials.Text))
            {
                txtMaterials.Text = "0";
            }
            return true;
        }

        /// <summary>
        /// Validates the input, pushes grid and editor values into _DsMain, splits the product
        /// code, fixes up the platform and waybill tables, and calls KS2_Logistics.Save. On success
        /// it updates the list, returns to browsing and logs the save; on failure it shows the
        /// server message and stays in edit mode.
        /// </summary>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any open in-cell edits to both grids' DataTables before validating and
            // copying.
            gridView2.PostEditor();
            gridView2.UpdateCurrentRow();
            gv_ExpressEType.PostEditor();
            gv_ExpressEType.UpdateCurrentRow();

            if (!CheckBeforeSave())
            {
                return;
            }
            // Pushes the bound editor values into the main row before fields are read from it.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
            bool IsModi = false;
            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.修改)
            {
                IsModi = true;
                BusinessCommon.SetModi_OperatorAndDate(dr);
            }
            // Example: ProductCodeID "ABC/P1" gives ProductCodeBelongLogisticsID "ABC" and
            // ProductCode "P1". A value with no slash goes whole into ProductCode. With a split
            // limit of 2, "A/B/C" gives "A" and "B/C". An empty ID leaves both fields empty.
            dr["ProductCode"] = string.Empty;
            dr["ProductCodeBelongLogisticsID"] = string.Empty;
            string productCodeID = ConvertService.ConvertToString(dr["ProductCodeID"]);
            if(!string.IsNullOrWhiteSpace(productCodeID))
            {
                dr["ProductCode"] =productCodeID;
                string[] idParts = productCodeID.Split(new char[] { '/' },2 );
                if(idParts.Length>1)
                {
                    dr["ProductCodeBelongLogisticsID"] = idParts[0];
                    dr["ProductCode"] = idParts[1];
                }
            }
            // All rows are marked Unchanged here, so a later Cancel's RejectChanges returns to
            // these values rather than to the ones first loaded.
            _DsMain.AcceptChanges();

            // Stamps the current code only on platform rows that have both a platform and a code;
            // for a new company, incomplete rows keep their empty LogisticsID.
            foreach (DataRow dr3 in _DsMain.Tables[1].Rows)
            {
                if (dr3["PlatformCode"].ToString() != "" && dr3["PlatformID"].ToString() != "")
                    dr3[BILLID] = slcCode.Text;
            }

            // Rows whose LogisticsID is still empty or null, such as the blank row added by
            // AddNewRow, are dropped before saving.
            DataRow[] drs3 = _DsMain.Tables[1].Select("LogisticsID='' OR LogisticsID is null");

            for (int i = 0; i < drs3.Length; i++)
            {
                _DsMain.Tables[1].Rows.Remove(drs3[i]);
            }

            //ExpressType,TemplateType

            DataTable dt = _DsMain.Tables["KS2_LogisticsEExpressAdd"];
            // The waybill columns are retyped for saving: ExpressType to string with at most 20
            // characters, TemplateType to int. Each value is copied across before the old column
            // is removed.
            dt.Columns.Add("ExpressType1", typeof(string));
            dt.Columns["ExpressType1"].MaxLength = 20;
            foreach (DataRow dr1 in dt.Rows)
            {
                dr1["ExpressType1"] = dr1["ExpressType"];
            }

            dt.Columns.Remove(dt.Columns["ExpressType"]);
            dt.Columns["ExpressType1"].ColumnName = "ExpressType";

            dt.Columns.Add("TemplateType1", typeof(int));
            foreach (DataRow dr1 in dt.Rows)
            {
                dr1["TemplateType1"] = dr1["TemplateType"];
            }
            dt.Columns.Remove(dt.Columns["TemplateType"]);
            dt.Columns["TemplateType1"].ColumnName = "TemplateType";

            dt.AcceptChanges();
            try
            {
                // On error, only the text after "System.Exception:" is shown. For example,
                // "...System.Exception: duplicate" shows " duplicate", and a message with no such
                // part shows empty text.
                KS2_Logistics.Save(_DsMain, IsModi, slcCode.Text, GlobalObject.UserID);
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(Regex.Match(ex.Message, "(?<=System.Exception:).*").Value ?? "");
                return;
            }

            if (CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.新增)
            {
                // In 新增, a row built from the editor texts is added to the list source, and the
                // record is then reloaded by its new code.
                DataTable dtShow2 = BusinessCommon.BillListAddNewRow(DataSource, slcCode.Text, BILLID, typeof(KS2_Logistics),
                    new string[] { BILLID, "LogisticsName", "Contact", "Phone", "Fax", "WebSite", "Materials", "Printer" },
                    new object[] { slcCode.Text, txtName.Text, txtContact.Text, txtPhone.Text, txtFax.Text, txtWebSite.Text, txtMaterials.Text, cmbPrinter.Text });
                if (dtShow2 != null)
                    DataSource = dtShow2;
                ShowData(slcCode.Text);
            }
            // After a modify, the status bar is refreshed with the operator and date set by
            // SetModi_OperatorAndDate.
            if (IsModi)
            {
                ShowOperatInfo();
            }

            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.见光);
            BusinessCommon.RecordOperateLogData((short)OperateType.操作, FileName, ModuleName, "保存（新增修改）", slcCode.Text.Trim(), "");
        }

        private void ShowOperatInfo()
        {
            BusinessCommon.BillShowOperatInfoInformation(_BarManager, _DsMain.Tables[MAINTABLE], CurrentEditStatus);
        }

        /// <summary>
        /// After a confirmation whose default is No, deletes the company whose code is in slcCode,
        /// logs the delete, removes its list row and reloads from whichever row is now focused.
        /// </summary>
        private void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("是否确定删除？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                KS2_Logistics.DeleteByID(slcCode.Text, GlobalObject.UserID);
                BusinessCommon.RecordOperateLogData((short)OperateType.操作, FileName, ModuleName, "删除", slcCode.Text.Trim(), "");
                BusinessCommon.DeleteListRow(devGridView1, BILLID, slcCode.Text);
                ShowData("");//重新定位
            }
        }

        /// <summary>
        /// Starts a new record: switches to the detail tab, replaces the main row with one blank
        /// row, resets the platform rows to a single new row, and seeds one waybill row per type.
        /// It then opens slcCode's picker, whose choice fills the presets through ShowMainInfo.
        /// </summary>
        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If nothing has loaded yet, ShowData creates _DsMain and its bindings, which the
            // lines below need.
            if (_DsMain == null)
            {
                ShowData("");
            }
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.新增);
            xtraTabControl1.SelectedTabPageIndex = 1;
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(dr);
            slcCode.Focus();
            slcCode.Properties.ReadOnly = false;
            _DsMain.Tables[1].Rows.Clear();
            gridView2.AddNewRow();

            _DsMain.Tables[2].Rows.Clear();
            //EExpress
            initEExpressDefault(_DsMain.Tables[2]);

            ShowOperatInfo();
            this.slcCode.ShowDialog();
        }

        /// <summary>
        /// Clears the table, then adds one row for each waybill type with an ID above 0. For
        /// example, types 0, 1 and 2 give rows 1 and 2. Each row is stamped with slcCode's trimmed
        /// text at the moment of the call.
        /// </summary>
        private void initEExpressDefault(DataTable dtTable)
        {
            dtTable.Rows.Clear();
            foreach (DataRow dr in DtEExpressType.Rows)
            {
                int id = ConvertService.ConvertToInt(dr["ID"]);
                if (id > 0)
                {
                    DataRow dr1 = dtTable.NewRow();
                    dr1["ID"] = id;
                    dr1[BILLID] = slcCode.Text.Trim();
                    dtTable.Rows.Add(dr1);
                }
            }
        }

        /// <summary>
        /// Enters edit mode on the detail tab with the code locked. A blank platform row is added
        /// if there are none, and when the main row's System flag is set, the main fields are made
        /// read-only as well.
        /// </summary>
        private void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPageIndex = 1;
            CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.修改;
            SetControlStatus(Torvoza.Controls.FormBill.EditStatus.修改);

            slcCode.Focus();
            slcCode.Properties.ReadOnly = true;
            if (gridView2.RowCount == 0)
            {
                gridView2.AddNewRow();
            }
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                // System is set on records that ShowMainInfo filled from the presets.
                bool IsSystem = ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["System"]);

                if (IsSystem)
                {
                    SetMainInfoReadOnly(true);
                }
            }
            txtName_TextChanged(null, null);
            ShowOperatInfo();
        }
        /// <summary>
        /// After confirmation, returns to browsing, rolls _DsMain back to its last accepted state
        /// and reloads from the focused list row.
        /// </summary>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                SetControlStatus(Torvoza.Controls.FormBill.EditStatus.见光);
                _DsMain.RejectChanges();
                ShowData("");
            }
        }

        /// <summary>
        /// Enables the ticked list rows, or, on the detail tab, the current record, by setting
        /// ShutOut to 0.
        /// </summary>
        private void ToolbarOther1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认【启用】", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                //勾选表格的行 或当前详情
                //获取选中行
                DataRow[] drs = GetSelectRow();
                if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                {
                    // Example: code ABC gives "LogisticsID='ABC'" on the main table, which holds
                    // at most the one loaded record.
                    drs = _DsMain.Tables[0].Select(string.Format("LogisticsID='{0}'", slcCode.Text));
                }
                SetShutOut(drs, "0");
            }
        }

        /// <summary>
        /// Mirror of ToolbarOther1_Click that sets ShutOut to 1 for the same choice of rows.
        /// </summary>
        private void ToolbarOther2_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认【停用】", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DataRow[] drs = GetSelectRow();
                if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                {
                    drs = _DsMain.Tables[0].Select(string.Format("LogisticsID='{0}'", slcCode.Text));
                }
                SetShutOut(drs, "1");
            }
        }

        /// <summary>
        /// Builds a filter DataSet from the filter control, runs the search and hands table 0 to
        /// the base form's list source.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            DataSet dsFilter = logisticsFilter1.GetFilter();
            DataSet ds = KS2_Logistics.Find(dsFilter);
            this.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// While editing, gridView2 becomes read-only when focus is on a row flagged System and
        /// editable again on any other row; in browse state this handler changes nothing.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0 && CurrentEditStatus != Torvoza.Controls.FormBill.EditStatus.见光)
            {
                DataRow dr = gridView2.GetDataRow(e.FocusedRowHandle);
                if (ConvertService.ConvertToBool(dr["System"]))
                {
                    gridView2.OptionsBehavior.Editable = false;
                }
                else
                {
                    gridView2.OptionsBehavior.Editable = true;

                }
            }
        }

        void slcCode_AfterButtonClick(object sender, Torvoza.Controls.PopupFormResultEventArgs e)
        {
            ShowMainInfo();
        }

        /// <summary>
        /// Reloads presets only when the trimmed code differs from the last one handled, so tabbing
        /// through the field does not refill the editors.
        /// </summary>
        private void slcCode_Leave(object sender, EventArgs e)
        {
            if (slcCode.Text.Trim() == lastCode)
            {
                return;
            }
            else
                ShowMainInfo();
        }

        /// <summary>
        /// Toggles read-only on the code, name, contact, phone, fax, website and material editors;
        /// the printer, shut-out and lookup editors are not affected.
        /// </summary>
        private void SetMainInfoReadOnly(bool isReadOnly)
        {
            slcCode.ReadOnly = isReadOnly;
            txtContact.ReadOnly = isReadOnly;
            txtFax.ReadOnly = isReadOnly;
            txtMaterials.ReadOnly = isReadOnly;
            txtName.ReadOnly = isReadOnly;
            txtPhone.ReadOnly = isReadOnly;
            txtWebSite.ReadOnly = isReadOnly;
        }

        /// <summary>
        /// Runs only in 新增. It looks up the typed code among the preset companies and, if found,
        /// fills the contact fields, flags the record as System, and replaces the platform rows and
        /// waybill codes with the presets for that code. It records the code in lastCode even when
        /// no preset matches.
        /// </summary>
        private void ShowMainInfo()
        {
            if (CurrentEditStatus != Torvoza.Controls.FormBill.EditStatus.新增)
            {
                return;
            }
            if (slcCode.Text.Length > 0)
            {
                string id = slcCode.Text.Trim();
                DataRow[] drs = _DsLogisticsDefault.Tables[0].Select(string.Format("LogisticsID = '{0}'", id));
                if (drs.Length > 0)
                {
                    txtContact.EditValue = ConvertService.ConvertToString(drs[0]["Contact"]);
                    txtFax.EditValue = ConvertService.ConvertToString(drs[0]["Fax"]);
                    txtMaterials.EditValue = ConvertService.ConvertToString(drs[0]["Materials"]);
                    txtName.EditValue = ConvertService.ConvertToString(drs[0]["LogisticsName"]);
                    txtPhone.EditValue = ConvertService.ConvertToString(drs[0]["Phone"]);
                    txtWebSite.EditValue = ConvertService.ConvertToString(drs[0]["WebSite"]);
                    // EndCurrentEdit pushes the filled editor values into the bound row before
                    // System is set on it.
                    this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
                    _DsMain.Tables[MAINTABLE].Rows[0]["System"] = 1;
                    // With only table 0 present, the platform and waybill preset tables have not
                    // been loaded yet; they are fetched once and then kept.
                    if (_DsLogisticsDefault.Tables.Count == 1)
                    {
                        DataTable dtDefault = Fgs.Agent.Generic.SelectTableDataByID("KS2_LogisticsAdd_Default", "*", "", "");
                        if (dtDefault != null)
                        {
                            _DsLogisticsDefault.Tables.Add(dtDefault.Copy());
                        }
                        DataTable dtDefaultPE = Fgs.Agent.Generic.SelectTableDataByID("KS2_LogisticsEExpressAdd_Default", "*", "", "");
                        dtDefaultPE.TableName = "KS2_LogisticsEExpressAdd_Default";
                        if (dtDefault != null)
                        {
                            _DsLogisticsDefault.Tables.Add(dtDefaultPE.Copy());
                        }
                    }
                    // If the preset platform table has any rows at all, the current platform rows
                    // are cleared, even when none of the presets match this code.
                    if (_DsLogisticsDefault.Tables.Count > 1 && _DsLogisticsDefault.Tables[1].Rows.Count > 0)
                    {
                        _DsMain.Tables[1].Rows.Clear();
                        DataRow[] drsDefaultNew = _DsLogisticsDefault.Tables[1].Select(string.Format("LogisticsID = '{0}'", id));
                        foreach (DataRow drDefault in drsDefaultNew)
                        {
                            DataRow dr = _DsMain.Tables[1].NewRow();
                            dr[BILLID] = id;
                            dr["PlatformID"] = drDefault["PlatformID"];
                            dr["PlatformCode"] = drDefault["PlatformCode"];
                            // The System flag makes gridView2_FocusedRowChanged lock these preset
                            // rows while editing.
                            dr["System"] = 1;
                            _DsMain.Tables[1].Rows.Add(dr);
                        }
                    }
                    if(_DsLogisticsDefault.Tables.Contains("KS2_LogisticsEExpressAdd_Default"))
                    {
                        //复制
                        foreach (DataRow dr in _DsMain.Tables["KS2_LogisticsEExpressAdd"].Rows)
                        {
                            string typeId = ConvertService.ConvertToString(dr["ID"]);
                            // Example: id "ABC" and type "2" give "LogisticsID='ABC' AND
                            // EExpressType='2' "; the first match supplies CpCode and ExpressType.
                            DataRow[] defaultRows=_DsLogisticsDefault.Tables["KS2_LogisticsEExpressAdd_Default"].Select(
                                string.Format("LogisticsID='{0}' AND EExpressType='{1}' ", id,typeId));
                            if(defaultRows.Length>0)
                            {
                                dr["CpCode"] = defaultRows[0]["CpCode"];
                                dr["ExpressType"] = defaultRows[0]["ExpressType"];
                            }
                        }
                    }
                }
                lastCode = slcCode.Text.Trim();
            }
        }

        /// <summary>
        /// Pressing Down on the last platform row appends a new row; this handler does not check
        /// the edit status itself.
        /// </summary>
        private void gridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (gridView2.FocusedRowHandle >= 0 && gridView2.FocusedRowHandle == gridView2.RowCount - 1)
                {
                    gridView2.AddNewRow();
                }
            }
        }

        /// <summary>
        /// Commits pending tick-box edits, then returns the list rows whose Select is 1.
        /// </summary>
        private DataRow[] GetSelectRow()
        {
            devGridView1.PostEditor();
            devGridView1.UpdateCurrentRow();
            DataTable dtTemp = (DataTable)devGridControl1.DataSource;
            return dtTemp.Select("Select = 1");
        }

        /// <summary>
        /// Shows a message when no rows are given. Otherwise each row is updated in the database
        /// with its own call, and the bool form of the flag is copied into the row so the list
        /// shows it without a reload, for example "1" as true.
        /// </summary>
        private void SetShutOut(DataRow[] drs, string isShutOut)
        {
            if (drs.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择要操作的行");
            }
            else
            {
                foreach (DataRow dr in drs)
                {
                    string id = ConvertService.ConvertToString(dr[BILLID]);
                    KS2_Commons.UpdateTableColumnValue(MAINTABLE, BILLID, id, "ShutOut", isShutOut);
                    dr["ShutOut"] = ConvertService.ConvertToBool(isShutOut);
                }
            }
        }

        /// <summary>
        /// Ticks every row handle from 0 to RowCount - 1 after committing the open editor.
        /// </summary>
        private void btnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            devGridView1.CloseEditor();
            devGridView1.UpdateCurrentRow();
            for (int i = 0; i < devGridView1.RowCount; i++)
            {
                DataRow dr = devGridView1.GetDataRow(i);
                dr["Select"] = 1;
            }

        }

        /// <summary>
        /// Flips each row's tick; a null or unreadable value converts to false and so becomes
        /// ticked.
        /// </summary>
        private void btnSelectReverse_ItemClick(object sender, ItemClickEventArgs e)
        {
            devGridView1.CloseEditor();
            devGridView1.UpdateCurrentRow();
            for (int i = 0; i < devGridView1.RowCount; i++)
            {
                DataRow dr = devGridView1.GetDataRow(i);
                dr["Select"] = !ConvertService.ConvertToBool(dr["Select"]);
            }
        }

        /// <summary>
        /// Clears every tick in the list view.
        /// </summary>
        private void btnSelectCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            devGridView1.CloseEditor();
            devGridView1.UpdateCurrentRow();
            for (int i = 0; i < devGridView1.RowCount; i++)
            {
                DataRow dr = devGridView1.GetDataRow(i);
                dr["Select"] = 0;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a hint at the pointer, offset by 10 pixels, while it is over the
        /// UseLocalDeliveryAddress column and a column is focused; otherwise clears all hints from
        /// the shared ToolTip.
        /// </summary>
        private void gv_ExpressEType_MouseMove(object sender,MouseEventArgs e)
        {
            if (sender is GridView)
            {
                GridView view = sender as GridView;
                GridHitInfo hi = view.CalcHitInfo(e.Location);
                bool toClearTips = true;
                if (gv_ExpressEType.FocusedColumn != null)
                {
                    if (hi.InColumn)
                    {
                        GridColumn col = hi.Column;
                        // The field name is compared without regard to case.
                        if (col.FieldName.Equals("UseLocalDeliveryAddress", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _toolTip.Show("仅直营类型快递支持(淘宝菜鸟、京东无界、抖音)", grid_ExpressEType, e.X+10, e.Y+10);
                            toClearTips = false;
                        }
                    }
                    
                }
                if (toClearTips)
                    _toolTip.RemoveAll();
            }
            
        }
    }
}
