using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.DevGridEx;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        #region /* Windows 窗体设计器生成的代码 */

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrdersProcess));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnFastCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutoCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnMergerM = new DevExpress.XtraBars.BarSubItem();
            this.btnMergerOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnMerger = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteMerger = new DevExpress.XtraBars.BarButtonItem();
            this.btnSplitNew = new DevExpress.XtraBars.BarSubItem();
            this.btnSplit = new DevExpress.XtraBars.BarButtonItem();
            this.btnCfClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnBatchSplit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubReturn = new DevExpress.XtraBars.BarSubItem();
            this.btnReturn = new DevExpress.XtraBars.BarButtonItem();
            this.btnExchange = new DevExpress.XtraBars.BarButtonItem();
            this.btnReturnRevoke = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefund = new DevExpress.XtraBars.BarButtonItem();
            this.btnOneKeyReturn = new DevExpress.XtraBars.BarButtonItem();
            this.bntBatchReturn = new DevExpress.XtraBars.BarButtonItem();
            this.bntBatchImportReturn = new DevExpress.XtraBars.BarButtonItem();
            this.barSubOrder = new DevExpress.XtraBars.BarSubItem();
            this.btnCopyOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseOrder1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestoreCloseRetailOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnDdClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefuseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnLock = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnlock = new DevExpress.XtraBars.BarButtonItem();
            this.barsubMore = new DevExpress.XtraBars.BarSubItem();
            this.btnDownLoad = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalLack = new DevExpress.XtraBars.BarButtonItem();
            this.btnLackStock = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowExceptionOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnBiaojiOpenInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelOpenInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkMerger = new DevExpress.XtraBars.BarButtonItem();
            this.btnJITXChangeWarhouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnJITXChangeWhInquiry = new DevExpress.XtraBars.BarButtonItem();
            this.btnModifyVIP = new DevExpress.XtraBars.BarButtonItem();
            this.barPopupMenuShowGoodsDetailSetting = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnOrderEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCancelAll = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnInverseSelect = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSplitOrder = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCopyStr = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyStr1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHuanhuo = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnUpdateLgcName = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateRemark = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnJDCloudDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddFreeGoods = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateDeliveryByOld = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteJIT = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowLogistics = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiModifyRenoticeRemark = new DevExpress.XtraBars.BarButtonItem();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControl45 = new System.Windows.Forms.Label();
            this.txtAlipayNo = new DevExpress.XtraEditors.TextEdit();
            this.txtBuyerAlipayNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new System.Windows.Forms.Label();
            this.txtVipReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new System.Windows.Forms.Label();
            this.txtVipReceiverPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new System.Windows.Forms.Label();
            this.txtVipEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new System.Windows.Forms.Label();
            this.txtVipReceiverAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new System.Windows.Forms.Label();
            this.txtVipReceiverZip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new System.Windows.Forms.Label();
            this.cmbVipReceiverCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new System.Windows.Forms.Label();
            this.cmbVipReceiverState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new System.Windows.Forms.Label();
            this.labelControl29 = new System.Windows.Forms.Label();
            this.dteVipBirthday = new DevExpress.XtraEditors.DateEdit();
            this.labelControl27 = new System.Windows.Forms.Label();
            this.cmbVipGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new System.Windows.Forms.Label();
            this.txtVipName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new System.Windows.Forms.Label();
            this.txtVip = new DevExpress.XtraEditors.TextEdit();
            this.linkVip = new System.Windows.Forms.LinkLabel();
            this.txtInvoiceNo = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtInvoiceKind = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInvoiceName3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new System.Windows.Forms.Label();
            this.txtInvoiceName2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new System.Windows.Forms.Label();
            this.txtInvoiceName1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new System.Windows.Forms.Label();
            this.cmbInvoiceName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl38 = new System.Windows.Forms.Label();
            this.devGridControl_GoodsInfo = new Torvoza.Controls.DevGridControl();
            this.gridView_GoodsInfo = new Torvoza.Controls.DevGridView();
            this.devGridControl_PromotionInfo = new Torvoza.Controls.DevGridControl();
            this.gridView_PromotionInfo = new Torvoza.Controls.DevGridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.devGridControl_All = new Torvoza.Controls.DevGridControl();
            this.gridView_All = new Torvoza.Controls.DevGridView();
            this.groupControl_GirdView_OrderState = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_OrderState = new DevExpress.XtraEditors.RadioGroup();
            this.pageBar1 = new Torvoza.Controls.PageBar();
            this.tabControl_GoodsInfo = new DevExpress.XtraTab.XtraTabControl();
            this.Page_GoodsInfo = new DevExpress.XtraTab.XtraTabPage();
            this.Page_PromotionInfo = new DevExpress.XtraTab.XtraTabPage();
            this.Page_DataAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList_DataAnalysis = new DevExpress.XtraTreeList.TreeList();
            this.tabControl_DataAnalysis = new DevExpress.XtraTab.XtraTabControl();
            this.tagPage_GridView = new DevExpress.XtraTab.XtraTabPage();
            this.devGridcontrol_Detail = new Torvoza.Controls.DevGridControl();
            this.gridView_Detail = new Torvoza.Controls.DevGridView();
            this.tabPage_InvoiceInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage_VipInfo = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.label40 = new System.Windows.Forms.Label();
            this.txtDevBuisnessManName = new DevExpress.XtraEditors.TextEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.txtMaiBuisnessManName = new DevExpress.XtraEditors.TextEdit();
            this.txtVipQQ = new DevExpress.XtraEditors.TextEdit();
            this.txtVipBuyerNo = new DevExpress.XtraEditors.TextEdit();
            this.tablay_Main = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl_OrderInfo = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl_OwnPickInfo = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtOwnPickTime = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtOpReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.txtOwnPickSiteID = new DevExpress.XtraEditors.TextEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtOpReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtOwnPickSiteName = new DevExpress.XtraEditors.TextEdit();
            this.txtOpReceiverState = new DevExpress.XtraEditors.TextEdit();
            this.txtOpReceiverCity = new DevExpress.XtraEditors.TextEdit();
            this.txtOpReceiverDistrict = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtOwnPickCustomer_ID = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_PayInfo = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.datePayTime = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtOrderPayType = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_LogistInfo = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_info4_Logistics = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_info4_ExpressNo = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_OrderDetailInfo = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_info2_EOrderID = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_info2_TotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_info2_buyerRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_info2_OperatorRemark = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_Receiver = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_Info_ReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_Info_ReceiverPhone = new DevExpress.XtraEditors.TextEdit();
            this.txt_Info_ReceiverTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_info_ReceiverAddres = new DevExpress.XtraEditors.MemoEdit();
            this.btnParse = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCity = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkProvince = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl2 = new System.Windows.Forms.Label();
            this.lookUpOperatorStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.txtEOrderID = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new System.Windows.Forms.Label();
            this.CreatedTimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new System.Windows.Forms.Label();
            this.CreatedTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new System.Windows.Forms.Label();
            this.chkKSCustomerID = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.lookUpStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelControl47 = new System.Windows.Forms.Label();
            this.lookUpPlatform = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.KeyWordType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new System.Windows.Forms.Label();
            this.selectGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelControl11 = new System.Windows.Forms.Label();
            this.chkLogistics = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl42 = new System.Windows.Forms.Label();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new System.Windows.Forms.Label();
            this.labelControl4 = new System.Windows.Forms.Label();
            this.txtBuyerNick = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new System.Windows.Forms.Label();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new System.Windows.Forms.Label();
            this.txtReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.lueEExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtMergedCode = new DevExpress.XtraEditors.TextEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.cboIsStoreDelivery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxLock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReturnExpressNo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lueRefundStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.labelControl8 = new System.Windows.Forms.Label();
            this.PayTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new System.Windows.Forms.Label();
            this.PayTimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.chkFactPayGreaterThan = new DevExpress.XtraEditors.CheckEdit();
            this.txtFactPayMin = new DevExpress.XtraEditors.TextEdit();
            this.chkFactPayLessThan = new DevExpress.XtraEditors.CheckEdit();
            this.txtFactPayMax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new System.Windows.Forms.Label();
            this.txtWebGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new System.Windows.Forms.Label();
            this.cmbDeliveryLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSort = new System.Windows.Forms.Label();
            this.lueSortRules = new DevExpress.XtraEditors.LookUpEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.lueOwnPickStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.chkOnlineStore = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkEexception = new DevExpress.XtraEditors.CheckEdit();
            this.chkLackStock = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsRefuse = new DevExpress.XtraEditors.CheckEdit();
            this.chkForbiddingDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.txtOrderIDs = new DevExpress.XtraEditors.TextEdit();
            this.cboFilterQtyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilterQtyType = new System.Windows.Forms.Label();
            this.lblFilterBarcodeType = new System.Windows.Forms.Label();
            this.cboFilterBarcodeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilterSaleType = new System.Windows.Forms.Label();
            this.cboFilterSaleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilterExchangeType = new System.Windows.Forms.Label();
            this.cboFilterExchangeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilterBuyerRemarkType = new System.Windows.Forms.Label();
            this.cboFilterBuyerRemarkType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilterSellerRemarkType = new System.Windows.Forms.Label();
            this.cboFilterSellerRemarkType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsNotEmptyOperatorRemark = new DevExpress.XtraEditors.CheckEdit();
            this.checSpecial = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnShrinkExpand = new DevExpress.XtraEditors.SimpleButton();
            this.ceJDWareOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkNormal = new DevExpress.XtraEditors.CheckEdit();
            this.chkRefund = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlyOrderIDs = new DevExpress.XtraEditors.CheckEdit();
            this.isNotConsiderationMerge = new DevExpress.XtraEditors.CheckEdit();
            this.label42 = new System.Windows.Forms.Label();
            this.btnDelivery = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkSellerFlag = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtTransportNo = new DevExpress.XtraEditors.TextEdit();
            this.cboHasGoodsReturn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtAlipayNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerAlipayNo.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtVipReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipReceiverPhone.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtVipEmail.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtVipReceiverAddress.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtVipReceiverZip.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.cmbVipReceiverCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipReceiverState.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.dteVipBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVipBirthday.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.cmbVipGender.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceKind.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceName3.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceName2.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceName1.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.cmbInvoiceName.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_GoodsInfo)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.gridView_GoodsInfo)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_PromotionInfo)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.gridView_PromotionInfo)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_All)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.gridView_All)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GirdView_OrderState)).BeginInit();
            this.groupControl_GirdView_OrderState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_OrderState.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.tabControl_GoodsInfo)).BeginInit();
            this.tabControl_GoodsInfo.SuspendLayout();
            this.Page_GoodsInfo.SuspendLayout();
            this.Page_PromotionInfo.SuspendLayout();
            this.Page_DataAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_DataAnalysis)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.tabControl_DataAnalysis)).BeginInit();
            this.tabControl_DataAnalysis.SuspendLayout();
            this.tagPage_GridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridcontrol_Detail)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.gridView_Detail)).BeginInit();

            this.tabPage_InvoiceInfo.SuspendLayout();
            this.tabPage_VipInfo.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevBuisnessManName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaiBuisnessManName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipBuyerNo.Properties)).BeginInit();
            this.tablay_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OrderInfo)).BeginInit();
            this.groupControl_OrderInfo.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OwnPickInfo)).BeginInit();
            this.groupControl_OwnPickInfo.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnPickTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnPickSiteID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnPickSiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpReceiverState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpReceiverCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpReceiverDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnPickCustomer_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PayInfo)).BeginInit();
            this.groupControl_PayInfo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LogistInfo)).BeginInit();
            this.groupControl_LogistInfo.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info4_Logistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info4_ExpressNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OrderDetailInfo)).BeginInit();
            this.groupControl_OrderDetailInfo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info2_EOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info2_TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info2_buyerRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info2_OperatorRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Receiver)).BeginInit();
            this.groupControl_Receiver.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Info_ReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Info_ReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Info_ReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info_ReceiverAddres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperatorStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKSCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyWordType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerNick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMergedCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIsStoreDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnExpressNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRefundStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFactPayGreaterThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactPayMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFactPayLessThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactPayMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeliveryLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSortRules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOwnPickStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlineStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEexception.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLackStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRefuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForbiddingDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderIDs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterQtyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterBarcodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterExchangeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterBuyerRemarkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterSellerRemarkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotEmptyOperatorRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checSpecial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceJDWareOrder.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chkNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyOrderIDs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isNotConsiderationMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSellerFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHasGoodsReturn.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnQuery,
            this.btnDownLoad,
            this.btnCheck,
            this.btnMerger,
            this.btnSplit,
            this.btnBatchSplit,
            this.btnLock,
            this.btnUnlock,
            this.btnCloseOrder,
            this.btnOrderEdit,
            this.barBtnSelectAll,
            this.barBtnCancelAll,
            this.barBtnInverseSelect,
            this.BtnSplitOrder,
            this.btnReturn,
            this.bbtnCopyStr,
            this.btnCopyStr1,
            this.btnCfClear,
            this.btnDdClear,
            this.btnHuanhuo,
            this.barSubItem1,
            this.btnBiaojiOpenInvoice,
            this.btnCancelOpenInvoice,
            this.btnMarkMerger,
            this.barSubItem2,
            this.btnCloseOrder1,
            this.btnRestoreCloseRetailOrder,
            this.btnUpdateLgcName,
            this.btnUpdateRemark,
            this.btnDeleteMerger,
            this.btnRefund,
            this.btnCalLack,
            this.btnUpdateWarehouse,
            this.btnLackStock,
            this.btnShowExceptionOrder,
            this.btnJDCloudDelivery,
            this.btnAddFreeGoods,
            this.btnCreateDelivery,
            this.btnCreateDeliveryByOld,
            this.btnReturnRevoke,
            this.btnFastCheck,
            this.btnDeleteJIT,
            this.btnMergerOrder,
            this.btnAutoCheck,
            this.btnReset,
            this.btnCopyOrder,
            this.btnExportExcel,
            this.btnExchange,
            this.btnShowLogistics,
            this.barsubMore,
            this.barSubOrder,
            this.btnMergerM,
            this.btnSplitNew,
            this.barSubReturn,
            this.btnRefuseOrder,
            this.btnOneKeyReturn,
            this.bntBatchReturn,
            this.bntBatchImportReturn,
            this.btnJITXChangeWarhouse,
            this.btnJITXChangeWhInquiry,
            this.barSubItem3,
            this.barButtonItem1,
            this.btnModifyVIP,
            this.barPopupMenuShowGoodsDetailSetting,
            this.bbiModifyRenoticeRemark});
            this.barManager1.MaxItemId = 72;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnReset, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCheck, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFastCheck, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAutoCheck, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnMergerM, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSplitNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubReturn, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubOrder, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barsubMore, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCloseOrder, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "查询(&F5)";
            this.btnQuery.Id = 0;
            this.btnQuery.ImageIndex = 0;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // btnReset
            // 
            this.btnReset.Caption = "重置条件";
            this.btnReset.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReset.Glyph")));
            this.btnReset.Id = 47;
            this.btnReset.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReset.LargeGlyph")));
            this.btnReset.Name = "btnReset";
            this.btnReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReset_ItemClick);
            // 
            // btnCheck
            // 
            this.btnCheck.Caption = "配货(&F2)";
            this.btnCheck.Id = 2;
            this.btnCheck.ImageIndex = 2;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheck_ItemClick);
            // 
            // btnFastCheck
            // 
            this.btnFastCheck.Caption = "快速配货(&F3)";
            this.btnFastCheck.Id = 43;
            this.btnFastCheck.ImageIndex = 2;
            this.btnFastCheck.Name = "btnFastCheck";
            this.btnFastCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFastCheck_ItemClick);
            // 
            // btnAutoCheck
            // 
            this.btnAutoCheck.Caption = "自动配货(&F4)";
            this.btnAutoCheck.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAutoCheck.Glyph")));
            this.btnAutoCheck.Id = 46;
            this.btnAutoCheck.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAutoCheck.LargeGlyph")));
            this.btnAutoCheck.Name = "btnAutoCheck";
            this.btnAutoCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutoCheck_ItemClick);
            // 
            // btnMergerM
            // 
            this.btnMergerM.Caption = "合并(&M)";
            this.btnMergerM.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMergerM.Glyph")));
            this.btnMergerM.Id = 55;
            this.btnMergerM.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMergerM.LargeGlyph")));
            this.btnMergerM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMergerOrder),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnMerger, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteMerger)});
            this.btnMergerM.Name = "btnMergerM";
            // 
            // btnMergerOrder
            // 
            this.btnMergerOrder.Caption = "快速合并";
            this.btnMergerOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMergerOrder.Glyph")));
            this.btnMergerOrder.Id = 45;
            this.btnMergerOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMergerOrder.LargeGlyph")));
            this.btnMergerOrder.Name = "btnMergerOrder";
            this.btnMergerOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMergerOrder_ItemClick);
            // 
            // btnMerger
            // 
            this.btnMerger.Caption = "批量合并(&M)";
            this.btnMerger.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMerger.Glyph")));
            this.btnMerger.Id = 3;
            this.btnMerger.ImageIndex = 3;
            this.btnMerger.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMerger.LargeGlyph")));
            this.btnMerger.Name = "btnMerger";
            this.btnMerger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMerger_ItemClick);
            // 
            // btnDeleteMerger
            // 
            this.btnDeleteMerger.Caption = "删除合并";
            this.btnDeleteMerger.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteMerger.Glyph")));
            this.btnDeleteMerger.Id = 33;
            this.btnDeleteMerger.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDeleteMerger.LargeGlyph")));
            this.btnDeleteMerger.Name = "btnDeleteMerger";
            this.btnDeleteMerger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteMerger_ItemClick);
            // 
            // btnSplitNew
            // 
            this.btnSplitNew.Caption = "拆分(&S)";
            this.btnSplitNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSplitNew.Glyph")));
            this.btnSplitNew.Id = 56;
            this.btnSplitNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSplitNew.LargeGlyph")));
            this.btnSplitNew.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSplit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCfClear),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBatchSplit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.btnSplitNew.Name = "btnSplitNew";
            // 
            // btnSplit
            // 
            this.btnSplit.Caption = "拆分";
            this.btnSplit.Id = 4;
            this.btnSplit.ImageIndex = 4;
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSplit_ItemClick);
            // 
            // btnCfClear
            // 
            this.btnCfClear.Caption = "拆分还原";
            this.btnCfClear.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCfClear.Glyph")));
            this.btnCfClear.Id = 18;
            this.btnCfClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCfClear.LargeGlyph")));
            this.btnCfClear.Name = "btnCfClear";
            this.btnCfClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCfClear_ItemClick);
            // 
            // btnBatchSplit
            // 
            this.btnBatchSplit.Caption = "批量拆分";
            this.btnBatchSplit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBatchSplit.Glyph")));
            this.btnBatchSplit.Id = 71;
            this.btnBatchSplit.ImageIndex = 3;
            this.btnBatchSplit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBatchSplit.LargeGlyph")));
            this.btnBatchSplit.Name = "btnBatchSplit";
            this.btnBatchSplit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBatchSplit_ItemClick);
            // 
            // barSubReturn
            // 
            this.barSubReturn.Caption = "退货(&R)";
            this.barSubReturn.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubReturn.Glyph")));
            this.barSubReturn.Id = 57;
            this.barSubReturn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubReturn.LargeGlyph")));
            this.barSubReturn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnReturn, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExchange, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReturnRevoke),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefund),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnOneKeyReturn, "一键退货", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bntBatchReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.bntBatchImportReturn)});
            this.barSubReturn.Name = "barSubReturn";
            // 
            // btnReturn
            // 
            this.btnReturn.Caption = "退货";
            this.btnReturn.Id = 13;
            this.btnReturn.ImageIndex = 5;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReturn_ItemClick);
            // 
            // btnExchange
            // 
            this.btnExchange.Caption = "换货";
            this.btnExchange.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExchange.Glyph")));
            this.btnExchange.Id = 50;
            this.btnExchange.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExchange.LargeGlyph")));
            this.btnExchange.Name = "btnExchange";
            this.btnExchange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExchange_ItemClick);
            // 
            // btnReturnRevoke
            // 
            this.btnReturnRevoke.Caption = "撤销退货";
            this.btnReturnRevoke.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReturnRevoke.Glyph")));
            this.btnReturnRevoke.Id = 42;
            this.btnReturnRevoke.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReturnRevoke.LargeGlyph")));
            this.btnReturnRevoke.Name = "btnReturnRevoke";
            this.btnReturnRevoke.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReturnRevoke_ItemClick);
            // 
            // btnRefund
            // 
            this.btnRefund.Caption = "退款处理";
            this.btnRefund.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRefund.Glyph")));
            this.btnRefund.Id = 34;
            this.btnRefund.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRefund.LargeGlyph")));
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnRefund.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefund_ItemClick);
            // 
            // btnOneKeyReturn
            // 
            this.btnOneKeyReturn.Caption = "一键退货";
            this.btnOneKeyReturn.Id = 61;
            this.btnOneKeyReturn.ImageIndex = 5;
            this.btnOneKeyReturn.Name = "btnOneKeyReturn";
            this.btnOneKeyReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOneKeyReturn_ItemClick);
            // 
            // bntBatchReturn
            // 
            this.bntBatchReturn.Caption = "批量退货";
            this.bntBatchReturn.Id = 62;
            this.bntBatchReturn.ImageIndex = 5;
            this.bntBatchReturn.Name = "bntBatchReturn";
            this.bntBatchReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bntBatchReturn_ItemClick);
            // 
            // bntBatchImportReturn
            // 
            this.bntBatchImportReturn.Caption = "导入退货";
            this.bntBatchImportReturn.Id = 64;
            this.bntBatchImportReturn.ImageIndex = 5;
            this.bntBatchImportReturn.Name = "bntBatchImportReturn";
            this.bntBatchImportReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bntBatchImportReturn_ItemClick);
            // 
            // barSubOrder
            // 
            this.barSubOrder.Caption = "订单操作";
            this.barSubOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubOrder.Glyph")));
            this.barSubOrder.Id = 54;
            this.barSubOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubOrder.LargeGlyph")));
            this.barSubOrder.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCopyOrder, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseOrder1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreCloseRetailOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDdClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnRefuseOrder, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnLock, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUnlock, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubOrder.Name = "barSubOrder";
            // 
            // btnCopyOrder
            // 
            this.btnCopyOrder.Caption = "复制订单";
            this.btnCopyOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCopyOrder.Glyph")));
            this.btnCopyOrder.Id = 48;
            this.btnCopyOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCopyOrder.LargeGlyph")));
            this.btnCopyOrder.Name = "btnCopyOrder";
            this.btnCopyOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyOrder_ItemClick);
            // 
            // btnCloseOrder1
            // 
            this.btnCloseOrder1.Caption = "关闭订单";
            this.btnCloseOrder1.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCloseOrder1.Glyph")));
            this.btnCloseOrder1.Id = 28;
            this.btnCloseOrder1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCloseOrder1.LargeGlyph")));
            this.btnCloseOrder1.Name = "btnCloseOrder1";
            this.btnCloseOrder1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseOrder_ItemClick);
            // 
            // btnRestoreCloseRetailOrder
            // 
            this.btnRestoreCloseRetailOrder.Caption = "恢复订单";
            this.btnRestoreCloseRetailOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRestoreCloseRetailOrder.Glyph")));
            this.btnRestoreCloseRetailOrder.Id = 30;
            this.btnRestoreCloseRetailOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRestoreCloseRetailOrder.LargeGlyph")));
            this.btnRestoreCloseRetailOrder.Name = "btnRestoreCloseRetailOrder";
            this.btnRestoreCloseRetailOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestoreCloseRetailOrder_ItemClick);
            // 
            // btnDdClear
            // 
            this.btnDdClear.Caption = "订单还原";
            this.btnDdClear.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDdClear.Glyph")));
            this.btnDdClear.Id = 19;
            this.btnDdClear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDdClear.LargeGlyph")));
            this.btnDdClear.Name = "btnDdClear";
            this.btnDdClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDdClear_ItemClick);
            // 
            // btnRefuseOrder
            // 
            this.btnRefuseOrder.Caption = "拒单还原";
            this.btnRefuseOrder.Id = 59;
            this.btnRefuseOrder.ImageIndex = 5;
            this.btnRefuseOrder.Name = "btnRefuseOrder";
            this.btnRefuseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefuseOrder_ItemClick);
            // 
            // btnLock
            // 
            this.btnLock.Caption = "锁定(&L)";
            this.btnLock.Id = 5;
            this.btnLock.ImageIndex = 9;
            this.btnLock.Name = "btnLock";
            this.btnLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLock_ItemClick);
            // 
            // btnUnlock
            // 
            this.btnUnlock.Caption = "解锁(&U)";
            this.btnUnlock.Id = 6;
            this.btnUnlock.ImageIndex = 10;
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnlock_ItemClick);
            // 
            // barsubMore
            // 
            this.barsubMore.Caption = "更多功能";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
