/*
 * Declares the designer half of the order printing form. InitializeComponent first suspends layout
 * and begins initialization on every control, then sets each control's properties, then ends
 * initialization and resumes layout. It builds three areas: a toolbar of print, edit and design
 * dropdowns; a 12-column filter panel; and a vertical split with the order grid and pager above
 * and the goods detail grid below. Click and change events are bound by name to handler methods of
 * the form, and several menu items share one handler.
 */
namespace Torvoza.Kingshop.ExpressPrint
{
    public partial class frmExpressPrint : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpressPrint));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckPriew = new DevExpress.XtraBars.BarButtonItem();
            this.btnByOrderID = new DevExpress.XtraBars.BarSubItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnByGoodsNo = new DevExpress.XtraBars.BarSubItem();
            this.btnPrint1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreview1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreatePicking = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPicking = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barPowerPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barScanPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barPrintAgain = new DevExpress.XtraBars.BarButtonItem();
            this.btnManualPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnManualPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnEPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnEPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnEPrintAgain = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barDeliveryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDeliveryPriew = new DevExpress.XtraBars.BarButtonItem();
            this.barDeliveryPrint2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDeliveryPriew2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.btnInvoicePrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoicePreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnExpressAndD = new DevExpress.XtraBars.BarSubItem();
            this.btnSortAndDeli = new DevExpress.XtraBars.BarButtonItem();
            this.btnEAndDShow = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.btnUpdateLgcName1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateLgcID1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateLgcName = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.btnPick = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.btnPrickBySortingID = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrickByGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barExpressNoSet = new DevExpress.XtraBars.BarButtonItem();
            this.barDeliverySet = new DevExpress.XtraBars.BarButtonItem();
            this.barInvoiceSet = new DevExpress.XtraBars.BarButtonItem();
            this.barPrinterSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnBiaoJiPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnRejection = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.RbtnPickPrint = new DevExpress.XtraBars.BarSubItem();
            this.barPrintPick = new DevExpress.XtraBars.BarButtonItem();
            this.barPriewPick = new DevExpress.XtraBars.BarButtonItem();
            this.RbtnExpressPrint = new DevExpress.XtraBars.BarSubItem();
            this.RbarPowerPrint = new DevExpress.XtraBars.BarButtonItem();
            this.RbarScanPrint = new DevExpress.XtraBars.BarButtonItem();
            this.RbarPrintAgain = new DevExpress.XtraBars.BarButtonItem();
            this.RbtnDeliveryPrint = new DevExpress.XtraBars.BarSubItem();
            this.RbarDeliveryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.RbarDeliveryPriew = new DevExpress.XtraBars.BarButtonItem();
            this.RbarDeliveryPrint2 = new DevExpress.XtraBars.BarButtonItem();
            this.RbarDeliveryPriew2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.RbtnUpdate = new DevExpress.XtraBars.BarSubItem();
            this.RbarUpdatelgcId = new DevExpress.XtraBars.BarButtonItem();
            this.RbarUpdateExpressNo = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckPrint1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateLgcID = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyStr = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyStr1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnChoseAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnChoseNull = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnLockPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barJDWayBill = new DevExpress.XtraBars.BarButtonItem();
            this.barJDWayBillSF = new DevExpress.XtraBars.BarButtonItem();
            this.barJDWayBillNoSF = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtRetailOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtEOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkQuantityMuch = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpOperatorStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.chkQuantityOne = new DevExpress.XtraEditors.CheckEdit();
            this.slcWarehouse = new Torvoza.Controls.SelectControl();
            this.chkBarCdoeMuch = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkBarCdoeOne = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.selectGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpPlatform = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDistrict = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.slcSellerNo = new Torvoza.Controls.SelectControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtBuyerNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SRetailOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.cboProvince = new DevExpress.XtraEditors.ComboBoxEdit();
            this.slcLogistics = new Torvoza.Controls.SelectControl();
            this.ERetailOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.devGridExpressPrint = new Torvoza.Controls.DevGridControl();
            this.gvExpressPrint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageBar1 = new Torvoza.Controls.PageBar();
            this.devGridGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvGoodsDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ckeContainRefund = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSellerFlag = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.EDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.SDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.selectCustomer = new Torvoza.Controls.SelectControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkContainGoods = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtQtyBegin = new DevExpress.XtraEditors.TextEdit();
            this.txtQtyEnd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lueEExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtePrintDateBegin = new DevExpress.XtraEditors.DateEdit();
            this.dtePrintDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsPicked = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.chkContainCancelOrder = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.chkOrderByFastBasketNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrderByLogist = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrderByGoods = new DevExpress.XtraEditors.CheckEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.butBatchUpdateExpressNo = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityMuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperatorStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityOne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeMuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeOne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcSellerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridExpressPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpressPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeContainRefund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellerFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainGoods.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPicked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainCancelOrder.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByFastBasketNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByLogist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RbtnPickPrint,
            this.RbtnExpressPrint,
            this.RbtnDeliveryPrint,
            this.barPrintPick,
            this.barPriewPick,
            this.RbarPowerPrint,
            this.RbarScanPrint,
            this.RbarPrintAgain,
            this.RbarDeliveryPrint,
            this.RbarDeliveryPriew,
            this.barSubItem4,
            this.RbtnUpdate,
            this.RbarUpdatelgcId,
            this.RbarUpdateExpressNo,
            this.btnQuery,
            this.btnCheckPrint1,
            this.barSubItem2,
            this.barSubItem3,
            this.btnUpdateLgcName,
            this.btnUpdateLgcID,
            this.barSubItem5,
            this.btnQuit,
            this.barButtonItem5,
            this.barCheckPrint,
            this.barCheckPriew,
            this.barPowerPrint,
            this.barScanPrint,
            this.barPrintAgain,
            this.barSubItem1,
            this.barDeliveryPrint,
            this.barDeliveryPriew,
            this.btnPick,
            this.barExpressNoSet,
            this.barDeliverySet,
            this.barPrinterSet,
            this.btnCopyStr,
            this.btnCopyStr1,
            this.btnChoseAll,
            this.btnChoseNull,
            this.btnBiaoJiPrint,
            this.btnUnLockPrint,
            this.btnEPrint,
            this.btnEPreview,
            this.btnEPrintAgain,
            this.barButtonItem1,
            this.barSubItem6,
            this.btnInvoicePrint,
            this.btnInvoicePreview,
            this.barDockingMenuItem1,
            this.barInvoiceSet,
            this.barButtonItem2,
            this.barCheckItem1,
            this.barSubItem7,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem6,
            this.barSubItem8,
            this.btnByOrderID,
            this.btnByGoodsNo,
            this.btnPrint,
            this.btnPreview,
            this.btnPrint1,
            this.btnPreview1,
            this.barSubItem9,
            this.btnPrickBySortingID,
            this.btnPrickByGroup,
            this.barSubItem10,
            this.btnUpdateLgcName1,
            this.btnUpdateLgcID1,
            this.btnUpdate,
            this.btnManualPrint,
            this.btnManualPreview,
            this.barDeliveryPrint2,
            this.barDeliveryPriew2,
            this.RbarDeliveryPrint2,
            this.RbarDeliveryPriew2,
            this.barJDWayBill,
            this.barJDWayBillSF,
            this.barJDWayBillNoSF,
            this.btnCreatePicking,
            this.btnPrintPicking,
            this.btnExpressAndD,
            this.btnSortAndDeli,
            this.btnEAndDShow,
            this.btnRefPrint,
            this.btnRejection,
            this.barButtonItem7,
            this.barButtonItem8,
            this.butBatchUpdateExpressNo});
            this.barManager1.MaxItemId = 125;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            // 
            // bar4
            // 
            this.bar4.BarName = "Tools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem6, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExpressAndD),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem10, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdateLgcName, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem5, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBiaoJiPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnRejection, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.Text = "Tools";
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "查找订单";
            this.btnQuery.Id = 48;
            this.btnQuery.ImageIndex = 0;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "拣货打印";
            this.barSubItem2.Id = 50;
            this.barSubItem2.ImageIndex = 1;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPriew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnByOrderID),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnByGoodsNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreatePicking),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPicking),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barCheckPrint
            // 
            this.barCheckPrint.Caption = "直接打印";
            this.barCheckPrint.Id = 57;
            this.barCheckPrint.Name = "barCheckPrint";
            this.barCheckPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barCheckPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPrint_ItemClick);
            // 
            // barCheckPriew
            // 
            this.barCheckPriew.Caption = "打印预览";
            this.barCheckPriew.Id = 58;
            this.barCheckPriew.Name = "barCheckPriew";
            this.barCheckPriew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barCheckPriew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPriew_ItemClick);
            // 
            // btnByOrderID
            // 
            this.btnByOrderID.Caption = "按订单汇总";
            this.btnByOrderID.Id = 91;
            this.btnByOrderID.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreview)});
            this.btnByOrderID.Name = "btnByOrderID";
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "直接打印";
            this.btnPrint.Id = 93;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPrint_ItemClick);
            // 
            // btnPreview
            // 
            this.btnPreview.Caption = "打印预览";
            this.btnPreview.Id = 94;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPriew_ItemClick);
            // 
            // btnByGoodsNo
            // 
            this.btnByGoodsNo.Caption = "按货品汇总";
            this.btnByGoodsNo.Id = 92;
            this.btnByGoodsNo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreview1)});
            this.btnByGoodsNo.Name = "btnByGoodsNo";
            // 
            // btnPrint1
            // 
            this.btnPrint1.Caption = "直接打印";
            this.btnPrint1.Id = 95;
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPrint_ItemClick);
            // 
            // btnPreview1
            // 
            this.btnPreview1.Caption = "打印预览";
            this.btnPreview1.Id = 96;
            this.btnPreview1.Name = "btnPreview1";
            this.btnPreview1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPriew_ItemClick);
            // 
            // btnCreatePicking
            // 
            this.btnCreatePicking.Caption = "生成拣货单";
            this.btnCreatePicking.Id = 114;
            this.btnCreatePicking.Name = "btnCreatePicking";
            this.btnCreatePicking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreatePicking_ItemClick);
            // 
            // btnPrintPicking
            // 
            this.btnPrintPicking.Caption = "生成并打印拣货单";
            this.btnPrintPicking.Id = 115;
            this.btnPrintPicking.Name = "btnPrintPicking";
            this.btnPrintPicking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPicking_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "生成并打印拣货单和发货单";
            this.barButtonItem7.Id = 122;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick_1);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "快递单打印";
            this.barSubItem3.Id = 51;
            this.barSubItem3.ImageIndex = 1;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPowerPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScanPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintAgain),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnManualPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnManualPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEPrintAgain)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barPowerPrint
            // 
            this.barPowerPrint.Caption = "智能打印";
            this.barPowerPrint.Id = 59;
            this.barPowerPrint.Name = "barPowerPrint";
            this.barPowerPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPowerPrint_ItemClick);
            // 
            // barScanPrint
            // 
            this.barScanPrint.Caption = "扫描打印";
            this.barScanPrint.Id = 60;
            this.barScanPrint.Name = "barScanPrint";
            this.barScanPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScanPrint_ItemClick);
            // 
            // barPrintAgain
            // 
            this.barPrintAgain.Caption = "重新打印";
            this.barPrintAgain.Id = 61;
            this.barPrintAgain.Name = "barPrintAgain";
            this.barPrintAgain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintAgain_ItemClick);
            // 
            // btnManualPrint
            // 
            this.btnManualPrint.Caption = "手动打印";
            this.btnManualPrint.Id = 104;
            this.btnManualPrint.Name = "btnManualPrint";
            this.btnManualPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManualPrint_ItemClick);
            // 
            // btnManualPreview
            // 
            this.btnManualPreview.Caption = "手动打印预览";
            this.btnManualPreview.Id = 105;
            this.btnManualPreview.Name = "btnManualPreview";
            this.btnManualPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManualPrint_ItemClick);
            // 
            // btnEPrint
            // 
            this.btnEPrint.Caption = "电子面单打印";
            this.btnEPrint.Id = 75;
            this.btnEPrint.Name = "btnEPrint";
            this.btnEPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEPrint_ItemClick);
            // 
            // btnEPreview
            // 
            this.btnEPreview.Caption = "电子面单预览";
            this.btnEPreview.Id = 76;
            this.btnEPreview.Name = "btnEPreview";
            this.btnEPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEPreview_ItemClick);
            // 
            // btnEPrintAgain
            // 
            this.btnEPrintAgain.Caption = "电子面单重新打印";
            this.btnEPrintAgain.Id = 77;
            this.btnEPrintAgain.Name = "btnEPrintAgain";
            this.btnEPrintAgain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEPrintAgain_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "发货单打印";
            this.barSubItem1.Id = 62;
            this.barSubItem1.ImageIndex = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliveryPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliveryPriew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliveryPrint2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliveryPriew2)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barDeliveryPrint
            // 
            this.barDeliveryPrint.Caption = "直接打印";
            this.barDeliveryPrint.Id = 63;
            this.barDeliveryPrint.Name = "barDeliveryPrint";
            this.barDeliveryPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPrint_ItemClick);
            // 
            // barDeliveryPriew
            // 
            this.barDeliveryPriew.Caption = "打印预览";
            this.barDeliveryPriew.Id = 64;
            this.barDeliveryPriew.Name = "barDeliveryPriew";
            this.barDeliveryPriew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPriew_ItemClick);
            // 
            // barDeliveryPrint2
            // 
            this.barDeliveryPrint2.Caption = "直接打印（模板二）";
            this.barDeliveryPrint2.Id = 106;
            this.barDeliveryPrint2.Name = "barDeliveryPrint2";
            this.barDeliveryPrint2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPrint2_ItemClick);
            // 
            // barDeliveryPriew2
            // 
            this.barDeliveryPriew2.Caption = "打印预览（模板二）";
            this.barDeliveryPriew2.Id = 107;
            this.barDeliveryPriew2.Name = "barDeliveryPriew2";
            this.barDeliveryPriew2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPriew2_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "发票打印";
            this.barSubItem6.Id = 79;
            this.barSubItem6.ImageIndex = 1;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoicePrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoicePreview)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // btnInvoicePrint
            // 
            this.btnInvoicePrint.Caption = "直接打印";
            this.btnInvoicePrint.Id = 80;
            this.btnInvoicePrint.Name = "btnInvoicePrint";
            this.btnInvoicePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoicePrint_ItemClick);
            // 
            // btnInvoicePreview
            // 
            this.btnInvoicePreview.Caption = "打印预览";
            this.btnInvoicePreview.Id = 81;
            this.btnInvoicePreview.Name = "btnInvoicePreview";
            this.btnInvoicePreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoicePreview_ItemClick);
            // 
            // btnExpressAndD
            // 
            this.btnExpressAndD.Caption = "电子面单和出货单连打";
            this.btnExpressAndD.Id = 116;
            this.btnExpressAndD.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSortAndDeli),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEAndDShow),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefPrint)});
            this.btnExpressAndD.Name = "btnExpressAndD";
            // 
            // btnSortAndDeli
            // 
            this.btnSortAndDeli.Caption = "电子面单和出货单连打";
            this.btnSortAndDeli.Id = 117;
            this.btnSortAndDeli.Name = "btnSortAndDeli";
            this.btnSortAndDeli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSortAndDeli_ItemClick);
            // 
            // btnEAndDShow
            // 
            this.btnEAndDShow.Caption = "连打预览";
            this.btnEAndDShow.Id = 118;
            this.btnEAndDShow.Name = "btnEAndDShow";
            this.btnEAndDShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEAndDShow_ItemClick);
            // 
            // btnRefPrint
            // 
            this.btnRefPrint.Caption = "连打重打印";
            this.btnRefPrint.Id = 119;
            this.btnRefPrint.Name = "btnRefPrint";
            this.btnRefPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefPrint_ItemClick);
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "修改功能";
            this.barSubItem10.Id = 100;
            this.barSubItem10.ImageIndex = 2;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdateLgcName1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdateLgcID1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.butBatchUpdateExpressNo)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // btnUpdateLgcName1
            // 
            this.btnUpdateLgcName1.Caption = "批量修改物流公司";
            this.btnUpdateLgcName1.Id = 101;
            this.btnUpdateLgcName1.Name = "btnUpdateLgcName1";
            this.btnUpdateLgcName1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateLgcName_ItemClick);
            // 
            // btnUpdateLgcID1
            // 
            this.btnUpdateLgcID1.Caption = "批量修改快递单号";
            this.btnUpdateLgcID1.Id = 102;
            this.btnUpdateLgcID1.Name = "btnUpdateLgcID1";
            this.btnUpdateLgcID1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateLgcID_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "重新获得物流单号";
            this.btnUpdate.Id = 103;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnUpdateLgcName
            // 
            this.btnUpdateLgcName.Caption = "修改物流公司";
            this.btnUpdateLgcName.Id = 52;
            this.btnUpdateLgcName.ImageIndex = 3;
            this.btnUpdateLgcName.Name = "btnUpdateLgcName";
            this.btnUpdateLgcName.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUpdateLgcName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateLgcName_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "打印设置";
            this.barSubItem5.Id = 54;
            this.barSubItem5.ImageIndex = 3;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPick),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExpressNoSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliverySet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInvoiceSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrinterSet)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // btnPick
            // 
            this.btnPick.Caption = "拣货单设计";
            this.btnPick.Id = 65;
            this.btnPick.Name = "btnPick";
            this.btnPick.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPick.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPick_ItemClick);
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "拣货单设计";
            this.barSubItem9.Id = 97;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrickBySortingID),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrickByGroup)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // btnPrickBySortingID
            // 
            this.btnPrickBySortingID.Caption = "按订单汇总";
            this.btnPrickBySortingID.Id = 98;
            this.btnPrickBySortingID.Name = "btnPrickBySortingID";
            this.btnPrickBySortingID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPick_ItemClick);
            // 
            // btnPrickByGroup
            // 
            this.btnPrickByGroup.Caption = "按货品汇总";
            this.btnPrickByGroup.Id = 99;
            this.btnPrickByGroup.Name = "btnPrickByGroup";
            this.btnPrickByGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPick_ItemClick);
            // 
            // barExpressNoSet
            // 
            this.barExpressNoSet.Caption = "快递单设计";
            this.barExpressNoSet.Id = 66;
            this.barExpressNoSet.Name = "barExpressNoSet";
            this.barExpressNoSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barDeliverySet
            // 
            this.barDeliverySet.Caption = "出货单设计";
            this.barDeliverySet.Id = 67;
            this.barDeliverySet.Name = "barDeliverySet";
            this.barDeliverySet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barInvoiceSet
            // 
            this.barInvoiceSet.Caption = "发票设计";
            this.barInvoiceSet.Id = 83;
            this.barInvoiceSet.Name = "barInvoiceSet";
            this.barInvoiceSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInvoiceSet_ItemClick);
            // 
            // barPrinterSet
            // 
            this.barPrinterSet.Caption = "打印机设置";
            this.barPrinterSet.Id = 68;
            this.barPrinterSet.Name = "barPrinterSet";
            this.barPrinterSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrinterSet_ItemClick);
            // 
            // btnBiaoJiPrint
            // 
            this.btnBiaoJiPrint.Caption = "标记打印";
            this.btnBiaoJiPrint.Id = 73;
            this.btnBiaoJiPrint.ImageIndex = 5;
            this.btnBiaoJiPrint.Name = "btnBiaoJiPrint";
            this.btnBiaoJiPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBiaoJiPrint_ItemClick);
            // 
            // btnRejection
            // 
            this.btnRejection.Caption = "拒单";
            this.btnRejection.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRejection.Glyph")));
            this.btnRejection.Id = 121;
            this.btnRejection.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRejection.LargeGlyph")));
            this.btnRejection.Name = "btnRejection";
            this.btnRejection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRejection_ItemClick);
            // 
            // btnQuit
            // 
            this.btnQuit.Caption = "关闭";
            this.btnQuit.Id = 55;
            this.btnQuit.ImageIndex = 7;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1096, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 554);
            this.barDockControlBottom.Size = new System.Drawing.Size(1096, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 523);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1096, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 523);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Query");
            this.imageList1.Images.SetKeyName(1, "Print");
            this.imageList1.Images.SetKeyName(2, "Modify");
            this.imageList1.Images.SetKeyName(3, "Design");
            this.imageList1.Images.SetKeyName(4, "PrintDialog");
            this.imageList1.Images.SetKeyName(5, "CheckBox");
            this.imageList1.Images.SetKeyName(6, "Reset");
            this.imageList1.Images.SetKeyName(7, "Exit");
            // 
            // RbtnPickPrint
            // 
            this.RbtnPickPrint.Caption = "拣货单";
            this.RbtnPickPrint.Id = 34;
            this.RbtnPickPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintPick),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPriewPick)});
            this.RbtnPickPrint.Name = "RbtnPickPrint";
            // 
            // barPrintPick
            // 
            this.barPrintPick.Caption = "打印";
            this.barPrintPick.Id = 37;
            this.barPrintPick.Name = "barPrintPick";
            this.barPrintPick.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPick_ItemClick);
            // 
            // barPriewPick
            // 
            this.barPriewPick.Caption = "预览";
            this.barPriewPick.Id = 38;
            this.barPriewPick.Name = "barPriewPick";
            this.barPriewPick.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPick_ItemClick);
            // 
            // RbtnExpressPrint
            // 
            this.RbtnExpressPrint.Caption = "快递单";
            this.RbtnExpressPrint.Id = 35;
            this.RbtnExpressPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarPowerPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarScanPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarPrintAgain)});
            this.RbtnExpressPrint.Name = "RbtnExpressPrint";
            this.RbtnExpressPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpress_ItemClick);
            // 
            // RbarPowerPrint
            // 
            this.RbarPowerPrint.Caption = "智能打印";
            this.RbarPowerPrint.Id = 39;
            this.RbarPowerPrint.Name = "RbarPowerPrint";
            this.RbarPowerPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpress_ItemClick);
            // 
            // RbarScanPrint
            // 
            this.RbarScanPrint.Caption = "扫描打印";
            this.RbarScanPrint.Id = 40;
            this.RbarScanPrint.Name = "RbarScanPrint";
            this.RbarScanPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpress_ItemClick);
            // 
            // RbarPrintAgain
            // 
            this.RbarPrintAgain.Caption = "重新打印";
            this.RbarPrintAgain.Id = 41;
            this.RbarPrintAgain.Name = "RbarPrintAgain";
            this.RbarPrintAgain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpress_ItemClick);
            // 
            // RbtnDeliveryPrint
            // 
            this.RbtnDeliveryPrint.Caption = "发货单";
            this.RbtnDeliveryPrint.Id = 36;
            this.RbtnDeliveryPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarDeliveryPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarDeliveryPriew),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarDeliveryPrint2),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarDeliveryPriew2)});
            this.RbtnDeliveryPrint.Name = "RbtnDeliveryPrint";
            // 
            // RbarDeliveryPrint
            // 
            this.RbarDeliveryPrint.Caption = "打印";
            this.RbarDeliveryPrint.Id = 42;
            this.RbarDeliveryPrint.Name = "RbarDeliveryPrint";
            this.RbarDeliveryPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelivery_ItemClick);
            // 
            // RbarDeliveryPriew
            // 
            this.RbarDeliveryPriew.Caption = "预览";
            this.RbarDeliveryPriew.Id = 43;
            this.RbarDeliveryPriew.Name = "RbarDeliveryPriew";
            this.RbarDeliveryPriew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelivery_ItemClick);
            // 
            // RbarDeliveryPrint2
            // 
            this.RbarDeliveryPrint2.Caption = "打印（模板二）";
            this.RbarDeliveryPrint2.Id = 108;
            this.RbarDeliveryPrint2.Name = "RbarDeliveryPrint2";
            this.RbarDeliveryPrint2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPrint2_ItemClick);
            // 
            // RbarDeliveryPriew2
            // 
            this.RbarDeliveryPriew2.Caption = "预览（模板二）";
            this.RbarDeliveryPriew2.Id = 109;
            this.RbarDeliveryPriew2.Name = "RbarDeliveryPriew2";
            this.RbarDeliveryPriew2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPriew2_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "修改单据";
            this.barSubItem4.Id = 44;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // RbtnUpdate
            // 
            this.RbtnUpdate.Caption = "修改功能";
            this.RbtnUpdate.Id = 45;
            this.RbtnUpdate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarUpdatelgcId),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarUpdateExpressNo)});
            this.RbtnUpdate.Name = "RbtnUpdate";
            // 
            // RbarUpdatelgcId
            // 
            this.RbarUpdatelgcId.Caption = "修改物流公司";
            this.RbarUpdatelgcId.Id = 46;
            this.RbarUpdatelgcId.Name = "RbarUpdatelgcId";
            this.RbarUpdatelgcId.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdate_ItemClick);
            // 
            // RbarUpdateExpressNo
            // 
            this.RbarUpdateExpressNo.Caption = "修改快递单号";
            this.RbarUpdateExpressNo.Id = 47;
            this.RbarUpdateExpressNo.Name = "RbarUpdateExpressNo";
            this.RbarUpdateExpressNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdate_ItemClick);
            // 
            // btnCheckPrint1
            // 
            this.btnCheckPrint1.Caption = "拣货打印";
            this.btnCheckPrint1.Id = 49;
            this.btnCheckPrint1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.btnCheckPrint1.Name = "btnCheckPrint1";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "直接打印";
            this.barButtonItem5.Id = 56;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // btnUpdateLgcID
            // 
            this.btnUpdateLgcID.Caption = "修改快递单号";
            this.btnUpdateLgcID.Id = 53;
            this.btnUpdateLgcID.ImageIndex = 2;
            this.btnUpdateLgcID.Name = "btnUpdateLgcID";
            this.btnUpdateLgcID.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUpdateLgcID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateLgcID_ItemClick);
            // 
            // btnCopyStr
            // 
            this.btnCopyStr.Caption = "复制";
            this.btnCopyStr.Id = 69;
            this.btnCopyStr.Name = "btnCopyStr";
            this.btnCopyStr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyStr_ItemClick);
            // 
            // btnCopyStr1
            // 
            this.btnCopyStr1.Caption = "复制";
            this.btnCopyStr1.Id = 70;
            this.btnCopyStr1.Name = "btnCopyStr1";
            this.btnCopyStr1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyStr1_ItemClick);
            // 
            // btnChoseAll
            // 
            this.btnChoseAll.Caption = "全选";
            this.btnChoseAll.Id = 71;
            this.btnChoseAll.Name = "btnChoseAll";
            this.btnChoseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseAll_ItemClick);
            // 
            // btnChoseNull
            // 
            this.btnChoseNull.Caption = "取消全选";
            this.btnChoseNull.Id = 72;
            this.btnChoseNull.Name = "btnChoseNull";
            this.btnChoseNull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseNull_ItemClick);
            // 
            // btnUnLockPrint
            // 
            this.btnUnLockPrint.Caption = "重置打印状态";
            this.btnUnLockPrint.Id = 74;
            this.btnUnLockPrint.ImageIndex = 6;
            this.btnUnLockPrint.Name = "btnUnLockPrint";
            this.btnUnLockPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnLockPrint_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "发票打印";
            this.barButtonItem1.Id = 78;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Caption = "f";
            this.barDockingMenuItem1.Id = 82;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "fd ";
            this.barButtonItem2.Id = 84;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "直接打印";
            this.barCheckItem1.Id = 85;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "直接打印";
            this.barSubItem7.Id = 86;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "按订单汇总";
            this.barButtonItem3.Id = 87;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "按货品汇总";
            this.barButtonItem4.Id = 88;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 89;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "打印预览";
            this.barSubItem8.Id = 90;
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barJDWayBill
            // 
            this.barJDWayBill.Caption = "无界电子面单设计";
            this.barJDWayBill.Id = 110;
            this.barJDWayBill.Name = "barJDWayBill";
            // 
            // barJDWayBillSF
            // 
            this.barJDWayBillSF.Caption = "顺丰";
            this.barJDWayBillSF.Id = 112;
            this.barJDWayBillSF.Name = "barJDWayBillSF";
            // 
            // barJDWayBillNoSF
            // 
            this.barJDWayBillNoSF.Caption = "非顺丰";
            this.barJDWayBillNoSF.Id = 113;
            this.barJDWayBillNoSF.Name = "barJDWayBillNoSF";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // labelControl18
            // 
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl18.Location = new System.Drawing.Point(891, 78);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl18.Size = new System.Drawing.Size(28, 18);
            this.labelControl18.TabIndex = 23;
            this.labelControl18.Text = "件数";
            // 
            // txtRetailOrderID
            // 
            this.txtRetailOrderID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRetailOrderID.EnterMoveNextControl = true;
            this.txtRetailOrderID.Location = new System.Drawing.Point(73, 3);
            this.txtRetailOrderID.MenuManager = this.barManager1;
            this.txtRetailOrderID.Name = "txtRetailOrderID";
            this.txtRetailOrderID.Size = new System.Drawing.Size(130, 20);
            this.txtRetailOrderID.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl17.Location = new System.Drawing.Point(672, 78);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl17.Size = new System.Drawing.Size(28, 18);
            this.labelControl17.TabIndex = 22;
            this.labelControl17.Text = "款数";
            // 
            // txtEOrderID
            // 
            this.txtEOrderID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEOrderID.EnterMoveNextControl = true;
            this.txtEOrderID.Location = new System.Drawing.Point(279, 3);
            this.txtEOrderID.MenuManager = this.barManager1;
            this.txtEOrderID.Name = "txtEOrderID";
            this.txtEOrderID.Size = new System.Drawing.Size(130, 20);
            this.txtEOrderID.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl16.Location = new System.Drawing.Point(27, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl16.Size = new System.Drawing.Size(40, 18);
            this.labelControl16.TabIndex = 15;
            this.labelControl16.Text = "关键字";
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl1.Size = new System.Drawing.Size(64, 18);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "零售订单号";
            // 
            // labelControl15
            // 
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl15.Location = new System.Drawing.Point(684, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl15.Size = new System.Drawing.Size(16, 18);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "区";
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(209, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl2.Size = new System.Drawing.Size(64, 18);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "线上订单号";
            // 
            // chkQuantityMuch
            // 
            this.chkQuantityMuch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkQuantityMuch.Location = new System.Drawing.Point(994, 78);
            this.chkQuantityMuch.MenuManager = this.barManager1;
            this.chkQuantityMuch.Name = "chkQuantityMuch";
            this.chkQuantityMuch.Properties.Caption = "多件";
            this.chkQuantityMuch.Size = new System.Drawing.Size(89, 19);
            this.chkQuantityMuch.TabIndex = 22;
            this.chkQuantityMuch.CheckedChanged += new System.EventHandler(this.chkQuantityMuch_CheckedChanged);
            // 
            // lookUpOperatorStatus
            // 
            this.lookUpOperatorStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpOperatorStatus.EnterMoveNextControl = true;
            this.lookUpOperatorStatus.Location = new System.Drawing.Point(500, 3);
            this.lookUpOperatorStatus.MenuManager = this.barManager1;
            this.lookUpOperatorStatus.Name = "lookUpOperatorStatus";
            this.lookUpOperatorStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpOperatorStatus.Properties.NullText = "";
            this.lookUpOperatorStatus.Properties.ShowHeader = false;
            this.lookUpOperatorStatus.Size = new System.Drawing.Size(130, 20);
            this.lookUpOperatorStatus.TabIndex = 3;
            // 
            // chkQuantityOne
            // 
            this.chkQuantityOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkQuantityOne.Location = new System.Drawing.Point(925, 78);
            this.chkQuantityOne.MenuManager = this.barManager1;
            this.chkQuantityOne.Name = "chkQuantityOne";
            this.chkQuantityOne.Properties.Caption = "单件";
            this.chkQuantityOne.Size = new System.Drawing.Size(63, 19);
            this.chkQuantityOne.TabIndex = 23;
            this.chkQuantityOne.CheckedChanged += new System.EventHandler(this.chkQuantityOne_CheckedChanged);
            // 
            // slcWarehouse
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.slcWarehouse, 2);
            this.slcWarehouse.CurrentRow = null;
            this.slcWarehouse.DataSource = null;
            this.slcWarehouse.Display = "";
            this.slcWarehouse.DisplayMember = "";
            this.slcWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slcWarehouse.EditValue = "";
            this.slcWarehouse.EnterMoveNextControl = true;
            this.slcWarehouse.Location = new System.Drawing.Point(706, 3);
            this.slcWarehouse.MenuManager = this.barManager1;
            this.slcWarehouse.Name = "slcWarehouse";
            this.slcWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.slcWarehouse.Separator = "/";
            this.slcWarehouse.Size = new System.Drawing.Size(152, 20);
            this.slcWarehouse.TabIndex = 4;
            this.slcWarehouse.Value = "";
            this.slcWarehouse.ValueMember = "";
            // 
            // chkBarCdoeMuch
            // 
            this.chkBarCdoeMuch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBarCdoeMuch.Location = new System.Drawing.Point(785, 78);
            this.chkBarCdoeMuch.MenuManager = this.barManager1;
            this.chkBarCdoeMuch.Name = "chkBarCdoeMuch";
            this.chkBarCdoeMuch.Properties.Caption = "多款";
            this.chkBarCdoeMuch.Size = new System.Drawing.Size(73, 19);
            this.chkBarCdoeMuch.TabIndex = 24;
            this.chkBarCdoeMuch.CheckedChanged += new System.EventHandler(this.chkBarCdoeMuch_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(442, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl3.Size = new System.Drawing.Size(52, 18);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "处理状态";
            // 
            // chkBarCdoeOne
            // 
            this.chkBarCdoeOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBarCdoeOne.Location = new System.Drawing.Point(706, 78);
            this.chkBarCdoeOne.MenuManager = this.barManager1;
            this.chkBarCdoeOne.Name = "chkBarCdoeOne";
            this.chkBarCdoeOne.Properties.Caption = "单款";
            this.chkBarCdoeOne.Size = new System.Drawing.Size(73, 19);
            this.chkBarCdoeOne.TabIndex = 25;
            this.chkBarCdoeOne.CheckedChanged += new System.EventHandler(this.chkBarCdoeOne_CheckedChanged);
            // 
            // txtBarCode
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtBarCode, 2);
            this.txtBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarCode.EnterMoveNextControl = true;
            this.txtBarCode.Location = new System.Drawing.Point(925, 28);
            this.txtBarCode.MenuManager = this.barManager1;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(158, 20);
            this.txtBarCode.TabIndex = 14;
            // 
            // labelControl14
            // 
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl14.Location = new System.Drawing.Point(867, 53);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl14.Size = new System.Drawing.Size(52, 18);
            this.labelControl14.TabIndex = 13;
            this.labelControl14.Text = "电商平台";
            // 
            // selectGoods
            // 
            this.selectGoods.Caption = "多选控件";
            this.selectGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGoods.Location = new System.Drawing.Point(500, 78);
            this.selectGoods.MenuManager = this.barManager1;
            this.selectGoods.Name = "selectGoods";
            this.selectGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.selectGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.selectGoods.Size = new System.Drawing.Size(130, 20);
            this.selectGoods.TabIndex = 19;
            // 
            // labelControl13
            // 
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl13.Location = new System.Drawing.Point(478, 53);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl13.Size = new System.Drawing.Size(16, 18);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "市";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(648, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl4.Size = new System.Drawing.Size(52, 18);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "发货单位";
            // 
            // lookUpPlatform
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lookUpPlatform, 2);
            this.lookUpPlatform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpPlatform.Location = new System.Drawing.Point(925, 53);
            this.lookUpPlatform.MenuManager = this.barManager1;
            this.lookUpPlatform.Name = "lookUpPlatform";
            this.lookUpPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPlatform.Properties.NullText = "";
            this.lookUpPlatform.Size = new System.Drawing.Size(158, 20);
            this.lookUpPlatform.TabIndex = 1;
            // 
            // cboDistrict
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboDistrict, 2);
            this.cboDistrict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDistrict.EnterMoveNextControl = true;
            this.cboDistrict.Location = new System.Drawing.Point(706, 53);
            this.cboDistrict.MenuManager = this.barManager1;
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDistrict.Size = new System.Drawing.Size(152, 20);
            this.cboDistrict.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl12.Location = new System.Drawing.Point(257, 53);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl12.Size = new System.Drawing.Size(16, 18);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "省";
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(466, 78);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl5.Size = new System.Drawing.Size(28, 18);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "货号";
            // 
            // labelControl11
            // 
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl11.Location = new System.Drawing.Point(15, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl11.Size = new System.Drawing.Size(52, 18);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "物流公司";
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(15, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl6.Size = new System.Drawing.Size(52, 18);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "卖家昵称";
            // 
            // labelControl10
            // 
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl10.Location = new System.Drawing.Point(879, 28);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl10.Size = new System.Drawing.Size(40, 18);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "条形码";
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(221, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl7.Size = new System.Drawing.Size(52, 18);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "买家昵称";
            // 
            // txtKeyword
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtKeyword, 3);
            this.txtKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKeyword.Location = new System.Drawing.Point(73, 78);
            this.txtKeyword.MenuManager = this.barManager1;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(336, 20);
            this.txtKeyword.TabIndex = 21;
            this.txtKeyword.ToolTip = "零售订单号/线上订单号/卖家备注/买家备注/操作员备注/快递单号/收货人/省份/城市/区县/地址/收货手" +
    "机/收货电话";
            // 
            // slcSellerNo
            // 
            this.slcSellerNo.CurrentRow = null;
            this.slcSellerNo.DataSource = null;
            this.slcSellerNo.Display = "";
            this.slcSellerNo.DisplayMember = "";
            this.slcSellerNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slcSellerNo.EditValue = "";
            this.slcSellerNo.EnterMoveNextControl = true;
            this.slcSellerNo.Location = new System.Drawing.Point(73, 28);
            this.slcSellerNo.MenuManager = this.barManager1;
            this.slcSellerNo.Name = "slcSellerNo";
            this.slcSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, "", null, null, false)});
            this.slcSellerNo.Separator = "/";
            this.slcSellerNo.Size = new System.Drawing.Size(130, 20);
            this.slcSellerNo.TabIndex = 5;
            this.slcSellerNo.Value = "";
            this.slcSellerNo.ValueMember = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(684, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl9.Size = new System.Drawing.Size(16, 18);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "到";
            // 
            // txtBuyerNo
            // 
            this.txtBuyerNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuyerNo.EnterMoveNextControl = true;
            this.txtBuyerNo.Location = new System.Drawing.Point(279, 28);
            this.txtBuyerNo.MenuManager = this.barManager1;
            this.txtBuyerNo.Name = "txtBuyerNo";
            this.txtBuyerNo.Size = new System.Drawing.Size(130, 20);
            this.txtBuyerNo.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(442, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl8.Size = new System.Drawing.Size(52, 18);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "订单时间";
            // 
            // cboCity
            // 
            this.cboCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCity.EnterMoveNextControl = true;
            this.cboCity.Location = new System.Drawing.Point(500, 53);
            this.cboCity.MenuManager = this.barManager1;
            this.cboCity.Name = "cboCity";
            this.cboCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCity.Size = new System.Drawing.Size(130, 20);
            this.cboCity.TabIndex = 11;
            this.cboCity.EditValueChanged += new System.EventHandler(this.cboCity_EditValueChanged);
            // 
            // SRetailOrderDate
            // 
            this.SRetailOrderDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SRetailOrderDate.EditValue = null;
            this.SRetailOrderDate.EnterMoveNextControl = true;
            this.SRetailOrderDate.Location = new System.Drawing.Point(500, 28);
            this.SRetailOrderDate.MenuManager = this.barManager1;
            this.SRetailOrderDate.Name = "SRetailOrderDate";
            this.SRetailOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SRetailOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SRetailOrderDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SRetailOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SRetailOrderDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SRetailOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SRetailOrderDate.Properties.Mask.EditMask = "G";
            this.SRetailOrderDate.Size = new System.Drawing.Size(130, 20);
            this.SRetailOrderDate.TabIndex = 7;
            // 
            // cboProvince
            // 
            this.cboProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProvince.EnterMoveNextControl = true;
            this.cboProvince.Location = new System.Drawing.Point(279, 53);
            this.cboProvince.MenuManager = this.barManager1;
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProvince.Size = new System.Drawing.Size(130, 20);
            this.cboProvince.TabIndex = 10;
            this.cboProvince.EditValueChanged += new System.EventHandler(this.cboProvince_EditValueChanged);
            // 
            // slcLogistics
            // 
            this.slcLogistics.CurrentRow = null;
            this.slcLogistics.DataSource = null;
            this.slcLogistics.Display = "";
            this.slcLogistics.DisplayMember = "";
            this.slcLogistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slcLogistics.EditValue = "";
            this.slcLogistics.EnterMoveNextControl = true;
            this.slcLogistics.Location = new System.Drawing.Point(73, 53);
            this.slcLogistics.MenuManager = this.barManager1;
            this.slcLogistics.Name = "slcLogistics";
            this.slcLogistics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject6, "", null, null, false)});
            this.slcLogistics.Separator = "/";
            this.slcLogistics.Size = new System.Drawing.Size(130, 20);
            this.slcLogistics.TabIndex = 9;
            this.slcLogistics.Value = "";
            this.slcLogistics.ValueMember = "";
            // 
            // ERetailOrderDate
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.ERetailOrderDate, 2);
            this.ERetailOrderDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ERetailOrderDate.EditValue = null;
            this.ERetailOrderDate.EnterMoveNextControl = true;
            this.ERetailOrderDate.Location = new System.Drawing.Point(706, 28);
            this.ERetailOrderDate.MenuManager = this.barManager1;
            this.ERetailOrderDate.Name = "ERetailOrderDate";
            this.ERetailOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ERetailOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ERetailOrderDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ERetailOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ERetailOrderDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ERetailOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ERetailOrderDate.Properties.Mask.EditMask = "G";
            this.ERetailOrderDate.Size = new System.Drawing.Size(152, 20);
            this.ERetailOrderDate.TabIndex = 8;
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            // 
            // gridView8
            // 
            this.gridView8.Name = "gridView8";
            // 
            // gridView9
            // 
            this.gridView9.Name = "gridView9";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 184);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.devGridExpressPrint);
            this.splitContainerControl1.Panel1.Controls.Add(this.pageBar1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.devGridGoodsDetail);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1090, 336);
            this.splitContainerControl1.SplitterPosition = 242;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // devGridExpressPrint
            // 
            this.devGridExpressPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridExpressPrint.Location = new System.Drawing.Point(0, 0);
            this.devGridExpressPrint.MainView = this.gvExpressPrint;
            this.devGridExpressPrint.MenuManager = this.barManager1;
            this.devGridExpressPrint.Name = "devGridExpressPrint";
            this.devGridExpressPrint.Size = new System.Drawing.Size(1090, 214);
            this.devGridExpressPrint.TabIndex = 2;
            this.devGridExpressPrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExpressPrint,
            this.gridView10});
            // 
            // gvExpressPrint
            // 
            this.gvExpressPrint.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gvExpressPrint.Appearance.GroupPanel.Options.UseFont = true;
            this.gvExpressPrint.GridControl = this.devGridExpressPrint;
            this.gvExpressPrint.Name = "gvExpressPrint";
            this.gvExpressPrint.OptionsBehavior.Editable = false;
            this.gvExpressPrint.OptionsCustomization.AllowGroup = false;
            this.gvExpressPrint.OptionsCustomization.AllowSort = false;
            this.gvExpressPrint.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvExpressPrint.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvExpressPrint.OptionsView.ColumnAutoWidth = false;
            this.gvExpressPrint.OptionsView.ShowGroupPanel = false;
            this.gvExpressPrint.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvExpressPrint_CustomDrawRowIndicator);
            this.gvExpressPrint.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvExpressPrint_RowStyle);
            this.gvExpressPrint.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvExpressPrint_FocusedRowChanged);
            this.gvExpressPrint.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvExpressPrint_CustomColumnDisplayText);
            this.gvExpressPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvExpressPrint_MouseDown);
            this.gvExpressPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvExpressPrint_MouseUp);
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.devGridExpressPrint;
            this.gridView10.Name = "gridView10";
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.IsHaveAllRecord = false;
            this.pageBar1.IsPageMode = true;
            this.pageBar1.Location = new System.Drawing.Point(0, 214);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageCount = 0;
            this.pageBar1.PageIndex = 0;
            this.pageBar1.PageSize = 0;
            this.pageBar1.PageSizeList = null;
            this.pageBar1.RecordCount = 0;
            this.pageBar1.Size = new System.Drawing.Size(1090, 28);
            this.pageBar1.TabIndex = 1;
            this.pageBar1.VisibleRefreshButton = true;
            // 
            // devGridGoodsDetail
            // 
            this.devGridGoodsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridGoodsDetail.Location = new System.Drawing.Point(0, 0);
            this.devGridGoodsDetail.MainView = this.gvGoodsDetail;
            this.devGridGoodsDetail.MenuManager = this.barManager1;
            this.devGridGoodsDetail.Name = "devGridGoodsDetail";
            this.devGridGoodsDetail.Size = new System.Drawing.Size(1090, 89);
            this.devGridGoodsDetail.TabIndex = 0;
            this.devGridGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsDetail});
            // 
            // gvGoodsDetail
            // 
            this.gvGoodsDetail.GridControl = this.devGridGoodsDetail;
            this.gvGoodsDetail.Name = "gvGoodsDetail";
            this.gvGoodsDetail.OptionsBehavior.Editable = false;
            this.gvGoodsDetail.OptionsFilter.AllowFilterEditor = false;
            this.gvGoodsDetail.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsDetail.OptionsView.ShowFooter = true;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvGoodsDetail_MouseDown);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 4";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RbtnPickPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbtnExpressPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbtnDeliveryPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbtnUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyStr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseNull)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyStr1)});
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1096, 523);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.MinimumSize = new System.Drawing.Size(0, 150);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1090, 175);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 12;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.71166f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.71166f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.71166f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.83306f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.83306f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.585888f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.61302f));
            this.tableLayoutPanel2.Controls.Add(this.ckeContainRefund, 11, 5);
            this.tableLayoutPanel2.Controls.Add(this.cmbSellerFlag, 10, 4);
            this.tableLayoutPanel2.Controls.Add(this.EDeliveryDate, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.SDeliveryDate, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.selectCustomer, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtRetailOrderID, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl16, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtEOrderID, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl15, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtKeyword, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lookUpOperatorStatus, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lookUpPlatform, 9, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl14, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.slcWarehouse, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboDistrict, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtBarCode, 9, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl13, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboCity, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl12, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.slcSellerNo, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProvince, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl11, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtBuyerNo, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.slcLogistics, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl8, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl10, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.SRetailOrderDate, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.ERetailOrderDate, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.selectGoods, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl19, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkBarCdoeOne, 7, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl17, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.chkBarCdoeMuch, 8, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl18, 9, 3);
            this.tableLayoutPanel2.Controls.Add(this.chkQuantityOne, 10, 3);
            this.tableLayoutPanel2.Controls.Add(this.chkQuantityMuch, 11, 3);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.chkContainGoods, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl20, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 7, 4);
            this.tableLayoutPanel2.Controls.Add(this.lueEExpressType, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.label3, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label5, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.dtePrintDateBegin, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.dtePrintDateEnd, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelControl22, 6, 5);
            this.tableLayoutPanel2.Controls.Add(this.chkIsPicked, 10, 5);
            this.tableLayoutPanel2.Controls.Add(this.label6, 9, 4);
            this.tableLayoutPanel2.Controls.Add(this.chkContainCancelOrder, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 7, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1086, 151);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ckeContainRefund
            // 
            this.ckeContainRefund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckeContainRefund.Location = new System.Drawing.Point(994, 128);
            this.ckeContainRefund.Name = "ckeContainRefund";
            this.ckeContainRefund.Properties.Caption = "包含退款订单";
            this.ckeContainRefund.Size = new System.Drawing.Size(89, 19);
            this.ckeContainRefund.TabIndex = 41;
            // 
            // cmbSellerFlag
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cmbSellerFlag, 2);
            this.cmbSellerFlag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSellerFlag.EditValue = "-1";
            this.cmbSellerFlag.Location = new System.Drawing.Point(925, 103);
            this.cmbSellerFlag.MenuManager = this.barManager1;
            this.cmbSellerFlag.Name = "cmbSellerFlag";
            this.cmbSellerFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSellerFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", "-1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("红", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("黄", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("绿", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("蓝", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("紫", 5, 5)});
            this.cmbSellerFlag.Properties.SmallImages = this.imageList2;
            this.cmbSellerFlag.Size = new System.Drawing.Size(158, 20);
            this.cmbSellerFlag.TabIndex = 40;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "op_memo_0.png");
            this.imageList2.Images.SetKeyName(1, "op_memo_1.png");
            this.imageList2.Images.SetKeyName(2, "op_memo_2.png");
            this.imageList2.Images.SetKeyName(3, "op_memo_3.png");
            this.imageList2.Images.SetKeyName(4, "op_memo_4.png");
            this.imageList2.Images.SetKeyName(5, "op_memo_5.png");
            // 
            // EDeliveryDate
            // 
            this.EDeliveryDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EDeliveryDate.EditValue = null;
            this.EDeliveryDate.EnterMoveNextControl = true;
            this.EDeliveryDate.Location = new System.Drawing.Point(279, 103);
            this.EDeliveryDate.MenuManager = this.barManager1;
            this.EDeliveryDate.Name = "EDeliveryDate";
            this.EDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EDeliveryDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.EDeliveryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EDeliveryDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.EDeliveryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EDeliveryDate.Properties.Mask.EditMask = "G";
            this.EDeliveryDate.Size = new System.Drawing.Size(130, 20);
            this.EDeliveryDate.TabIndex = 30;
            // 
            // SDeliveryDate
            // 
            this.SDeliveryDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SDeliveryDate.EditValue = null;
            this.SDeliveryDate.EnterMoveNextControl = true;
            this.SDeliveryDate.Location = new System.Drawing.Point(73, 103);
            this.SDeliveryDate.MenuManager = this.barManager1;
            this.SDeliveryDate.Name = "SDeliveryDate";
            this.SDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SDeliveryDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SDeliveryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SDeliveryDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SDeliveryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SDeliveryDate.Properties.Mask.EditMask = "G";
            this.SDeliveryDate.Size = new System.Drawing.Size(130, 20);
            this.SDeliveryDate.TabIndex = 29;
            // 
            // selectCustomer
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.selectCustomer, 2);
            this.selectCustomer.CurrentRow = null;
            this.selectCustomer.DataSource = null;
            this.selectCustomer.Display = "";
            this.selectCustomer.DisplayMember = "";
            this.selectCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectCustomer.EditValue = "";
            this.selectCustomer.Location = new System.Drawing.Point(925, 3);
            this.selectCustomer.MenuManager = this.barManager1;
            this.selectCustomer.Name = "selectCustomer";
            this.selectCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject7, "", null, null, true)});
            this.selectCustomer.Separator = "/";
            this.selectCustomer.Size = new System.Drawing.Size(158, 20);
            this.selectCustomer.TabIndex = 1;
            this.selectCustomer.Value = "";
            this.selectCustomer.ValueMember = "";
            // 
            // labelControl19
            // 
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl19.Location = new System.Drawing.Point(867, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl19.Size = new System.Drawing.Size(52, 18);
            this.labelControl19.TabIndex = 26;
            this.labelControl19.Text = "发货店铺";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 25);
            this.label1.TabIndex = 27;
            this.label1.Text = "发货时间";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(209, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 25);
            this.label2.TabIndex = 28;
            this.label2.Text = "到";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkContainGoods
            // 
            this.chkContainGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkContainGoods.Location = new System.Drawing.Point(500, 103);
            this.chkContainGoods.MenuManager = this.barManager1;
            this.chkContainGoods.Name = "chkContainGoods";
            this.chkContainGoods.Properties.Caption = "是否包含该货号";
            this.chkContainGoods.Size = new System.Drawing.Size(130, 19);
            this.chkContainGoods.TabIndex = 31;
            // 
            // labelControl20
            // 
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl20.Location = new System.Drawing.Point(636, 103);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl20.Size = new System.Drawing.Size(64, 18);
            this.labelControl20.TabIndex = 32;
            this.labelControl20.Text = "订单总数量";
            // 
            // panel1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(703, 100);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(158, 25);
            this.panel1.TabIndex = 36;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.txtQtyBegin, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtQtyEnd, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl21, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(158, 25);
            this.tableLayoutPanel3.TabIndex = 36;
            // 
            // txtQtyBegin
            // 
            this.txtQtyBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQtyBegin.Location = new System.Drawing.Point(3, 3);
            this.txtQtyBegin.MenuManager = this.barManager1;
            this.txtQtyBegin.Name = "txtQtyBegin";
            this.txtQtyBegin.Size = new System.Drawing.Size(63, 20);
            this.txtQtyBegin.TabIndex = 33;
            // 
            // txtQtyEnd
            // 
            this.txtQtyEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQtyEnd.Location = new System.Drawing.Point(92, 3);
            this.txtQtyEnd.MenuManager = this.barManager1;
            this.txtQtyEnd.Name = "txtQtyEnd";
            this.txtQtyEnd.Size = new System.Drawing.Size(63, 20);
            this.txtQtyEnd.TabIndex = 35;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(72, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl21.Size = new System.Drawing.Size(16, 18);
            this.labelControl21.TabIndex = 34;
            this.labelControl21.Text = "到";
            // 
            // lueEExpressType
            // 
            this.lueEExpressType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueEExpressType.Location = new System.Drawing.Point(500, 128);
            this.lueEExpressType.MenuManager = this.barManager1;
            this.lueEExpressType.Name = "lueEExpressType";
            this.lueEExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEExpressType.Size = new System.Drawing.Size(130, 20);
            this.lueEExpressType.TabIndex = 38;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(415, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 25);
            this.label3.TabIndex = 37;
            this.label3.Text = "电子面单类型";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 25);
            this.label4.TabIndex = 27;
            this.label4.Text = "打印时间";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(209, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 25);
            this.label5.TabIndex = 28;
            this.label5.Text = "到";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtePrintDateBegin
            // 
            this.dtePrintDateBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtePrintDateBegin.EditValue = null;
            this.dtePrintDateBegin.EnterMoveNextControl = true;
            this.dtePrintDateBegin.Location = new System.Drawing.Point(73, 128);
            this.dtePrintDateBegin.Name = "dtePrintDateBegin";
            this.dtePrintDateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePrintDateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePrintDateBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtePrintDateBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePrintDateBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtePrintDateBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePrintDateBegin.Properties.Mask.EditMask = "G";
            this.dtePrintDateBegin.Size = new System.Drawing.Size(130, 20);
            this.dtePrintDateBegin.TabIndex = 29;
            // 
            // dtePrintDateEnd
            // 
            this.dtePrintDateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtePrintDateEnd.EditValue = null;
            this.dtePrintDateEnd.EnterMoveNextControl = true;
            this.dtePrintDateEnd.Location = new System.Drawing.Point(279, 128);
            this.dtePrintDateEnd.Name = "dtePrintDateEnd";
            this.dtePrintDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtePrintDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtePrintDateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtePrintDateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePrintDateEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtePrintDateEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtePrintDateEnd.Properties.Mask.EditMask = "G";
            this.dtePrintDateEnd.Size = new System.Drawing.Size(130, 20);
            this.dtePrintDateEnd.TabIndex = 30;
            // 
            // labelControl22
            // 
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl22.Location = new System.Drawing.Point(648, 128);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl22.Size = new System.Drawing.Size(52, 18);
            this.labelControl22.TabIndex = 32;
            this.labelControl22.Text = "打印顺序";
            // 
            // chkIsPicked
            // 
            this.chkIsPicked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsPicked.Location = new System.Drawing.Point(925, 128);
            this.chkIsPicked.Name = "chkIsPicked";
            this.chkIsPicked.Properties.Caption = "是否拣货";
            this.chkIsPicked.Size = new System.Drawing.Size(63, 19);
            this.chkIsPicked.TabIndex = 25;
            this.chkIsPicked.CheckedChanged += new System.EventHandler(this.chkOrderByGoods_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(864, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 25);
            this.label6.TabIndex = 39;
            this.label6.Text = "旗帜过滤";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkContainCancelOrder
            // 
            this.chkContainCancelOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkContainCancelOrder.Location = new System.Drawing.Point(415, 103);
            this.chkContainCancelOrder.Name = "chkContainCancelOrder";
            this.chkContainCancelOrder.Properties.Caption = "含取消订单";
            this.chkContainCancelOrder.Size = new System.Drawing.Size(79, 19);
            this.chkContainCancelOrder.TabIndex = 26;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel4, 3);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tableLayoutPanel4.Controls.Add(this.chkOrderByFastBasketNo, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkOrderByLogist, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkOrderByGoods, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(703, 125);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(219, 25);
            this.tableLayoutPanel4.TabIndex = 43;
            // 
            // chkOrderByFastBasketNo
            // 
            this.chkOrderByFastBasketNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOrderByFastBasketNo.Location = new System.Drawing.Point(121, 3);
            this.chkOrderByFastBasketNo.Name = "chkOrderByFastBasketNo";
            this.chkOrderByFastBasketNo.Properties.Caption = "按初始篮位号";
            this.chkOrderByFastBasketNo.Size = new System.Drawing.Size(95, 19);
            this.chkOrderByFastBasketNo.TabIndex = 42;
            this.chkOrderByFastBasketNo.CheckedChanged += new System.EventHandler(this.chkOrderByFastBasketNo_CheckedChanged);
            // 
            // chkOrderByLogist
            // 
            this.chkOrderByLogist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOrderByLogist.Location = new System.Drawing.Point(3, 3);
            this.chkOrderByLogist.Name = "chkOrderByLogist";
            this.chkOrderByLogist.Properties.Caption = "按仓位";
            this.chkOrderByLogist.Size = new System.Drawing.Size(53, 19);
            this.chkOrderByLogist.TabIndex = 25;
            this.chkOrderByLogist.CheckedChanged += new System.EventHandler(this.chkOrderByLogist_CheckedChanged);
            // 
            // chkOrderByGoods
            // 
            this.chkOrderByGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOrderByGoods.Location = new System.Drawing.Point(62, 3);
            this.chkOrderByGoods.Name = "chkOrderByGoods";
            this.chkOrderByGoods.Properties.Caption = "按货号";
            this.chkOrderByGoods.Size = new System.Drawing.Size(53, 19);
            this.chkOrderByGoods.TabIndex = 25;
            this.chkOrderByGoods.CheckedChanged += new System.EventHandler(this.chkOrderByGoods_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 123;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // butBatchUpdateExpressNo
            // 
            this.butBatchUpdateExpressNo.Caption = "批量导入快递单号";
            this.butBatchUpdateExpressNo.Id = 124;
            this.butBatchUpdateExpressNo.Name = "butBatchUpdateExpressNo";
            this.butBatchUpdateExpressNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butBatchUpdateExpressNo_ItemClick);
            // 
            // frmExpressPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 554);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmExpressPrint";
            this.Text = "订单打印";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpressPrint_FormClosed);
            this.Load += new System.EventHandler(this.frmExpressPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityMuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperatorStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityOne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeMuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeOne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlatform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcSellerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogistics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridExpressPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpressPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckeContainRefund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellerFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainGoods.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEExpressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePrintDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPicked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainCancelOrder.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByFastBasketNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByLogist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Owns every bar item and both popup menus, and text editors name it as their MenuManager.
        /// Its Images list is imageList1, so each ImageIndex below points into that list. The
        /// highest item Id in use is 124 and MaxItemId is 125.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// This is the only bar added to barManager1.Bars. It is docked on top, and its link order
        /// is the order the toolbar shows.
        /// </summary>
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        /// <summary>
        /// The by-order and by-goods print items reuse the barCheckPrint_ItemClick and
        /// barCheckPriew_ItemClick handlers of the two hidden items, so those handlers receive
        /// clicks from three different items.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        /// <summary>
        /// Visibility is Never, but it stays linked on bar4. It shares btnUpdateLgcName_ItemClick
        /// with btnUpdateLgcName1.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnUpdateLgcName;
        /// <summary>
        /// Hidden and not linked on any bar. Its handler is also reached through btnUpdateLgcID1 in
        /// barSubItem10.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnUpdateLgcID;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem btnQuit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Keys by index are 0 Query, 1 Print, 2 Modify, 3 Design, 4 PrintDialog, 5 CheckBox, 6
        /// Reset and 7 Exit. Reordering the images shifts every ImageIndex.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barCheckPrint;
        private DevExpress.XtraBars.BarButtonItem barCheckPriew;
        private DevExpress.XtraBars.BarButtonItem barPowerPrint;
        private DevExpress.XtraBars.BarButtonItem barScanPrint;
        private DevExpress.XtraBars.BarButtonItem barPrintAgain;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barDeliveryPrint;
        private DevExpress.XtraBars.BarButtonItem barDeliveryPriew;
        /// <summary>
        /// Hidden, but btnPrickBySortingID and btnPrickByGroup both call the same
        /// btnPick_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPick;
        /// <summary>
        /// Its click goes to barButtonItem7_ItemClick. The item barButtonItem7 itself uses
        /// barButtonItem7_ItemClick_1, and barDeliverySet uses barButtonItem8_ItemClick, so handler
        /// names do not match their items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barExpressNoSet;
        private DevExpress.XtraBars.BarButtonItem barDeliverySet;
        private DevExpress.XtraBars.BarButtonItem barPrinterSet;
        /// <summary>
        /// These are the first entries of popupMenu1. Its print and preview children share
        /// barPick_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem RbtnPickPrint;
        private DevExpress.XtraBars.BarButtonItem barPrintPick;
        private DevExpress.XtraBars.BarButtonItem barPriewPick;
        /// <summary>
        /// The sub-item and all three of its children raise barExpress_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem RbtnExpressPrint;
        private DevExpress.XtraBars.BarButtonItem RbarPowerPrint;
        private DevExpress.XtraBars.BarButtonItem RbarScanPrint;
        private DevExpress.XtraBars.BarButtonItem RbarPrintAgain;
        /// <summary>
        /// The first print and preview share barDelivery_ItemClick. The template-two entries reuse
        /// the toolbar's barDeliveryPrint2 and barDeliveryPriew2 handlers.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem RbtnDeliveryPrint;
        private DevExpress.XtraBars.BarButtonItem RbarDeliveryPrint;
        private DevExpress.XtraBars.BarButtonItem RbarDeliveryPriew;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        /// <summary>
        /// Both children route to barUpdate_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem RbtnUpdate;
        private DevExpress.XtraBars.BarButtonItem RbarUpdatelgcId;
        private DevExpress.XtraBars.BarButtonItem RbarUpdateExpressNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtRetailOrderID;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtEOrderID;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Forms a pair with chkQuantityOne, and chkBarCdoeMuch pairs with chkBarCdoeOne. Each of
        /// the four has its own CheckedChanged handler.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkQuantityMuch;
        private DevExpress.XtraEditors.LookUpEdit lookUpOperatorStatus;
        private DevExpress.XtraEditors.CheckEdit chkQuantityOne;
        /// <summary>
        /// Spans two columns. Like the other SelectControls, it uses "/" as Separator, and F4
        /// presses its Down button.
        /// </summary>
        private Torvoza.Controls.SelectControl slcWarehouse;
        private DevExpress.XtraEditors.CheckEdit chkBarCdoeMuch;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkBarCdoeOne;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Torvoza.Controls.ButtonEditMultiSelect selectGoods;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookUpPlatform;
        /// <summary>
        /// Unlike cboProvince and cboCity, it has no EditValueChanged handler, so province and city
        /// changes are the points where code can react.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboDistrict;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Spans three columns. Its tooltip lists the fields the keyword is meant to match.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private Torvoza.Controls.SelectControl slcSellerNo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtBuyerNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cboCity;
        /// <summary>
        /// All six date editors show and edit as yyyy-MM-dd HH:mm:ss with mask "G" and start with a
        /// null EditValue.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit SRetailOrderDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboProvince;
        private Torvoza.Controls.SelectControl slcLogistics;
        private DevExpress.XtraEditors.DateEdit ERetailOrderDate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// MainView is gvExpressPrint. gridView10 is registered in ViewCollection but is not the
        /// main view.
        /// </summary>
        private Torvoza.Controls.DevGridControl devGridExpressPrint;
        /// <summary>
        /// Read-only, with grouping and sorting turned off. Row indicator drawing, row style,
        /// display text, focus changes and mouse down/up all go to form handlers.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvExpressPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private Torvoza.Controls.DevGridControl devGridGoodsDetail;
        /// <summary>
        /// Read-only, with a footer shown. Only MouseDown is handled.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail;
        /// <summary>
        /// Docked at the bottom of Panel1 under the order grid. All page counts start at 0 and
        /// PageSizeList is null at design time.
        /// </summary>
        private Torvoza.Controls.PageBar pageBar1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem btnCheckPrint1;
        private DevExpress.XtraBars.BarButtonItem btnCopyStr;
        private DevExpress.XtraBars.BarButtonItem btnCopyStr1;
        /// <summary>
        /// Managed by barManager1 and holds the four print and update sub-items plus copy, select
        /// all and select none. popupMenu2 holds only btnCopyStr1.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem btnChoseAll;
        private DevExpress.XtraBars.BarButtonItem btnChoseNull;
        private DevExpress.XtraBars.BarButtonItem btnBiaoJiPrint;
        private DevExpress.XtraBars.BarButtonItem btnUnLockPrint;
        private DevExpress.XtraBars.BarButtonItem btnEPrint;
        /// <summary>
        /// Row 0 is fixed at 181 px for the filter group. Row 1 takes the remaining 100% for the
        /// split container.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Has 12 columns alternating auto-sized label columns with percent-width editor columns.
        /// It has six 25 px rows and a seventh auto row. Each Controls.Add call gives (column,
        /// row), and SetColumnSpan widens a cell.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraBars.BarButtonItem btnEPreview;
        private DevExpress.XtraBars.BarButtonItem btnEPrintAgain;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem btnInvoicePrint;
        private DevExpress.XtraBars.BarButtonItem btnInvoicePreview;
        private DevExpress.XtraBars.BarButtonItem barDeliveryPrint2;
        private DevExpress.XtraBars.BarButtonItem barDeliveryPriew2;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.BarButtonItem barInvoiceSet;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem barJDWayBill;
        private DevExpress.XtraBars.BarButtonItem barJDWayBillSF;
        private DevExpress.XtraBars.BarButtonItem barJDWayBillNoSF;
        private DevExpress.XtraBars.BarSubItem btnByOrderID;
        private DevExpress.XtraBars.BarSubItem btnByGoodsNo;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnPreview;
        private DevExpress.XtraBars.BarButtonItem btnPrint1;
        private DevExpress.XtraBars.BarButtonItem btnPreview1;
        private DevExpress.XtraBars.BarButtonItem btnCreatePicking;
        private DevExpress.XtraBars.BarButtonItem btnPrintPicking;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem btnPrickBySortingID;
        private DevExpress.XtraBars.BarButtonItem btnPrickByGroup;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem btnUpdateLgcName1;
        private DevExpress.XtraBars.BarButtonItem btnUpdateLgcID1;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        /// <summary>
        /// Manual print and manual preview both call btnManualPrint_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnManualPrint;
        private DevExpress.XtraBars.BarButtonItem btnManualPreview;
        private DevExpress.XtraBars.BarButtonItem RbarDeliveryPrint2;
        private DevExpress.XtraBars.BarButtonItem RbarDeliveryPriew2;
        /// <summary>
        /// A toolbar sub-item with three children: combined print, combined preview and combined
        /// reprint.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnExpressAndD;
        private DevExpress.XtraBars.BarButtonItem btnSortAndDeli;
        private DevExpress.XtraBars.BarButtonItem btnEAndDShow;
        private DevExpress.XtraBars.BarButtonItem btnRefPrint;
        /// <summary>
        /// Ticks every 20 ms into timer1_Tick. Enabled is never set here, so it starts stopped.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btnRejection;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// Its CheckedChanged is wired to chkOrderByGoods_CheckedChanged, the same handler as
        /// chkOrderByGoods.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsPicked;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit chkContainGoods;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Six images at indices 0–5, used as SmallImages by cmbSellerFlag, whose items 0–5 use the
        /// matching image index.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Sits with txtQtyEnd in tableLayoutPanel3 inside panel1, split 50%, 20 px and 50% around
        /// the "到" label.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtQtyBegin;
        private DevExpress.XtraEditors.TextEdit txtQtyEnd;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LookUpEdit lueEExpressType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.DateEdit dtePrintDateBegin;
        private DevExpress.XtraEditors.DateEdit dtePrintDateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckEdit chkContainCancelOrder;
        /// <summary>
        /// Starts at the string "-1", which matches the first item. The other items hold int values
        /// 0–5, so EditValue may be either a string or an int.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSellerFlag;
        private DevExpress.XtraEditors.CheckEdit ckeContainRefund;
        private DevExpress.XtraEditors.DateEdit EDeliveryDate;
        private DevExpress.XtraEditors.DateEdit SDeliveryDate;
        private Torvoza.Controls.SelectControl selectCustomer;
        /// <summary>
        /// Holds the three sort checkboxes at 27%, 27% and 46% width and spans three columns of
        /// tableLayoutPanel2.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.CheckEdit chkOrderByFastBasketNo;
        private DevExpress.XtraEditors.CheckEdit chkOrderByLogist;
        private DevExpress.XtraEditors.CheckEdit chkOrderByGoods;
        /// <summary>
        /// Last item in barSubItem10, with Id 124, and handled by
        /// butBatchUpdateExpressNo_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem butBatchUpdateExpressNo;
    }
}
