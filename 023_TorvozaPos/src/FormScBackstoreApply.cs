/*
 * Edits bills made of one header row, goods lines and size lines, using a list of bills on one tab
 * page and the selected bill on the other (tab index 1). Moving the list focus calls ShowData,
 * which loads the bill by ID into _DsMain; the header controls are bound once to its main table,
 * and the goods and size grids show its other two tables. The toolbar handlers switch
 * CurrentEditStatus between NoEdit, Add and Edit, and SetControlStatus locks either the detail
 * controls or the list to match, so a bill being edited cannot be replaced by a list click. The
 * Load handler builds the toolbar before its first SetControlStatus call, because that call uses
 * _BarManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Windows;
using Torvoza.Controls;
using Regent.Generic;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Eip.BillExchange;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using MessageManager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.ReportManager;
using VersionMode = Torvoza.Common.VersionMode;

namespace Torvoza.Pos
{
    /// <summary>
    /// <para>描 述：维修退仓申请</para>
    /// </summary>
    public partial class FormScBackstoreApply : FormBillNormal
    {
        // ToolBar管理类
        private ToolbarManager _BarManager = null;
        // 界面语言ID，菜单栏的Name需与此相同
        private string LanguageModuleID = "FormScBackstoreApply";
        //SizeDetail的栏位个数
        private int _MaxSizeCount = 0;
        //接收传过来单号
        private string _BillID = "";
        //单据处理关联单号
        private string _HandleBillID = "";

        /// <summary>
        /// Only the DataSetAccept property reads or writes this set; loading, saving, printing and
        /// export in this form all work on _DsMain instead.
        /// </summary>
        private DataSet _DsDetail;
        /// <summary>
        /// Created by the first ShowData call and kept for the form's life: header controls bind to
        /// its main table and the two grids to its goods and size tables, so later loads copy rows
        /// into it rather than replacing the instance.
        /// </summary>
        private DataSet _DsMain;

        /// <summary>
        /// These names must match the table and column names returned by the ScBackstoreApply data
        /// calls; they are passed to the import/export BillInfo, the validator, the list helpers
        /// and the detail-grid helpers.
        /// </summary>
        private const string MAINTABLE = "ScBackstoreApply";
        private const string GOODSDETAILTABLE = "ScBackstoreApplyGoods";
        private const string SIZEDETAIL = "ScBackstoreApplyDetail";
        private const string BILLID = "ScBackstoreApplyID";
        private const string GOODSDETAILID = "ScBackstoreApplyGoodsID";
        private const string ModuleName = "维修退仓申请";
        private const string ModuleID = "ScBackstoreApply";
        private DevGridControl dgScBackStoreApply;
        private DevGridView gvScBackStoreApply;

        /// <summary>
        /// Tracks dictionary-backed editors; InitControls registers the problem-character combo
        /// with it under the ProblemCharacter dictionary name.
        /// </summary>
        Eip.DictControlManager DictControlManager = new Eip.DictControlManager();
        private LabelRegent lblShop;
        private LabelRegent lblDate;
        private LabelRegent lblBillID;
        private LabelRegent lblManualID;
        private DateEdit deScBackStoreApplyDate;
        private TextEdit txtBackID;
        private TextEdit txtManualID;
        private SelectControl bteCustomer;
        private CheckEdit chkDH;
        private MemoEditRegent memoRemark;
        private LabelRegent labRemark;
        private DevGridControl dgColor;
        private DevGridView gvColor;
        private DateEdit deBuyDate;
        private LabelRegent lblBuyDate;
        private SpinEdit seFutureMoney;
        private LabelRegent lblMoney;
        private LabelRegent lblProblemCharacter;
        private TextEdit txtBackAddress;
        private LabelRegent lblBackAddress;
        private TextEdit txtTelphone;
        private LabelRegent lblTelphone;
        private TextEdit txtMobile;
        private LabelRegent lblMobile;
        private LabelRegent lblContractMan;
        private TextEdit txtBackMode;
        private TextEdit txtContractMan;
        private LabelRegent lblBackMode;
        private PanelRegent pnlScBackstoreReg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private CheckEdit chkPosted;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private ScBackstoreApplyFilter scBackstoreApplyFilter1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private SimpleButton btnFind;
        private Label label1;
        private TextEdit txtRepairDays;
        private ComboBoxEdit txtProblemCharacter;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private KingShop.Logistics.SelectControl slcLogisticsCompany;
        private TextEdit txtExpressNo;
        private TextEdit txtQualityTestExplain;
        private TextEdit txtProcessMode;
        /// <summary>
        /// 单号/由其它窗体传入
        /// </summary>
        public string BillID { set { _BillID = value; } }

        /// <summary>
        /// 取得单据的所有资料
        /// </summary>
        public DataSet DataSetAccept
        {
            get
            {
                return _DsDetail;
            }
            set
            {
                _DsDetail = value;
            }
        }

        #region 构造函数
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="parentForm">父窗体</param>
        public FormScBackstoreApply(FormConsoleBase parentForm)
        {
            // InitializeComponent creates the controls and attaches the designer's handlers, so it
            // must run before the hooks below touch the grids.
            InitializeComponent();

            // The list grid's events are hooked in code rather than in the designer; all three
            // constructors repeat the same four hooks, so a new hook has to be added to each of
            // them.
            this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);

            this.devGridView1.MouseUp += new MouseEventHandler(devGridView1_MouseUp);
            this.devGridControl1.KeyDown += new KeyEventHandler(devGridControl1_KeyDown);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="handleBillID">关联单据处理ID</param>
        public FormScBackstoreApply(string handleBillID)
        {
            InitializeComponent();

            this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            // Only stored here; BillHandle acts on it in the Shown handler, after Load has built
            // the toolbar and the list.
            _HandleBillID = handleBillID;

            this.devGridView1.MouseUp += new MouseEventHandler(devGridView1_MouseUp);
            this.devGridControl1.KeyDown += new KeyEventHandler(devGridControl1_KeyDown);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public FormScBackstoreApply()
        {
            InitializeComponent();

            this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);

            this.devGridView1.MouseUp += new MouseEventHandler(devGridView1_MouseUp);
            this.devGridControl1.KeyDown += new KeyEventHandler(devGridControl1_KeyDown);
        }
        #endregion

        #region 列表事件
        /// <summary>
        /// 选择列表变动事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // An empty ID makes ShowData take the bill ID from the list's newly focused row, so
            // every list navigation reloads the detail page.
            ShowData("");
        }

        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs each time the list's data source changes: the user's saved layout is applied
            // first, then the caption map, then best-fit widths, so the captions and widths win
            // over anything in the saved layout.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.devGridView1, this.devGridView1.Name);
            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("Posted", "审核");
            captions.Add(BILLID, "单号");
            captions.Add("Customer_ID", "渠道编号");
            captions.Add("Abbrev", "渠道简称");
            captions.Add("ScBackstoreApplyDate", "日期");
            captions.Add("ProblemCharacter", "问题性质");
            captions.Add("QualityTestExplain", "质检说明");
            captions.Add("ProcessMode", "处理方式");
            captions.Add("LogisticsName", "物流公司");
            captions.Add("ExpressNo", "快递单号");
            captions.Add("Remark", "说明");
            LanguageManager.GridViewSetCaption((GridView)this.devGridView1, "", captions, true);

            GenericCommon.GridViewBestFitColumns(this.devGridView1);
        }
        #endregion

        #region 工具栏/菜单栏

        /// <summary>
        /// 工具栏初始化
        /// </summary>
        private void ToolbarSetting()
        {
            //ToolBar初始化
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarNormal();
            // Other1 is placed relative to Preview and relabelled; its click opens the
            // related-bill message form for the bill on the detail page.
            _BarManager.InsertToolBarItem(ToolbarItems.Preview, ToolbarItems.Other1);
            _BarManager.GetBarItem(ToolbarItems.Other1).Caption = "单据信息";
            // Rights are applied once all items, including the inserted Other1, exist; the click
            // handlers are attached afterwards.
            AccessRightManager.SetAccessRight(this._BarManager, "ScBackStoreApply");
            //事件
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(ToolbarItems.Preview).ItemClick += new ItemClickEventHandler(ToolbarPrintPreview_Click);
            _BarManager.GetBarItem(ToolbarItems.Exchange).ItemClick += new ItemClickEventHandler(ToolbarImport_Click);
            _BarManager.GetBarItem(ToolbarItems.Barcode).ItemClick += new ItemClickEventHandler(ToolbarBarcode_Click);
            _BarManager.GetBarItem(ToolbarItems.Other1).ItemClick += new ItemClickEventHandler(ToolbarOther1_Click);
            // The Preview button's dropdown is assumed to hold preview at link 0 and design at
            // link 1; link 0 and the button itself both run the preview handler. A missing
            // dropdown just skips this wiring.
            PopupMenu menu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Preview)).DropDownControl;
            if (menu != null)
            {
                menu.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarPrintPreview_Click);
                menu.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(ToolbarPrintDesign_Click);
            }
            _BarManager.GetBarItem(ToolbarItems.Export).ItemClick += new ItemClickEventHandler(ToolbarHorizontalExport_Click);
            menu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Export)).DropDownControl;
            if (menu != null)
            {
                // Same layout for Export: link 0 and the button run the horizontal export, link 1
                // the vertical one.
                menu.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarHorizontalExport_Click);
                menu.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(ToolbarVerticalExport_Click);
            }
            menu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Exchange)).DropDownControl;
            if (menu != null)
            {
                // Of the Exchange dropdown only link 0 (import) is kept visible and handled; link
                // 1 is hidden.
                menu.ItemLinks[1].Visible = false;
                menu.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarImport_Click);
            }

            BarStaticItem barStaticItem1 = new BarStaticItem();
            barStaticItem1.Caption = "---列表操作---";
            barStaticItem1.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            barStaticItem1.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.LightGray;
            barStaticItem1.Visibility = BarItemVisibility.Always;
            // A grey header is put in front of the menu's existing first link, and a second header
            // plus two jump buttons are appended at the end.
            popupMenu1.InsertItem(this.popupMenu1.ItemLinks[0], barStaticItem1);

            barStaticItem1 = new BarStaticItem();
            barStaticItem1.Caption = "---跳转操作---";
            barStaticItem1.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            barStaticItem1.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.LightGray;
            popupMenu1.ItemLinks.Add(barStaticItem1);
            BarButtonItem barItem = new BarButtonItem();
            barItem.Caption = "维修退仓";
            // Both jump buttons are shown only when the user holds the ScBackstore right.
            barItem.Visibility = AccessRightManager.IsHaveRight("ScBackstore") ? BarItemVisibility.Always : BarItemVisibility.Never;
            popupMenu1.ItemLinks.Add(barItem);
            barItem = new BarButtonItem();
            barItem.Caption = "维修退仓管理";
            barItem.Visibility = AccessRightManager.IsHaveRight("ScBackstore") ? BarItemVisibility.Always : BarItemVisibility.Never;
            popupMenu1.ItemLinks.Add(barItem);

            if (popupMenu1 != null)
            {
                // The fixed indices 5 and 6 match the two appended buttons only when the menu held
                // exactly three links before this method ran (header at 0, those three at 1 to 3,
                // second header at 4); any change to the menu's contents moves these handlers and
                // the enabling in devGridView1_MouseUp onto other items.
                popupMenu1.ItemLinks[5].Item.ItemClick += new ItemClickEventHandler(ToolbarScBackstore_Click);
                popupMenu1.ItemLinks[6].Item.ItemClick += new ItemClickEventHandler(ToolbarScBackstoreManage_Click);
            }
        }
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // The confirmation defaults to No (Button2), so pressing Enter does not delete.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDelete", "请确认是否删除？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                #region 检查是否已经审核
                // CheckIsPosed returns false for a posted bill, so Delete, Post and Modify all
                // stop here for posted bills after showing its message.
                if (!CheckIsPosed())
                {
                    return;
                }
                #endregion

                // The ID comes from txtBackID, i.e. the bill loaded on the detail page; after the
                // server delete the matching list row is removed and ShowData with an empty ID
                // loads whatever row the list focuses next, or an empty key when the list is now
                // empty.
                ScBackstoreApply.DeleteByID(this.txtBackID.Text, GlobalObject.UserID);
                //删除List行
                BusinessCommon.DeleteListRow(this.devGridView1, BILLID, this.txtBackID.Text);
                ShowData("");
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // _DsMain exists only after the first ShowData call, which also creates the bindings;
            // without it the row operations below would have no tables.
            if (_DsMain == null)
            {
                ShowData("");
            }
            xtraTabControl1.SelectedTabPageIndex = 1;
            this.CurrentEditStatus = EditStatus.Add;
            SetControlStatus(CurrentEditStatus);
            // The main table is kept at exactly one row: it is cleared and a fresh row added, so
            // every bound header control now shows the blank row, and both detail tables are
            // emptied.
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(dr);
            _DsMain.Tables[GOODSDETAILTABLE].Clear();
            _DsMain.Tables[SIZEDETAIL].Clear();
            //设置默认值
            dr["Operator"] = GlobalObject.UserID;
            dr["Posted"] = false;
            dr["FlagDH"] = false;
            dr["Flag"] = false;
            #region 设置渠道默认值为登录门店
            // The channel defaults to the logged-in shop; because bteCustomer's Display and Value
            // are bound to CustomerAbv and Customer_ID, these values are meant to reach the new
            // row through the binding.
            bteCustomer.Display = GlobalObject.ShopName;
            bteCustomer.Value = GlobalObject.ShopID;
            #endregion
            //取新单号
            this.txtBackID.Text = Generic.GetNewBillNo("Z", MAINTABLE, BILLID, bteCustomer.Value);
            chkDH.Checked = false;
            chkPosted.Checked = false;
            //出始日期
            deScBackStoreApplyDate.Text = new RegentServer().GetServerDateTime().ToShortDateString();
            deBuyDate.Text = new RegentServer().GetServerDateTime().ToShortDateString();
            gvScBackStoreApply.NewRow();
        }
        /// <summary>
        /// 审核按钮事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                #region 检查是否已经审核
                if (!CheckIsPosed())
                {
                    return;
                }
                #endregion
                // After posting, the bill is reloaded by its ID so the Posted flag and any values
                // the server changed are shown; the list row itself is not refreshed here.
                ScBackstoreApply.Post(this.txtBackID.Text, GlobalObject.UserID);
                CurrentEditStatus = EditStatus.NoEdit;
                SetControlStatus(CurrentEditStatus);
                ShowData(this.txtBackID.Text);
            }
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // PostEditor commits the goods cell being edited and EndCurrentEdit pushes the header
            // controls' values into the main row; without them the last typed value would be
            // missing from the data set sent to Save.
            this.gvScBackStoreApply.PostEditor();
            this.BindingContext[this._DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            _DsMain.AcceptChanges();

            // isAppend is true only in Edit mode; a new bill is saved with false.
            bool isAppend = false;
            if (CurrentEditStatus == EditStatus.Edit)
            {
                isAppend = true;
            }
            if (!CheckBeforeSave())
            {
                return;
            }
            // The returned number is used as the bill ID in Add mode, replacing the one shown on
            // the form, and becomes _BillID.
            string NewNo = ScBackstoreApply.Save(this._DsMain, isAppend, this.txtBackID.Text, GlobalObject.UserID);
            if (CurrentEditStatus == EditStatus.Add)
            {
                this.txtBackID.Text = NewNo;
                this._BillID = NewNo;
            }

            // The bill is reloaded before AddNewRecordToView because that call reads the bound
            // header controls; it also runs while CurrentEditStatus is still Add, since the status
            // is reset only at the end.
            ShowData(this.txtBackID.Text);
            //新增行
            if (CurrentEditStatus == EditStatus.Add)
            {
                AddNewRecordToView(NewNo);
            }
            MessageBox.Show("保存成功", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            //将状态变为未编辑
            CurrentEditStatus = EditStatus.NoEdit;
            SetControlStatus(CurrentEditStatus);
        }

        //导入
        private void ToolbarImport_Click(object sender, ItemClickEventArgs e)
        {
            // Import fills the same BillInfo tables the form shows; the goods focus handler is
            // then called directly (it ignores its arguments) to refresh the size grid and
            // picture.
            ImportHelper.BillImport(GetBillData());
            gvScBackStoreApply_FocusedRowChanged(null, null);
        }

        //取得单据资料
        private BillInfo GetBillData()
        {
            // Describes the bill to the shared import/export helpers: the live _DsMain, the three
            // table names, the key field names and the current bill ID taken trimmed from
            // txtBackID.
            BillInfo bill = new BillInfo();
            bill.DsMain = _DsMain;
            bill.BillDateFieldName = "ScBackstoreApplyDate";
            bill.BillIDFieldName = BILLID;
            bill.BillID = this.txtBackID.Text.Trim();
            bill.GoodsDetailIDFieldName = GOODSDETAILID;
            bill.GoodsDetailTableName = GOODSDETAILTABLE;
            bill.MainTableName = MAINTABLE;
            bill.SizeDetailTableName = SIZEDETAIL;
            bill.BillCaption = LanguageManager.GetLanguage("", "", ModuleName);
            return bill;
        }

        //纵式导出
        private void ToolbarVerticalExport_Click(object sender, ItemClickEventArgs e)
        {
            ExportHelper.BillExportVertical(GetBillData());
        }

        //横式导出
        private void ToolbarHorizontalExport_Click(object sender, ItemClickEventArgs e)
        {
            ExportHelper.BillExportHorz(GetBillData());
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarPrintPreview_Click(object sender, ItemClickEventArgs e)
        {
            // The report template is read from the PrintSchema\ReportSchema folder under the
            // application's start-up folder.
            string strReport = Application.StartupPath + "\\PrintSchema\\ReportSchema\\ScBackstoreApply.repx";
            DataSet dsPrint = ScBackstoreApply.GetPrintDataByID(this.txtBackID.Text.Trim());
            // When the goods grid hides its DpPrice column, DpPrice is set to 0 in both the goods
            // and size print tables so the hidden price is not printed; the grid must have a
            // DpPrice column for this check to run.
            if (!this.gvScBackStoreApply.Columns["DpPrice"].Visible)
            {
                GenericCommon.SetDataTableFieldValue("DpPrice", 0, dsPrint.Tables[GOODSDETAILTABLE]);
                GenericCommon.SetDataTableFieldValue("DpPrice", 0, dsPrint.Tables[SIZEDETAIL]);
            }
            Dictionary<string, List<string>> removeFieldSort = new Dictionary<string, List<string>>();
            BusinessCommon.HidePriceFieldsValueByRightWhenPrint(dsPrint, removeFieldSort);
            BusinessCommon.BillPrintRePrintUpdate(dsPrint, MAINTABLE, this.txtBackID.Text);
            SizeManager.Preview(strReport, dsPrint);
        }
        /// <summary>
        /// 打印设计
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarPrintDesign_Click(object sender, ItemClickEventArgs e)
        {
            string strReport = Application.StartupPath + "\\PrintSchema\\ReportSchema\\ScBackstoreApply.repx";
            // Design passes an empty ID rather than the current bill's, so the designer does not
            // depend on which bill is loaded.
            DataSet dsPrint = ScBackstoreApply.GetPrintDataByID("");
            SizeManager.DesignReport(strReport, dsPrint);
        }

        /// <summary>
        /// 撤消按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            // Cancel sets NoEdit first so the controls lock, clears the channel picker's current
            // row, and RejectChanges returns the tables to their state at ShowData's closing
            // AcceptChanges (a row added by New is dropped); ShowData then reloads from the list's
            // focused row.
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                //将状态变为未编辑
                this.CurrentEditStatus = EditStatus.NoEdit;
                SetControlStatus(CurrentEditStatus);
                bteCustomer.CurrentRow = null;
                _DsMain.RejectChanges();
                ShowData("");
            }
        }

        //条码
        private void ToolbarBarcode_Click(object sender, ItemClickEventArgs e)
        {
            // Barcode input only works in Add or Edit mode, and a channel is required because the
            // barcode data and prices are fetched for that channel.
            if (CurrentEditStatus == EditStatus.NoEdit)
                return;
            if (string.IsNullOrEmpty(bteCustomer.Text))
            {
                BusinessCommon.ShowMessage("请选择渠道编号！", "");
                bteCustomer.Focus();
                return;
            }
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODSDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount);
            string code = "";
            // code is filled by reference here and handed to the batch lookup below; a null result
            // from either lookup ends the handler without a message.
            DataSet dsValid = BusinessCommon.GetDataFromBacodeFile(this.bteCustomer.Text.Trim(), false, ref code);
            if (dsValid == null)
            {
                return;
            }
            DataSet dsBarcode = BusinessCommon.GetBarcodeDataByBatch2(dsValid, bteCustomer.Text.Trim(), "", false, false, false, false, code);
            if (dsBarcode == null)
            {
                return;
            }
            DataRow focusedRow = null;      //当前焦点货品行
            DataRow focusedRowSize = null;  //当前焦点尺码行
            bool bAppend = false;           //是否追加数量
            // Merges the scanned lines into the goods and size tables of this bill; focusedRow,
            // focusedRowSize and bAppend are returned by reference and not used further here.
            BusinessCommon.BillGetDataByCJQ(_DsMain.Tables[GOODSDETAILTABLE], _DsMain.Tables[SIZEDETAIL], dsBarcode.Tables["Table"], this.txtBackID.Text, BILLID, "BackGoodsID", ref focusedRow, ref focusedRowSize, ref bAppend, "DpPriceByBatch");
            //取得各货号零售价
            BusinessCommon.GetDpPriceByBatch("", bteCustomer.Text, this._DsMain.Tables[GOODSDETAILTABLE]);
            //检查是否有错误
            if (dsBarcode.Tables["ErrorInfo"].Rows.Count != 0)
            {
                // Failed barcodes are listed in a dialog; the captions and field names are matched
                // by position, so both lists must keep the same order and count (three each).
                GridViewerForm fm = new GridViewerForm(dsBarcode.Tables["ErrorInfo"]);
                fm.FieldCaptionListStrings = "条码,数量,出错信息";
                fm.FieldListStrings = "Barcode,Quantity,Message";
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            #region 检查是否已经审核
            if (!CheckIsPosed())
            {
                return;
            }
            #endregion
            // Editing always switches to the detail tab and puts focus on the channel picker.
            xtraTabControl1.SelectedTabPageIndex = 1;
            CurrentEditStatus = EditStatus.Edit;
            SetControlStatus(CurrentEditStatus);
            this.bteCustomer.Focus();
        }
        /// <summary>
        /// 关联单据
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void ToolbarOther1_Click(object sender, ItemClickEventArgs e)
        {
            // Opens the related-bill message form for the bill ID shown on the detail page, keyed
            // by the main table and its ID field.
            MessageCenter message = new MessageCenter(GlobalObject.UserID, 0, GlobalObject.UserName);
            string tableName = MAINTABLE;
            string billID = this.txtBackID.Text;
            message.OpenBillMessageForm(billID, tableName, BILLID, ModuleName);
        }
        #endregion

        /// <summary>
        /// 初始化状态栏
        /// </summary>
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, barStatus);
        }
        /// <summary>
        /// 查看操作者信息
        /// </summary>
        private void ShowOperatInfo()
        {
            // Called from ShowData after the main table is filled, so the status bar shows the
            // operator fields of the bill just loaded.
            BusinessCommon.BillShowOperatInfo(_BarManager, this._DsMain.Tables[MAINTABLE], CurrentEditStatus);
        }

        private void FormScBackstoreApply_Load(object sender, EventArgs e)
        {
            // Order matters: ToolbarSetting creates _BarManager, which InitStatusBar and
            // SetControlStatus both use, and the combo and logistics sources are set before any
            // bill is shown.
            InitControls();
            ToolbarSetting();
            //更新界面控件
            InitStatusBar();
            InitContextMenu();
            // _MaxSizeCount is set before the list is filled below, because ShowData and the
            // empty-row checks use it to size the quantity columns.
            _MaxSizeCount = CacheManager.MaxSizeCount;
            CurrentEditStatus = EditStatus.NoEdit;
            SetControlStatus(CurrentEditStatus);

            Validator.ItemAddStar(MAINTABLE, this);
            if (_BillID != "")
            {
                // When a bill ID was passed in, a list row is added for it from the header
                // controls' current values, focused, and the detail tab is shown.
                DataTable dt = BusinessCommon.BillListAddNewRow(this.DataSource, _BillID, BILLID, typeof(Torvoza.Fgs.Agent.ScBackstoreApply), new string[] { BILLID, "Posted", "Customer_ID", "CustomerAbv", "Remark" }, new object[] { this._BillID, chkPosted.Checked, bteCustomer.Value, bteCustomer.Display, this.memoRemark.Text });
                if (dt != null)
                    this.DataSource = dt;
                BusinessCommon.SetGirdViewFocusRow(this.devGridView1, BILLID, _BillID);
                xtraTabControl1.SelectedTabPageIndex = 1;
            }
        }

        /// <summary>
        /// 初始化右键菜单
        /// </summary>
        private void InitContextMenu()
        {
            ContextMenuManager contextMenuManager = new ContextMenuManager(this.popupMenuContext, this);
            // Saved layouts are handled for the list, goods and size grids, each under its own
            // grid name.
            contextMenuManager.InitSavePropertis(this.Name, GlobalObject.UserID, new GridView[] { this.devGridView1, this.gvScBackStoreApply, gvColor }, new string[] { this.devGridView1.Name, this.gvScBackStoreApply.Name, gvColor.Name });
            contextMenuManager.InitShowPicture(this.gvScBackStoreApply);
        }

        private void gvScBackStoreApply_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Moving to another goods line refreshes the size grid for that line and the product
            // picture.
            ShowDetail();
            BusinessControlComm.ShowPicture(true, this.gvScBackStoreApply);
        }

        private void ShowDetail()
        {
            // The size grid is filtered to the focused goods line by GOODSDETAILID.
            BusinessCommon.BillShowDetail(this.gvScBackStoreApply, this.gvColor, GOODSDETAILID);
        }

        private void gvScBackStoreApply_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only a cell whose value really changed is processed, so re-confirming an unchanged
            // goods number does not re-fetch its price.
            if (!GenericCommon.GridViewIsCellModified(gvScBackStoreApply)) return;
            DataRow dr = gvScBackStoreApply.GetFocusedDataRow();
            //款号判断
            if (this.gvScBackStoreApply.FocusedColumn.FieldName == "Goods_No")
            {
                // A goods number needs a channel; without one the typed value is cleared and
                // nothing else runs.
                if (this.bteCustomer.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("请输入渠道！", "");
                    e.Value = "";
                    return;
                }
                string goodsNo = ConvertService.ConvertToString(e.Value);
                BusinessCommon bll = new BusinessCommon();
                bll.BillGoodsNoValidatingEditorEvent += new EventHandler<CommonCustomerEventArgs>(businessCommon_BillGoodsNoValidatingEditorEvent);
                // If the shared goods-number check fails, pricing is skipped and the row keeps its
                // old UnitPrice.
                if (!bll.BillGoodsNoValidatingEditor(e, this.gvScBackStoreApply, this._DsMain.Tables[GOODSDETAILTABLE], this._DsMain.Tables[SIZEDETAIL], this.txtBackID.Text, BILLID, GOODSDETAILID, false, bteCustomer.Value))
                {
                    return;
                }
                // Price lookup: the first row's DpPrice from the retail price table is used; if
                // there are no rows or it is 0, GetDpPriceByRetail supplies the price. Example: no
                // price row gives 0, so the fallback is called.
                DataTable dtPrice = Price.GetPriceByRetail(goodsNo, null, this.bteCustomer.Value, null, "Goods_No,DpPrice");
                decimal price = 0;
                if (dtPrice != null && dtPrice.Rows.Count > 0)
                {
                    price = ConvertService.ConvertToDecimal(dtPrice.Rows[0]["DpPrice"]);
                }
                if (price == 0)
                    price = BusinessCommon.GetDpPriceByRetail(goodsNo, bteCustomer.Value);
                // Writing UnitPrice also updates the DpAmount expression column; UnitPrice 120
                // with Quantity 3 shows DpAmount 360.
                dr["UnitPrice"] = price;
                BusinessControlComm.ShowPicture(true, this.gvScBackStoreApply);
            }
        }

        void businessCommon_BillGoodsNoValidatingEditorEvent(object sender, CommonCustomerEventArgs e)
        {
        }

        private void gvScBackStoreApply_KeyDown(object sender, KeyEventArgs e)
        {
            BusinessCommon.BillGoodsDetailKeyDown(gvScBackStoreApply, e);
        }
        /// <summary>
        /// 输入条码，取得货号，并带出相应资料
        /// </summary>
        public void EnterToGetGoodsIDNew()
        {
            if (this.bteCustomer.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage("请选择渠道！", "");
                return;
            }
            // Returns the goods number resolved from the entered barcode; the price for it is then
            // found with the same two-step lookup as in ValidatingEditor and written to the
            // focused goods row.
            string goodsNo = BusinessControlComm.EnterToGetGoodsIDNew(this.gvScBackStoreApply, this._DsMain.Tables[SIZEDETAIL], BILLID, this.txtBackID.Text, GOODSDETAILID, bteCustomer.Value);
            DataRow focusedRow = this.gvScBackStoreApply.GetFocusedDataRow();
            //单价
            DataTable dtPrice = Price.GetPriceByRetail(goodsNo, null, this.bteCustomer.Value, null, "Goods_No,DpPrice");
            decimal price = 0;
            if (dtPrice != null && dtPrice.Rows.Count > 0)
            {
                price = ConvertService.ConvertToDecimal(dtPrice.Rows[0]["DpPrice"]);
            }
            if (price == 0)
                price = BusinessCommon.GetDpPriceByRetail(goodsNo, bteCustomer.Value);
            focusedRow["UnitPrice"] = price;
            ShowDetail();
        }
        /// <summary>
        /// 双击数量栏时打开尺码界面
        /// </summary>
        private void gvScBackStoreApply_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens before a bill has been loaded into the goods grid; quantities are
            // entered in the size form, opened only from the Quantity column.
            if (this.dgScBackStoreApply.DataSource == null) return;
            if (this.gvScBackStoreApply.FocusedColumn.FieldName.Equals("Quantity"))
            {
                OpenSizeDetailForm();
            }
        }

        public void OpenSizeDetailForm()
        {
            BusinessControlComm bll = new BusinessControlComm();
            bll.OpenSizeDetailFormEvent += new EventHandler<CommonCustomerEventArgs>(businessControlComm_OpenSizeDetailFormEvent);
            // The size form receives the current edit status, so it can tell view from edit, and
            // the size table linked by GOODSDETAILID.
            bll.OpenSizeDetailForm(this.gvScBackStoreApply, this.gvColor, this._DsMain.Tables[SIZEDETAIL], CurrentEditStatus, GOODSDETAILID);
        }

        void businessControlComm_OpenSizeDetailFormEvent(object sender, CommonCustomerEventArgs e)
        {
        }

        private void gvScBackStoreApply_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as the new-item row, keep their default indicator; data row
            // handle 0 is shown as "1", handle 4 as "5".
            if (e.Info.IsRowIndicator)
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// 检查是否已经审核
        /// </summary>
        /// <returns>状态</returns>
        private bool CheckIsPosed()
        {

            // Returns true when the bill is not posted, meaning the caller may continue; a posted
            // bill shows the common message and returns false.
            bool bChecked = Generic.IsPosted("ScBackStoreApply", "ScBackStoreApplyID", this.txtBackID.Text);
            if (bChecked)
            {
                MessageBox.Show(LanguageManager.GetLanguage("Common", "CheckIsPosed"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // The main table is taken by position 0, so it must be the first table in the loaded
            // set. This runs only once: binding the same control property a second time is
            // rejected by WinForms, which is why ShowData copies rows into this table instead of
            // replacing it.
            DataTable dt = _DsMain.Tables[0];
            txtBackID.DataBindings.Add("EditValue", dt, BILLID);
            deScBackStoreApplyDate.DataBindings.Add("EditValue", dt, "ScBackstoreApplyDate");
            txtManualID.DataBindings.Add("EditValue", dt, "Manual_ID");
            // The select controls bind Display to the name column and Value to the ID column, so
            // both the shown text and the stored key follow the row.
            bteCustomer.DataBindings.Add("Display", dt, "CustomerAbv");
            bteCustomer.DataBindings.Add("Value", dt, "Customer_ID");
            deBuyDate.DataBindings.Add("EditValue", dt, "BuyDate");

            txtProblemCharacter.DataBindings.Add("EditValue", dt, "ProblemCharacter");
            txtBackMode.DataBindings.Add("EditValue", dt, "BackMode");
            txtContractMan.DataBindings.Add("EditValue", dt, "ContactMan");
            txtTelphone.DataBindings.Add("EditValue", dt, "Telephone");
            txtMobile.DataBindings.Add("EditValue", dt, "Mobile");
            txtBackAddress.DataBindings.Add("EditValue", dt, "BackAddress");
            seFutureMoney.DataBindings.Add("EditValue", dt, "FutureMoney");
            memoRemark.DataBindings.Add("EditValue", dt, "Remark");
            chkPosted.DataBindings.Add("EditValue", dt, "Posted");
            chkDH.DataBindings.Add("EditValue", dt, "FlagDH");

            txtRepairDays.DataBindings.Add("EditValue", dt, "RepairDays");
            slcLogisticsCompany.DataBindings.Add("Display", dt, "LogisticsName");
            slcLogisticsCompany.DataBindings.Add("Value", dt, "LogisticsCompany");
            txtExpressNo.DataBindings.Add("EditValue", dt, "ExpressNo");
            txtQualityTestExplain.DataBindings.Add("EditValue", dt, "QualityTestExplain");
            txtProcessMode.DataBindings.Add("EditValue", dt, "ProcessMode");
        }

        /// <summary>
        /// 取得单据数据并显示
        /// </summary>
        /// <param name="id">单号：传进来的单据编号，默认显示刚刚新增的这笔数据；若无则取列表选中行</param>
        private void ShowData(string id)
        {
            // The key is the given ID if not empty, otherwise the focused list row's bill ID,
            // otherwise an empty string when the list has no rows.
            string keyValue = "";
            if (!string.IsNullOrEmpty(id))
            {
                keyValue = id;
            }
            else
            {
                if (this.devGridView1.RowCount > 0)
                {
                    keyValue = ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()[BILLID]);
                }
            }
            DataSet ds = ScBackstoreApply.SelectByID(keyValue);
            // First load: the whole result is copied into _DsMain and the header bindings are
            // created.
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = ds.Copy();
                SetDataBinding();
            }
            else
            {
                // Later loads keep the same main table: row 0 is created if missing and
                // overwritten with the loaded row, so bound controls update; if no bill was found
                // the main table is emptied.
                if (ds.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    _DsMain.Tables[MAINTABLE].Rows.Clear();
                }
            }
            ShowOperatInfo();

            // The size table gets its per-size quantity columns according to _MaxSizeCount before
            // the loaded size rows are merged in.
            BusinessCommon.BillDetailTableAppendQtyColumn(_DsMain.Tables[SIZEDETAIL], _MaxSizeCount);
            // The DpAmount expression column is added only once; on later loads it already exists
            // and a second Add with the same name would throw.
            if (!_DsMain.Tables[GOODSDETAILTABLE].Columns.Contains("DpAmount"))
            {
                _DsMain.Tables[GOODSDETAILTABLE].Columns.Add("DpAmount", typeof(decimal), "UnitPrice * Quantity");
            }
            // Clear plus Merge refills the same table objects, so the grids keep pointing at
            // tables that carry the added columns.
            _DsMain.Tables[GOODSDETAILTABLE].Clear();
            _DsMain.Tables[GOODSDETAILTABLE].Merge(ds.Tables[GOODSDETAILTABLE]);
            dgScBackStoreApply.DataSource = _DsMain.Tables[GOODSDETAILTABLE];
            _DsMain.Tables[SIZEDETAIL].Clear();
            _DsMain.Tables[SIZEDETAIL].Merge(ds.Tables[SIZEDETAIL]);
            dgColor.DataSource = _DsMain.Tables[SIZEDETAIL];

            // All rows are marked unchanged here, which is the state Cancel's RejectChanges later
            // returns to.
            _DsMain.AcceptChanges();
            ShowDetail();
        }

        /// <summary>
        /// 根据编辑状态，设置相应的控件状态
        /// </summary>
        /// <param name="currentEditStatus">编辑状态</param>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case EditStatus.NoEdit: 	//非编辑状态
                    SetControlStatus(false);

                    break;
                case EditStatus.Edit:		//修改状态
                    SetControlStatus(true);
                    // In FgsVersion mode the channel stays read-only in Edit and Add after the
                    // other detail controls are unlocked.
                    if (GlobalObject.VersionMode == VersionMode.FgsVersion)
                        GenericCommon.SetButtonEditReadOnly(bteCustomer, true);
                    break;
                case EditStatus.Add:		//新增状态
                    SetControlStatus(true);
                    if (GlobalObject.VersionMode == VersionMode.FgsVersion)
                        GenericCommon.SetButtonEditReadOnly(bteCustomer, true);
                    break;
                default:
                    break;
            }
            // Toolbar button states follow the same status, so _BarManager must already exist when
            // this runs.
            _BarManager.SetBarItemStatus(currentEditStatus);
        }
        /// <summary>
        /// 控件只读属性
        /// </summary>
        /// <param name="edit">状态</param>
        private void SetControlStatus(bool edit)
        {
            // Listed controls keep their state when the detail layout's controls are toggled; the
            // goods grid's editability is set separately on the next line.
            Control[] exceptCons = new Control[] { chkPosted, dgScBackStoreApply, dgColor, txtBackID, devGridControl1, scBackstoreApplyFilter1 };
            GenericCommon.SetControlStatus(this.tableLayoutPanel4.Controls, edit, exceptCons);
            this.gvScBackStoreApply.OptionsBehavior.Editable = edit;
            // While editing, the list grid and Find are disabled: a list focus change calls
            // ShowData, which would overwrite the unsaved bill.
            devGridControl1.Enabled = !edit;
            btnFind.Enabled = !edit;
        }

        /// <summary>
        /// 保存前检查
        /// </summary>
        private bool CheckBeforeSave()
        {
            // Checks run in order and the first failure stops the save: channel, date against the
            // closing-stock date, date not past now, non-empty detail, then the validator and the
            // single-piece option.
            if (this.bteCustomer.Value == "")
            {
                MessageBox.Show("渠道编号为空，不允许保存。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            //检查单据日期不早于结存日期
            else if (!BusinessCommon.CheckBillDateStockDate(deScBackStoreApplyDate.DateTime, this.bteCustomer.Value))
            {
                MessageBox.Show("单据日期不能小于结存日期", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (BusinessCommon.CheckBillDateOverNow(deScBackStoreApplyDate.DateTime))
            {
                return false;
            }
            //检查明细是否为空
            else if (BusinessCommon.BillCheckEmptyRows(this._DsMain.Tables[GOODSDETAILTABLE], this._DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount))
            {
                MessageBox.Show("请输入明细资料", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (!this.ValidatorForSaveAndPost(ValidatorType.Save))
            {
                return false;
            }
            else
            {
                // When the option ScBackstoreApplyOnlySingle is "1", total quantity in either the
                // goods or the size table must not exceed 1. Example: one line of 2, or two lines
                // of 1 each, totals 2 and is rejected; one line of 1 passes.
                if (CacheManager.GetOption("ScBackstoreApplyOnlySingle") == "1")
                {
                    if (ConvertService.ConvertToInt(_DsMain.Tables[GOODSDETAILTABLE].Compute("SUM(Quantity)", "")) > 1
                        || ConvertService.ConvertToInt(_DsMain.Tables[SIZEDETAIL].Compute("SUM(Quantity)", "")) > 1)
                    {
                        XtraMessageBox.Show("维修退仓申请整单只允许录入单件", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// 菜单右键
        /// </summary>
        private void tableLayoutPanel4_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-click on the header layout opens the context menu, except in design mode or
            // when ShowContextMenu is off.
            if (e.Button == MouseButtons.Right)
            {
                if (!this.DesignMode && this.ShowContextMenu)
                {
                    this.popupMenuContext.ShowPopup(Control.MousePosition);
                }
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The filter control's criteria go to the server search and the result becomes the
            // list's data.
            this.DataSource = ScBackstoreApply.Find(this.scBackstoreApplyFilter1.GetFilter());
        }

        private void dgScBackStoreApply_DataSourceChanged(object sender, EventArgs e)
        {
            // The saved layout is applied before captions; then only Goods_No stays editable,
            // since quantities come from the size form and prices from the lookups.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvScBackStoreApply, this.gvScBackStoreApply.Name);
            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("Goods_No", "货号");
            captions.Add("Goods_Name", "货品名称");
            captions.Add("Quantity", "数量");
            captions.Add("UnitPrice", "吊牌价");
            captions.Add("DpAmount", "吊牌额");
            captions.Add("Item", "项目");

            LanguageManager.GridViewSetCaption(this.gvScBackStoreApply, "", captions, true);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvScBackStoreApply.Columns)
            {
                if (col.FieldName == "Goods_No")
                {
                    col.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    col.OptionsColumn.AllowEdit = false;
                }
            }
            // Footer sums for Quantity and DpAmount; DpAmount exists here because ShowData adds it
            // before assigning the goods table to this grid.
            this.gvScBackStoreApply.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvScBackStoreApply.Columns["DpAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        private void dgColor_DataSourceChanged(object sender, EventArgs e)
        {
            // The size grid is set up for browsing, keyed by GOODSDETAILID, then the user's saved
            // layout is applied.
            BusinessCommon.BillBrowseDetailGridSetting(this.gvColor, GOODSDETAILID);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvColor, this.gvColor.Name);
        }

        private void gvScBackStoreApply_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new goods line starts in the Goods_No column, the only editable one.
            this.gvScBackStoreApply.FocusedColumn = this.gvScBackStoreApply.Columns["Goods_No"];
        }

        private void FormScBackstoreApply_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 toggles the size grid panel between shown and hidden; the form previews keys, so
            // this works whichever control has focus.
            if (e.KeyCode == Keys.F8)
            {
                if (this.splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                {
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
                else
                {
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
        }

        private void FormScBackstoreApply_Shown(object sender, EventArgs e)
        {
            // Shown comes after Load, so the list and toolbar are ready when the related bill is
            // added.
            BillHandle();
        }

        /// <summary>
        /// 处理关联单据
        /// </summary>
        private void BillHandle()
        {
            // Only a form built with a related bill ID adds that bill to the list, focuses it and
            // opens the detail tab.
            if (this._HandleBillID != "")
            {
                // 给列表增加单据
                AddNewRecordToView(this._HandleBillID);

                //切换到具体画面
                this.xtraTabControl1.SelectedTabPageIndex = 1;
            }
        }

        /// <summary>
        /// 给列表增加单据
        /// </summary>
        /// <param name="newID">新单据ID</param>
        private void AddNewRecordToView(string newID)
        {
            // The new list row takes Posted, channel and remark from the bound header controls, so
            // callers must load or save the bill before calling this.
            DataTable dt = BusinessCommon.BillListAddNewRow(this.DataSource, newID, BILLID, typeof(Torvoza.Fgs.Agent.ScBackstoreApply), new string[] { BILLID, "Posted", "Customer_ID", "CustomerAbv", "Remark" }, new object[] { newID, chkPosted.Checked, bteCustomer.Value, bteCustomer.Display, this.memoRemark.Text });
            if (dt != null)
                this.DataSource = dt;
            BusinessCommon.SetGirdViewFocusRow(this.devGridView1, BILLID, newID);
        }

        private void bteCustomer_BeforeButtonClick(object sender, BeforeFireEventArgs e)
        {
            // Before the channel picker opens, its choices are limited to channels found for this
            // user with the IsEditRight filter set to 1.
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, dsFilter.Tables[0]);
            BusinessCommon.AddFilter("IsEditRight", "1", dsFilter.Tables[0]);
            DataTable dt = Customer.Find(dsFilter);
            BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, this.bteCustomer, dt);
        }

        /// <summary>
        /// 初始化界面下拉控件
        /// </summary>
        private void InitControls()
        {
            //问题性质
            BusinessCommon.InitCombobox(txtProblemCharacter, Generic.GetTableData("DictProblemCharacter"), "ProblemCharacter");
            // The problem-character combo is filled from the DictProblemCharacter table, then
            // registered with DictControlManager.
            DictControlManager.Add(this.txtProblemCharacter, "ProblemCharacter");

            // Logistics companies provide the picker's rows; LogisticsName is shown and
            // LogisticsID stored, matching the bindings to LogisticsName and LogisticsCompany.
            DataTable dtLogistics = Generic.SelectTableDataByID("KS2_Logistics", "LogisticsName,LogisticsID", "", "");
            this.slcLogisticsCompany.DataSource = dtLogistics;
            this.slcLogisticsCompany.DisplayMember = "LogisticsName";
            this.slcLogisticsCompany.ValueMember = "LogisticsID";
            this.slcLogisticsCompany.FilterCaption = "物流公司编号";
            this.slcLogisticsCompany.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            this.slcLogisticsCompany.FieldList = new string[] { "LogisticsID", "LogisticsName" };
        }

        //维修退仓
        private void ToolbarScBackstore_Click(object sender, ItemClickEventArgs e)
        {
            // Opens the repair form from its plugin assembly in View mode for the list's focused
            // bill, with the same MDI parent as this form, if the user has the ScBackstore UI
            // right.
            string billID = ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()[BILLID]);
            System.Windows.Forms.Form parentForm = null;
            parentForm = this.txtBackID.FindForm();
            System.Windows.Forms.Form frmBackstore = null;
            if (AccessRightManager.IsHaveRightByUIModule("ScBackstore"))
            {
                frmBackstore = BusinessCommon.OpenFormByCheckPlugin("Torvoza.Pos.FormScBackstore", "Torvoza.Pos.ScBackstore.dll", new Type[] { typeof(string), typeof(HandleBillType) }, new object[] { billID, HandleBillType.View }, parentForm.MdiParent, false);
            }
        }

        //维修退仓管理
        private void ToolbarScBackstoreManage_Click(object sender, ItemClickEventArgs e)
        {
            System.Windows.Forms.Form parentForm = null;
            parentForm = this.txtBackID.FindForm();
            System.Windows.Forms.Form frmBackstore = null;
            if (AccessRightManager.IsHaveRightByUIModule("ScBackstore"))
            {
                // Same plugin form opened with no arguments, as its management view.
                frmBackstore = BusinessCommon.OpenFormByCheckPlugin("Torvoza.Pos.FormScBackstore", "Torvoza.Pos.ScBackstore.dll", new Type[] { }, new object[] { }, parentForm.MdiParent, false);
            }
        }

        private void devGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            // On right-click, link 5 is enabled only when the focused list bill has an ID, its
            // Posted converts to 1, and GetRemainDetail returns rows. Example: an unposted bill,
            // or a posted one with nothing remaining, leaves it disabled.
            if (e.Button == MouseButtons.Right)
            {
                string billID = "";
                if (this.devGridView1.RowCount > 0)
                {
                    billID = ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()[BILLID]);
                }
                if (string.IsNullOrWhiteSpace(billID) || ConvertService.ConvertToInt(this.devGridView1.GetFocusedDataRow()["Posted"]) != 1)
                {
                    this.popupMenu1.ItemLinks[5].Item.Enabled = false;
                }
                else
                {
                    DataTable dt = ScBackstoreApply.GetRemainDetail(billID, false);
                    if (dt == null || dt.Rows.Count == 0)
                        this.popupMenu1.ItemLinks[5].Item.Enabled = false;
                    else
                        this.popupMenu1.ItemLinks[5].Item.Enabled = true;
                }

                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// 变动栏复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies only the focused cell's display text; e.Handled is set only when that
            // text is not blank, otherwise the grid's own copy runs.
            if (e.KeyCode == Keys.C && e.Control)
            {
                if (this.devGridView1.RowCount > 0)
                {
                    string info = this.devGridView1.GetFocusedDisplayText();
                    if (!String.IsNullOrWhiteSpace(info))
                    {
                        e.Handled = true;
                        Clipboard.Clear();
                        Clipboard.SetText(info);
                    }
                }
            }

        }

        private bool gvScBackStoreApply_BeforeDeleteRow(int rowHandle)
        {
            // Removing the goods line also goes through the helper with both tables and grids;
            // returning true lets the grid finish the delete.
            BusinessControlComm.BillDeteteGoodsDetail(this._DsMain.Tables[GOODSDETAILTABLE], this._DsMain.Tables[SIZEDETAIL], GOODSDETAILID, this.gvScBackStoreApply, this.gvColor, null);
            return true;
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        /// <param name="type">保存类型：保存时检查；默认审核时检查</param>
        /// <returns>是否通过</returns>
        private bool ValidatorForSaveAndPost(ValidatorType type)
        {
            // The validator receives the module, form, data set, bill ID, date control name and
            // edit status; the type is passed in param, and the same ValidateForSave call runs for
            // either type.
            ValidatorParameters param = new ValidatorParameters();
            param.ModuleID = ModuleID;
            param.Form = this;
            param.DsMain = _DsMain;
            param.LanguageModuleID = LanguageModuleID;
            param.BillDateControlName = deScBackStoreApplyDate.Name;
            param.ValidatorType = type;
            param.BillIDField = BILLID;
            param.BillID = txtBackID.Text;
            param.MainTable = MAINTABLE;
            param.IsJzModify = false;
            param.CurrentEditStatus = CurrentEditStatus;

            //数据初检
            if (!Validator.ValidateForSave(param, _DsMain.Tables[MAINTABLE])) { return false; }

            return true;
        }
    }
}
