/*
 * Lays out the order list, the order-state filter, the paging bar, the detail tabs and the
 * order-info column. The state radio items carry values 0–7, with 0 preselected. The order-info
 * groups dock Top, so the last one added sits highest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Torvoza.Controls;
using System.Windows.Forms;
using Torvoza.Core;
using PluginManager;
using RegentCommon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Torvoza.Kingshop.Agent;
using DevExpress.XtraGrid;
using Torvoza.Kingshop.Safe;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using Torvoza.Kingshop.RetailOrder;
using Torvoza.DevGridEx;
using DevExpress.XtraGrid.Columns;
using Torvoza.Report.Common;
using Torvoza.Report.Agent;
using DevExpress.XtraTreeList.Columns;
using Torvoza.Eip.BusinessControl;
using DevExpress.XtraBars;
using Torvoza.Kingshop.ExpressPrint;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, IPlugin
    {
        #region 窗体初始化

        /// <summary>
        /// Every control field used here must already be constructed, or setting its properties
        /// throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.gridView_All.OptionsView.RowAutoHeight = true;
            this.gridView_All.OptionsView.ShowGroupPanel = false;
            this.gridView_All.ShowDeleteMessage = true;
            this.gridView_All.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;

            this.gridView_All.RowStyle += new RowStyleEventHandler(gridView_All_RowStyle);
            this.gridView_All.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView_All_CustomColumnDisplayText);
            this.gridView_All.MouseDown += new MouseEventHandler(gridView_ALL_MouseDown);
            #region 货品信息

            #region 单据状态
            this.groupControl_GirdView_OrderState.Controls.Add(this.radioGroup_OrderState);
            this.groupControl_GirdView_OrderState.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_GirdView_OrderState.Location = new System.Drawing.Point(0, 0);
            this.groupControl_GirdView_OrderState.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl_GirdView_OrderState.Name = "groupControl_GirdView_OrderState";
            this.groupControl_GirdView_OrderState.Size = new System.Drawing.Size(1046, 52);
            this.groupControl_GirdView_OrderState.TabIndex = 4;
            this.groupControl_GirdView_OrderState.Text = "单据状态";

            this.radioGroup_OrderState.Dock = System.Windows.Forms.DockStyle.Left;
            this.radioGroup_OrderState.EditValue = 0;
            this.radioGroup_OrderState.Location = new System.Drawing.Point(2, 22);
            this.radioGroup_OrderState.MenuManager = this.barManager1;
            this.radioGroup_OrderState.Name = "radioGroup_OrderState";
            this.radioGroup_OrderState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup_OrderState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0,"全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1,"待审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2,"已配货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3,"已锁订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4,"开票订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5,"退款订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6,"待换货订单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7,"线上自提订单"),});
            this.radioGroup_OrderState.Size = new System.Drawing.Size(736, 28);
            this.radioGroup_OrderState.TabIndex = 0;
            #endregion

            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.IsHaveAllRecord = false;
            this.pageBar1.IsPageMode = true;
            this.pageBar1.Location = new System.Drawing.Point(0, 203);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageCount = 0;
            this.pageBar1.PageIndex = 0;
            this.pageBar1.PageSize = 0;
            this.pageBar1.PageSizeList = null;
            this.pageBar1.RecordCount = 0;
            this.pageBar1.Size = new System.Drawing.Size(1046, 25);
            this.pageBar1.TabIndex = 2;
            this.pageBar1.VisibleRefreshButton = false;

            this.tabControl_GoodsInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl_GoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_GoodsInfo.Location = new System.Drawing.Point(0, 0);
            this.tabControl_GoodsInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_GoodsInfo.Name = "tabControl_GoodsInfo";
            this.tabControl_GoodsInfo.SelectedTabPage = this.Page_GoodsInfo;
            this.tabControl_GoodsInfo.Size = new System.Drawing.Size(1046, 195);
            this.tabControl_GoodsInfo.TabIndex = 1;
            this.tabControl_GoodsInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page_GoodsInfo,
            this.Page_PromotionInfo,
            this.Page_DataAnalysis});

            //
            // Page_GoodsInfo
            //
            this.Page_GoodsInfo.Controls.Add(this.devGridControl_GoodsInfo);
            this.Page_GoodsInfo.Name = "Page_GoodsInfo";
            this.Page_GoodsInfo.Size = new System.Drawing.Size(1040, 166);
            this.Page_GoodsInfo.Text = "货品信息";

            this.Page_PromotionInfo.Controls.Add(this.devGridControl_PromotionInfo);
            this.Page_PromotionInfo.Name = "Page_PromotionInfo";
            this.Page_PromotionInfo.Size = new System.Drawing.Size(1040, 166);
            this.Page_PromotionInfo.Text = "优惠信息";

            this.Page_DataAnalysis.Controls.Add(this.splitContainerControl2);
            this.Page_DataAnalysis.Margin = new System.Windows.Forms.Padding(0);
            this.Page_DataAnalysis.Name = "Page_DataAnalysis";
            this.Page_DataAnalysis.Size = new System.Drawing.Size(1040, 166);
            this.Page_DataAnalysis.Text = "数据分析";
            //
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.treeList_DataAnalysis);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.tabControl_DataAnalysis);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1040, 166);
            this.splitContainerControl2.SplitterPosition = 142;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            //
            // treeList_DataAnalysis
            // 
            this.treeList_DataAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_DataAnalysis.Location = new System.Drawing.Point(0, 0);
            this.treeList_DataAnalysis.Name = "treeList_DataAnalysis";
            this.treeList_DataAnalysis.OptionsBehavior.Editable = false;
            this.treeList_DataAnalysis.OptionsSelection.InvertSelection = true;
            this.treeList_DataAnalysis.OptionsView.ShowColumns = false;
            this.treeList_DataAnalysis.OptionsView.ShowHorzLines = false;
            this.treeList_DataAnalysis.OptionsView.ShowIndicator = false;
            this.treeList_DataAnalysis.OptionsView.ShowVertLines = false;
            this.treeList_DataAnalysis.Size = new System.Drawing.Size(142, 166);
            this.treeList_DataAnalysis.TabIndex = 0;
            //
            // tabControl_DataAnalysis
            // 
            this.tabControl_DataAnalysis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl_DataAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_DataAnalysis.Location = new System.Drawing.Point(0, 0);
            this.tabControl_DataAnalysis.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_DataAnalysis.Name = "tabControl_DataAnalysis";
            this.tabControl_DataAnalysis.SelectedTabPage = this.tagPage_GridView;
            this.tabControl_DataAnalysis.Size = new System.Drawing.Size(893, 166);
            this.tabControl_DataAnalysis.TabIndex = 0;
            this.tabControl_DataAnalysis.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tagPage_GridView,
            this.tabPage_InvoiceInfo,
            this.tabPage_VipInfo});
            //
            // tagPage_GridView
            // 
            this.tagPage_GridView.Controls.Add(this.devGridcontrol_Detail);
            this.tagPage_GridView.Margin = new System.Windows.Forms.Padding(0);
            this.tagPage_GridView.Name = "tagPage_GridView";
            this.tagPage_GridView.Size = new System.Drawing.Size(887, 137);
            this.tagPage_GridView.Text = "网格";
            //
            // devGridcontrol_Detail
            //
            this.devGridcontrol_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridcontrol_Detail.Location = new System.Drawing.Point(0, 0);
            this.devGridcontrol_Detail.MainView = this.gridView_Detail;
            this.devGridcontrol_Detail.MenuManager = this.barManager1;
            this.devGridcontrol_Detail.Name = "devGridcontrol_Detail";
            this.devGridcontrol_Detail.Size = new System.Drawing.Size(887, 137);
            this.devGridcontrol_Detail.TabIndex = 5;
            this.devGridcontrol_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Detail});
            //
            // gridView_Detail
            // 
            this.gridView_Detail.AllowAddRow = true;
            this.gridView_Detail.AllowDeleteRow = false;
            this.gridView_Detail.AllowSetEditColumnColor = true;
            this.gridView_Detail.DisplayZeros = false;
            this.gridView_Detail.GridControl = this.devGridcontrol_Detail;
            this.gridView_Detail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_Detail.Name = "gridView_Detail";
            this.gridView_Detail.OptionsBehavior.Editable = false;
            this.gridView_Detail.OptionsCustomization.AllowSort = false;
            this.gridView_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Detail.OptionsSelection.InvertSelection = true;
            this.gridView_Detail.OptionsView.ColumnAutoWidth = false;
            this.gridView_Detail.OptionsView.ShowFooter = true;
            this.gridView_Detail.OptionsView.ShowGroupPanel = false;
            this.gridView_Detail.ShowDeleteMessage = true;
            this.gridView_Detail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_Detail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_GoodsInfo_MouseDown);

            //
            // tabPage_InvoiceInfo
            // 
            this.tabPage_InvoiceInfo.Controls.Add(this.txtInvoiceNo);
            this.tabPage_InvoiceInfo.Controls.Add(this.cmbInvoiceName);
            this.tabPage_InvoiceInfo.Controls.Add(this.label9);
            this.tabPage_InvoiceInfo.Controls.Add(this.labelControl38);
            this.tabPage_InvoiceInfo.Controls.Add(this.txtInvoiceKind);
            this.tabPage_InvoiceInfo.Controls.Add(this.labelControl39);
            this.tabPage_InvoiceInfo.Controls.Add(this.label1);
            this.tabPage_InvoiceInfo.Controls.Add(this.txtInvoiceName1);
            this.tabPage_InvoiceInfo.Controls.Add(this.txtInvoiceName3);
            this.tabPage_InvoiceInfo.Controls.Add(this.labelControl40);
            this.tabPage_InvoiceInfo.Controls.Add(this.labelControl41);
            this.tabPage_InvoiceInfo.Controls.Add(this.txtInvoiceName2);
            this.tabPage_InvoiceInfo.Name = "tabPage_InvoiceInfo";
            this.tabPage_InvoiceInfo.Size = new System.Drawing.Size(887, 137);
            this.tabPage_InvoiceInfo.Text = "发票信息";

            this.tabPage_VipInfo.Controls.Add(this.xtraScrollableControl3);
            this.tabPage_VipInfo.Name = "tabPage_VipInfo";
            this.tabPage_VipInfo.Size = new System.Drawing.Size(887, 137);
            this.tabPage_VipInfo.Text = "会员信息";

            //
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.label40);
            this.xtraScrollableControl3.Controls.Add(this.txtDevBuisnessManName);
            this.xtraScrollableControl3.Controls.Add(this.label39);
            this.xtraScrollableControl3.Controls.Add(this.txtMaiBuisnessManName);
            this.xtraScrollableControl3.Controls.Add(this.txtVip);
            this.xtraScrollableControl3.Controls.Add(this.txtVipQQ);
            this.xtraScrollableControl3.Controls.Add(this.cmbVipReceiverCity);
            this.xtraScrollableControl3.Controls.Add(this.cmbVipReceiverState);
            this.xtraScrollableControl3.Controls.Add(this.labelControl31);
            this.xtraScrollableControl3.Controls.Add(this.labelControl36);
            this.xtraScrollableControl3.Controls.Add(this.labelControl30);
            this.xtraScrollableControl3.Controls.Add(this.linkVip);
            this.xtraScrollableControl3.Controls.Add(this.txtVipReceiverZip);
            this.xtraScrollableControl3.Controls.Add(this.labelControl28);
            this.xtraScrollableControl3.Controls.Add(this.labelControl25);
            this.xtraScrollableControl3.Controls.Add(this.labelControl32);
            this.xtraScrollableControl3.Controls.Add(this.txtVipReceiverMobile);
            this.xtraScrollableControl3.Controls.Add(this.txtVipBuyerNo);
            this.xtraScrollableControl3.Controls.Add(this.txtVipName);
            this.xtraScrollableControl3.Controls.Add(this.txtVipReceiverAddress);
            this.xtraScrollableControl3.Controls.Add(this.labelControl35);
            this.xtraScrollableControl3.Controls.Add(this.labelControl29);
            this.xtraScrollableControl3.Controls.Add(this.labelControl26);
            this.xtraScrollableControl3.Controls.Add(this.labelControl34);
            this.xtraScrollableControl3.Controls.Add(this.txtVipReceiverPhone);
            this.xtraScrollableControl3.Controls.Add(this.dteVipBirthday);
            this.xtraScrollableControl3.Controls.Add(this.cmbVipGender);
            this.xtraScrollableControl3.Controls.Add(this.txtVipEmail);
            this.xtraScrollableControl3.Controls.Add(this.labelControl33);
            this.xtraScrollableControl3.Controls.Add(this.labelControl27);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(887, 137);
            this.xtraScrollableControl3.TabIndex = 37;

            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(216, 119);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 14);
            this.label40.TabIndex = 41;
            this.label40.Text = "维护营业员";
          
            // 
            // txtDevBuisnessManName
            // 
            this.txtDevBuisnessManName.Location = new System.Drawing.Point(71, 116);
            this.txtDevBuisnessManName.MenuManager = this.barManager1;
            this.txtDevBuisnessManName.Name = "txtDevBuisnessManName";
            this.txtDevBuisnessManName.Properties.ReadOnly = true;
            this.txtDevBuisnessManName.Size = new System.Drawing.Size(130, 20);
            this.txtDevBuisnessManName.TabIndex = 42;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(3, 118);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(67, 14);
            this.label39.TabIndex = 39;
            this.label39.Text = "拓展营业员";
         
            // 
            // txtMaiBuisnessManName
            // 
            this.txtMaiBuisnessManName.Location = new System.Drawing.Point(286, 117);
            this.txtMaiBuisnessManName.MenuManager = this.barManager1;
            this.txtMaiBuisnessManName.Name = "txtMaiBuisnessManName";
            this.txtMaiBuisnessManName.Properties.ReadOnly = true;
            this.txtMaiBuisnessManName.Size = new System.Drawing.Size(130, 20);
            this.txtMaiBuisnessManName.TabIndex = 40;


            // 
            // txtVipQQ
            // 
            this.txtVipQQ.Location = new System.Drawing.Point(662, 87);
            this.txtVipQQ.MenuManager = this.barManager1;
            this.txtVipQQ.Name = "txtVipQQ";
            this.txtVipQQ.Properties.ReadOnly = true;
            this.txtVipQQ.Size = new System.Drawing.Size(120, 20);
            this.txtVipQQ.TabIndex = 36;

            // 
            // txtVipBuyerNo
            // 
            this.txtVipBuyerNo.Location = new System.Drawing.Point(71, 33);
            this.txtVipBuyerNo.MenuManager = this.barManager1;
            this.txtVipBuyerNo.Name = "txtVipBuyerNo";
            this.txtVipBuyerNo.Properties.ReadOnly = true;
            this.txtVipBuyerNo.Size = new System.Drawing.Size(130, 20);
            this.txtVipBuyerNo.TabIndex = 18;

            #endregion

            #region 订单信息
            this.tablay_Main.ColumnCount = 1;
            this.tablay_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablay_Main.Controls.Add(this.splitContainerControl3, 0, 0);
            this.tablay_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablay_Main.Location = new System.Drawing.Point(0, 306);
            this.tablay_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tablay_Main.Name = "tablay_Main";
            this.tablay_Main.RowCount = 1;
            this.tablay_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablay_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 428F));
            this.tablay_Main.Size = new System.Drawing.Size(1322, 428);
            this.tablay_Main.TabIndex = 15;

            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.groupControl_OrderInfo);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1322, 428);
            this.splitContainerControl3.SplitterPosition = 271;
            this.splitContainerControl3.TabIndex = 13;
            this.splitContainerControl3.Text = "splitContainerControl3";

            // 
            // groupControl_OrderInfo
            // 
            this.groupControl_OrderInfo.Controls.Add(this.xtraScrollableControl1);
            this.groupControl_OrderInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_OrderInfo.Location = new System.Drawing.Point(0, 0);
            this.groupControl_OrderInfo.Name = "groupControl_OrderInfo";
            this.groupControl_OrderInfo.Size = new System.Drawing.Size(271, 428);
            this.groupControl_OrderInfo.TabIndex = 5;
            this.groupControl_OrderInfo.Text = "订单信息";
            //
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.groupControl_OwnPickInfo);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_PayInfo);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_LogistInfo);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_OrderDetailInfo);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_Receiver);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 22);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(267, 404);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // groupControl_OwnPickInfo
            // 
            this.groupControl_OwnPickInfo.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_OwnPickInfo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_OwnPickInfo.Controls.Add(this.tableLayoutPanel6);
            this.groupControl_OwnPickInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_OwnPickInfo.Location = new System.Drawing.Point(0, 553);
            this.groupControl_OwnPickInfo.Name = "groupControl_OwnPickInfo";
            this.groupControl_OwnPickInfo.Size = new System.Drawing.Size(250, 275);
            this.groupControl_OwnPickInfo.TabIndex = 3;
            this.groupControl_OwnPickInfo.Text = "到店自提信息";
            //
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.txtOwnPickTime, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtOpReceiverName, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.label28, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtOwnPickSiteID, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.label29, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.label30, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.txtOpReceiverMobile, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label31, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.label32, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.label33, 0, 6);
            this.tableLayoutPanel6.Controls.Add(this.label34, 0, 7);
            this.tableLayoutPanel6.Controls.Add(this.label35, 0, 8);
            this.tableLayoutPanel6.Controls.Add(this.label36, 0, 9);
            this.tableLayoutPanel6.Controls.Add(this.txtOwnPickSiteName, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.txtOpReceiverState, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.txtOpReceiverCity, 1, 6);
            this.tableLayoutPanel6.Controls.Add(this.txtOpReceiverDistrict, 1, 7);
            this.tableLayoutPanel6.Controls.Add(this.txtReceiverAddress, 1, 8);
            this.tableLayoutPanel6.Controls.Add(this.txtOwnPickCustomer_ID, 1, 9);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 10;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(246, 251);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // txtOwnPickTime
            // 
            this.txtOwnPickTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwnPickTime.EnterMoveNextControl = true;
            this.txtOwnPickTime.Location = new System.Drawing.Point(100, 3);
            this.txtOwnPickTime.Name = "txtOwnPickTime";
            this.txtOwnPickTime.Properties.ReadOnly = true;
            this.txtOwnPickTime.Size = new System.Drawing.Size(143, 20);
            this.txtOwnPickTime.TabIndex = 10;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(3, 0);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(2);
            this.label27.Size = new System.Drawing.Size(91, 25);
            this.label27.TabIndex = 12;
            this.label27.Text = "提货时间";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOpReceiverName
            // 
            this.txtOpReceiverName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpReceiverName.Location = new System.Drawing.Point(100, 53);
            this.txtOpReceiverName.MenuManager = this.barManager1;
            this.txtOpReceiverName.Name = "txtOpReceiverName";
            this.txtOpReceiverName.Properties.ReadOnly = true;
            this.txtOpReceiverName.Size = new System.Drawing.Size(143, 20);
            this.txtOpReceiverName.TabIndex = 14;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Location = new System.Drawing.Point(3, 25);
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(2);
            this.label28.Size = new System.Drawing.Size(91, 25);
            this.label28.TabIndex = 12;
            this.label28.Text = "提货人手机";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOwnPickSiteID
            // 
            this.txtOwnPickSiteID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwnPickSiteID.Location = new System.Drawing.Point(100, 78);
            this.txtOwnPickSiteID.MenuManager = this.barManager1;
            this.txtOwnPickSiteID.Name = "txtOwnPickSiteID";
            this.txtOwnPickSiteID.Properties.ReadOnly = true;
            this.txtOwnPickSiteID.Size = new System.Drawing.Size(143, 20);
            this.txtOwnPickSiteID.TabIndex = 10;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(3, 50);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(2);
            this.label29.Size = new System.Drawing.Size(91, 25);
            this.label29.TabIndex = 12;
            this.label29.Text = "提货人昵称";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(3, 75);
            this.label30.Name = "label30";
            this.label30.Padding = new System.Windows.Forms.Padding(2);
            this.label30.Size = new System.Drawing.Size(91, 25);
            this.label30.TabIndex = 12;
            this.label30.Text = "自提点ID";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOpReceiverMobile
            // 
            this.txtOpReceiverMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpReceiverMobile.EnterMoveNextControl = true;
            this.txtOpReceiverMobile.Location = new System.Drawing.Point(100, 28);
            this.txtOpReceiverMobile.Name = "txtOpReceiverMobile";
            this.txtOpReceiverMobile.Properties.ReadOnly = true;
            this.txtOpReceiverMobile.Size = new System.Drawing.Size(143, 20);
            this.txtOpReceiverMobile.TabIndex = 10;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(3, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(91, 25);
            this.label31.TabIndex = 15;
            this.label31.Text = "自提点名称";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Location = new System.Drawing.Point(3, 125);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 25);
            this.label32.TabIndex = 16;
            this.label32.Text = "自提点省";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Location = new System.Drawing.Point(3, 150);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(91, 25);
            this.label33.TabIndex = 17;
            this.label33.Text = "自提点市";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Location = new System.Drawing.Point(3, 175);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(91, 25);
            this.label34.TabIndex = 18;
            this.label34.Text = "自提点区";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Location = new System.Drawing.Point(3, 200);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(91, 25);
            this.label35.TabIndex = 19;
            this.label35.Text = "自提点详细地址";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Dock = System.Windows.Forms.DockStyle.Right;
            this.label36.Location = new System.Drawing.Point(39, 225);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(55, 26);
            this.label36.TabIndex = 20;
            this.label36.Text = "自提渠道";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOwnPickSiteName
            // 
            this.txtOwnPickSiteName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwnPickSiteName.Location = new System.Drawing.Point(100, 103);
            this.txtOwnPickSiteName.MenuManager = this.barManager1;
            this.txtOwnPickSiteName.Name = "txtOwnPickSiteName";
            this.txtOwnPickSiteName.Size = new System.Drawing.Size(143, 20);
            this.txtOwnPickSiteName.TabIndex = 21;
            // 
            // txtOpReceiverState
            // 
            this.txtOpReceiverState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpReceiverState.Location = new System.Drawing.Point(100, 128);
            this.txtOpReceiverState.MenuManager = this.barManager1;
            this.txtOpReceiverState.Name = "txtOpReceiverState";
            this.txtOpReceiverState.Size = new System.Drawing.Size(143, 20);
            this.txtOpReceiverState.TabIndex = 22;
            // 
            // txtOpReceiverCity
            // 
            this.txtOpReceiverCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpReceiverCity.Location = new System.Drawing.Point(100, 153);
            this.txtOpReceiverCity.MenuManager = this.barManager1;
            this.txtOpReceiverCity.Name = "txtOpReceiverCity";
            this.txtOpReceiverCity.Size = new System.Drawing.Size(143, 20);
            this.txtOpReceiverCity.TabIndex = 23;
            // 
            // txtOpReceiverDistrict
            // 
            this.txtOpReceiverDistrict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpReceiverDistrict.Location = new System.Drawing.Point(100, 178);
            this.txtOpReceiverDistrict.MenuManager = this.barManager1;
            this.txtOpReceiverDistrict.Name = "txtOpReceiverDistrict";
            this.txtOpReceiverDistrict.Size = new System.Drawing.Size(143, 20);
            this.txtOpReceiverDistrict.TabIndex = 24;

            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverAddress.Location = new System.Drawing.Point(100, 203);
            this.txtReceiverAddress.MenuManager = this.barManager1;
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Size = new System.Drawing.Size(143, 20);
            this.txtReceiverAddress.TabIndex = 25;
            // 
            // txtOwnPickCustomer_ID
            // 
            this.txtOwnPickCustomer_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwnPickCustomer_ID.Location = new System.Drawing.Point(100, 228);
            this.txtOwnPickCustomer_ID.MenuManager = this.barManager1;
            this.txtOwnPickCustomer_ID.Name = "txtOwnPickCustomer_ID";
            this.txtOwnPickCustomer_ID.Size = new System.Drawing.Size(143, 20);
            this.txtOwnPickCustomer_ID.TabIndex = 26;
            // 
            // groupControl_PayInfo
            // 
            this.groupControl_PayInfo.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PayInfo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PayInfo.Controls.Add(this.tableLayoutPanel3);
            this.groupControl_PayInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_PayInfo.Location = new System.Drawing.Point(0, 426);
            this.groupControl_PayInfo.Name = "groupControl_PayInfo";
            this.groupControl_PayInfo.Size = new System.Drawing.Size(250, 127);
            this.groupControl_PayInfo.TabIndex = 2;
            this.groupControl_PayInfo.Text = "付款信息";
            //
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.datePayTime, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtAlipayNo, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label19, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtBuyerAlipayNo, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label20, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label21, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtOrderPayType, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(246, 103);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // datePayTime
            // 
            this.datePayTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePayTime.EnterMoveNextControl = true;
            this.datePayTime.Location = new System.Drawing.Point(68, 3);
            this.datePayTime.Name = "datePayTime";
            this.datePayTime.Properties.ReadOnly = true;
            this.datePayTime.Size = new System.Drawing.Size(175, 20);
            this.datePayTime.TabIndex = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(3, 0);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(2);
            this.label17.Size = new System.Drawing.Size(59, 25);
            this.label17.TabIndex = 12;
            this.label17.Text = "付款时间";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(3, 25);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(2);
            this.label19.Size = new System.Drawing.Size(59, 25);
            this.label19.TabIndex = 12;
            this.label19.Text = "付款方式";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(3, 50);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(2);
            this.label20.Size = new System.Drawing.Size(59, 25);
            this.label20.TabIndex = 12;
            this.label20.Text = "交易号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(3, 75);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(2);
            this.label21.Size = new System.Drawing.Size(59, 25);
            this.label21.TabIndex = 12;
            this.label21.Text = "付款账号";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderPayType
            // 
            this.txtOrderPayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrderPayType.EnterMoveNextControl = true;
            this.txtOrderPayType.Location = new System.Drawing.Point(68, 28);
            this.txtOrderPayType.Name = "txtOrderPayType";
            this.txtOrderPayType.Properties.ReadOnly = true;
            this.txtOrderPayType.Size = new System.Drawing.Size(175, 20);
            this.txtOrderPayType.TabIndex = 10;

            // 
            // groupControl_LogistInfo
            // 
            this.groupControl_LogistInfo.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_LogistInfo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_LogistInfo.Controls.Add(this.tableLayoutPanel4);
            this.groupControl_LogistInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_LogistInfo.Location = new System.Drawing.Point(0, 351);
            this.groupControl_LogistInfo.Name = "groupControl_LogistInfo";
            this.groupControl_LogistInfo.Size = new System.Drawing.Size(250, 75);
            this.groupControl_LogistInfo.TabIndex = 3;
            this.groupControl_LogistInfo.Text = "物流信息";
            //
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.txt_info4_Logistics, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label22, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label23, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txt_info4_ExpressNo, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(246, 51);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // txt_info4_Logistics
            // 
            this.txt_info4_Logistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_info4_Logistics.EnterMoveNextControl = true;
            this.txt_info4_Logistics.Location = new System.Drawing.Point(68, 3);
            this.txt_info4_Logistics.Name = "txt_info4_Logistics";
            this.txt_info4_Logistics.Properties.ReadOnly = true;
            this.txt_info4_Logistics.Size = new System.Drawing.Size(175, 20);
            this.txt_info4_Logistics.TabIndex = 10;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(3, 0);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(2);
            this.label22.Size = new System.Drawing.Size(59, 25);
            this.label22.TabIndex = 12;
            this.label22.Text = "物流公司";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(3, 25);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(2);
            this.label23.Size = new System.Drawing.Size(59, 25);
            this.label23.TabIndex = 12;
            this.label23.Text = "物流单号";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_info4_ExpressNo
            // 
            this.txt_info4_ExpressNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_info4_ExpressNo.Location = new System.Drawing.Point(68, 28);
            this.txt_info4_ExpressNo.Name = "txt_info4_ExpressNo";
            this.txt_info4_ExpressNo.Properties.ReadOnly = true;
            this.txt_info4_ExpressNo.Size = new System.Drawing.Size(175, 20);
            this.txt_info4_ExpressNo.TabIndex = 13;
            this.txt_info4_ExpressNo.Click += new System.EventHandler(this.txt_info4_ExpressNo_Click);
            // 
            // groupControl_OrderDetailInfo
            // 
            this.groupControl_OrderDetailInfo.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_OrderDetailInfo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_OrderDetailInfo.Controls.Add(this.tableLayoutPanel2);
            this.groupControl_OrderDetailInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_OrderDetailInfo.Location = new System.Drawing.Point(0, 175);
            this.groupControl_OrderDetailInfo.Name = "groupControl_OrderDetailInfo";
            this.groupControl_OrderDetailInfo.Size = new System.Drawing.Size(250, 176);
            this.groupControl_OrderDetailInfo.TabIndex = 1;
            this.groupControl_OrderDetailInfo.Text = "单据信息";
            //
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.txt_info2_EOrderID, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label18, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt_info2_TotalAmount, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_info2_buyerRemark, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_info2_OperatorRemark, 1, 4);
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
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(246, 152);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // txt_info2_EOrderID
            // 
            this.txt_info2_EOrderID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_info2_EOrderID.EnterMoveNextControl = true;
            this.txt_info2_EOrderID.Location = new System.Drawing.Point(80, 3);
            this.txt_info2_EOrderID.MenuManager = this.barManager1;
            this.txt_info2_EOrderID.Name = "txt_info2_EOrderID";
            this.txt_info2_EOrderID.Properties.ReadOnly = true;
            this.txt_info2_EOrderID.Size = new System.Drawing.Size(163, 20);
            this.txt_info2_EOrderID.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(2);
            this.label12.Size = new System.Drawing.Size(71, 25);
            this.label12.TabIndex = 12;
            this.label12.Text = "线上订单号";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(3, 25);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(2);
            this.label15.Size = new System.Drawing.Size(71, 25);
            this.label15.TabIndex = 12;
            this.label15.Text = "总金额";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(3, 50);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(2);
            this.label16.Size = new System.Drawing.Size(71, 25);
            this.label16.TabIndex = 12;
            this.label16.Text = "买家备注";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(3, 100);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(2);
            this.label18.Size = new System.Drawing.Size(71, 25);
            this.label18.TabIndex = 12;
            this.label18.Text = "客服备注";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_info2_TotalAmount
            // 
            this.txt_info2_TotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_info2_TotalAmount.EnterMoveNextControl = true;
            this.txt_info2_TotalAmount.Location = new System.Drawing.Point(80, 28);
            this.txt_info2_TotalAmount.Name = "txt_info2_TotalAmount";
            this.txt_info2_TotalAmount.Properties.ReadOnly = true;
            this.txt_info2_TotalAmount.Size = new System.Drawing.Size(163, 20);

            #endregion
        }
        #endregion
    }
}
