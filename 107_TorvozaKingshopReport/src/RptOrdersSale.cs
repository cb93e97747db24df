/*
 * Shows a retail order detail report: the user picks a shop, optional order number and buyer, up
 * to two date ranges, order and operator status filters, and which output columns to show, and the
 * first table returned by the report service is bound to the result grid. At startup, a fixed list
 * of output columns is built, the user's saved columns are moved from the available list into the
 * selected list, and the two status multi-selects are filled from lookup tables. On query, the
 * shop and the output selection are checked, and then GetConditonDataSet packs every filter into
 * one DataSet of named tables for KS2_Report.GetRptData. Module_Name links the saved column
 * layout, the export item list, the condition DataSet name and the report call, so it must be set
 * before any of them runs.
 */
#region Using Directives

using System.Windows.Forms;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using Regent.Report.Define;
using Regent.Report.Component;
using Regent.Report.Generic;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;

#endregion

namespace Torvoza.Kingshop.Report
{
    // 订单明细销售报表(RptOrdersSale)
    public class RptOrdersSale : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化

        /// <summary>
        /// The designer builds every control first, and only then does Initialize set labels,
        /// column lists and handlers on those controls.
        /// </summary>
        public RptOrdersSale()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent because every step in it reads or writes controls
            // that the designer call creates.
            Initialize();
        }

        // 初始化
        void Initialize()
        {
            // Set first because initializeExportItem, the report call and the condition DataSet
            // name all read it; moving this line later would pass a null module name to them.
            Module_Name = "RptOrdersSale";

            // 标签初始化
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);

            // 弹出框初始化
            popupCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, popupCustomer.Caption);

            // 输出栏位复选框初始化
            initializeExportItem();

            // Replaces the designer's fixed true, so the export button appears only when the
            // current user has the "AllowToExcel" right.
            queryPanel1.ExportButtonVisible = Regent.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            // 查询
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            // 过滤条件校验
            popupCustomer.Validated += new EventHandler(popupCustomer_Validated);

            // Assigned after initializeExportItem, so the column lists are already loaded when the
            // output picker learns its module.
            popupEditE1.Module = Module_Name;
        }

        // 查询
        void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            // Any exception from validation, condition building or the service call ends in the
            // message box below, and the grid keeps whatever it showed before.
            try
            {
                // 判断是否选择了渠道
                string Customer_ID = string.Empty;
                // The designer starts ResultValue as "", and it may also be null, so the empty
                // check below rejects both "no value" and "cleared".
                if (popupCustomer.ResultValue != null)
                    Customer_ID = (string)popupCustomer.ResultValue;

                if (string.IsNullOrEmpty(Customer_ID))
                {
                    // Returning here means no conditions are built and the service is never
                    // called.
                    XtraMessageBox.Show("请选择店铺!", "提示", MessageBoxButtons.OK);
                    return;
                }

                // 判断输出
                DataTable OutItemDT = ((DataTable)(popupEditE1.ResultValue)).Copy();
                // Counts a copy of the picker's selected-column table; with zero selected columns
                // the query stops before contacting the service.
                if (OutItemDT.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出!", "提示", MessageBoxButtons.OK);
                    return;
                }

                #region 获取条件
                // 取得选择条件
                DataSet ConditionDataSet = GetConditonDataSet();

                #endregion

                #region 执行查询
                // 取得数据
                dsResult = KS2_Report.GetRptData(Module_Name, ConditionDataSet, ReportHelper.Operator);

                // Only the first returned table is shown; if the service returns no tables the
                // grid keeps its old data source, although dsResult is already replaced.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                }
                #endregion
            }
            catch (Exception Err)
            {
                // Shows only the exception message, with the shared tip caption, instead of
                // letting the error escape the click handler.
                XtraMessageBox.Show(Err.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // 初始化输出栏位复选框
        void initializeExportItem()
        {
            // 取得引出栏位
            DataSet DS = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            // Table 0 is required here, while table 1 is optional; both are overwritten at the end
            // of this method by the locally built lists.
            popupEditE1.DataTable1 = DS.Tables[0];
            if (DS.Tables.Count >= 2)
                popupEditE1.DataTable2 = DS.Tables[1];
            
            // 创建输出栏位表
            DataTable AvaliableDT = ConditionGeneric.CreateOutItemTable();
            // Each call adds one selectable column as a caption plus the expression the report
            // uses; "A." columns come from the order header, and the platform name comes through
            // the "pf" alias.
            ConditionGeneric.OutItemAdd(AvaliableDT, "零售订单号", "A.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "零售订单日期", "A.RetailOrderDate", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "平台编号", "A.PlatformID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "平台名称", "pf.PlatformName", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "电商订单号", "A.EOrderID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "订单状态编号", "A.OrderStatusID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "零售店铺编号", "A.KSCustomer_ID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "待发仓库地址", "A.SellerWarehouseAddress", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "卖方支付宝帐号", "A.SellerAlipayNo", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "卖方备注", "A.SellerRemark", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "买方帐号", "A.BuyerNo", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "买方支付宝帐号", "A.BuyerAlipayNo", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "买方备注", "A.BuyerRemark", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "买方电子邮件", "A.BuyerEmail", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "实付金额", "A.PaymentAmount", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "支付方式编号", "A.PaymentTypeID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "支付宝交易号", "A.AlipayTradeNo", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "邮费金额", "A.PostFee", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "支付时间", "A.PayTime", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人姓名", "A.ReceiverName", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人省份", "A.ReceiverState", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人城市", "A.ReceiverCity", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人区镇", "A.ReceiverDistrict", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人地址", "A.ReceiverAddress", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人邮编", "A.ReceiverZip", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人手机", "A.ReceiverMobile", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "收货人电话", "A.ReceiverPhone", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "卖方备注旗帜", "A.SellerFlag", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "发货时间", "A.SendTime", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "票据类型编号", "A.NoteTypeID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "发票类型编号", "A.InvoiceTypeID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "发票抬头", "A.InvoiceTitle", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "发票内容", "A.InvoiceContent", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "到款状态", "A.IsPaymentReceived", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "客服确认时间", "A.ConfimTime", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "修改日期", "A.Modi_Date", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "操作员", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "操作状态", "A.OperatorStatusID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "操作备注", "A.OperatorRemark", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "打印操作员", "A.PrintOperator", true, true);

            // From here the expressions use the "B." prefix for line item fields, so one report
            // row can mix header and line values.
            ConditionGeneric.OutItemAdd(AvaliableDT, "条形码", "B.BarCode", true, true);    
            ConditionGeneric.OutItemAdd(AvaliableDT, "货号", "B.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "颜色编号", "B.ColorID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "内长", "B.Long", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "尺码", "B.Size", true, true);
            // Aggregated expressions such as this SUM pass false as the last flag, while plain
            // columns pass true.
            ConditionGeneric.OutItemAdd(AvaliableDT, "数量", "SUM(B.Quantity)",true, false);
            ConditionGeneric.OutItemAdd(AvaliableDT, "网上货品名称", "B.WebGoodsName", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "属性名", "B.SkuPropertiesName", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "吊牌价", "B.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "价格", "B.DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "折扣", "B.Discount", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "金额", "SUM(B.TotalFee)", true, false);
            ConditionGeneric.OutItemAdd(AvaliableDT, "退款单号", "B.RefundID", true, true);
            ConditionGeneric.OutItemAdd(AvaliableDT, "退款状态", "B.RefundStatus", true, true);
            // The expression is an empty string literal, so this column is always blank in the
            // result.
            ConditionGeneric.OutItemAdd(AvaliableDT, "优惠金额", "''", true, false);

            // 订货操作状态
            Dictionary<string, string> orderOperatorStatusCaptions = new Dictionary<string, string>();
            // The key is the status table's column name and the value is its header in the
            // drop-down.
            orderOperatorStatusCaptions.Add("OperatorStatusID", "订货操作状态");
            this.chkOrderOperatorStatus.SelectProperties.DataSourceCaptions = orderOperatorStatusCaptions;
            // Setting DataSource is what makes GetConditonDataSet add this filter table; without
            // it the operator status filter is never sent.
            this.chkOrderOperatorStatus.SelectProperties.DataSource = this.GetOrderOperatorStatusData();

            // 订货状态
            Dictionary<string, string> orderStatusCaptions = new Dictionary<string, string>();
            orderStatusCaptions.Add("OrderStatusID", "订货状态");
            this.chkOrderStatus.SelectProperties.DataSourceCaptions = orderStatusCaptions;
            this.chkOrderStatus.SelectProperties.DataSource = this.GetOrderStatusData();

            // Clone copies only the schema, so the selected list starts empty but with the same
            // columns as the available list.
            DataTable DefaultOutItemDT = AvaliableDT.Clone();

            // 读取默认栏位
            System.Data.DataTable DefaultOut = KS2_Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in DefaultOut.Rows)
            {
                // Finds the available row whose ID equals the saved row's Caption value.
                DataRow[] SelectDR = AvaliableDT.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (SelectDR.Length == 0)
                {
                    // Saved columns that no longer match any available row are skipped silently.
                    continue;
                }
                DataRow DefaultDR = SelectDR[0];
                // Import must come before the removal below, because removing the row detaches it;
                // each saved column ends up in exactly one of the two lists, in saved order.
                DefaultOutItemDT.ImportRow(DefaultDR);

                AvaliableDT.Rows.Remove(DefaultDR);
            }
            // Replaces the tables loaded from GetExportItemDataSet, so the picker shows the
            // locally built list minus the saved columns, and the saved columns as selected.
            popupEditE1.DataTable1 = AvaliableDT;
            popupEditE1.DataTable2 = DefaultOutItemDT;
        }

        #region 查询条件用的查询 状态通用查询

        /// <summary>
        /// 获取订单操作状态
        /// </summary>
        /// <returns></returns>
        System.Data.DataTable GetOrderOperatorStatusData()
        {
            // Reads the whole KS2_OperatorStatus lookup table to fill the operator status
            // multi-select.
            return Generic.GetTableData("KS2_OperatorStatus");
        }

        /// <summary>
        /// 获取订单状态
        /// </summary>
        /// <returns></returns>
        System.Data.DataTable GetOrderStatusData()
        {
            // Reads the whole KS2_OrderStatus lookup table to fill the order status multi-select.
            return Generic.GetTableData("KS2_OrderStatus");
        }
       
        #endregion

        /// <summary>
        /// 取得查询条件
        /// </summary>
        DataSet GetConditonDataSet()
        {
            // 取得选择条件
            DataSet AdditionTable = new DataSet(Module_Name);

            // The shop filter is added only when a value exists; the query click has already
            // rejected an empty shop before this runs.
            string Customer_ID = string.Empty;
            if (popupCustomer.ResultValue != null)
            {
                // 店铺
                Customer_ID = (string)popupCustomer.ResultValue;
                ConditionGeneric.AppendOtherFilterTable(AdditionTable, "Customer_ID", Customer_ID);
            }
            
            // 订单编号
            ConditionGeneric.AppendOtherFilterTable(AdditionTable, "OrderID", txtOrderID.Text);

            // 买家昵称
            ConditionGeneric.AppendOtherFilterTable(AdditionTable, "BuyerNo", txtBuyerNo.Text);

            // Each date bound is sent only when its checkbox is ticked, and either end of a range
            // may be sent alone; "yyyy-MM-dd" drops the time, so a pick of 14:30 on 5 March sends
            // only the day.
            if (dateBegin1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(AdditionTable, "dateBegin1", dateBegin1.Value.ToString("yyyy-MM-dd"));
            }

            // Same rule for the end of the first range.
            if (dateEnd1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(AdditionTable, "dateEnd1", dateEnd1.Value.ToString("yyyy-MM-dd"));
            }

            // The second pair is the range the form labels as payment date.
            if (dateBegin2.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(AdditionTable, "dateBegin2", dateBegin2.Value.ToString("yyyy-MM-dd"));
            }

            // Same rule for the end of the payment date range.
            if (dateEnd2.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(AdditionTable, "dateEnd2", dateEnd2.Value.ToString("yyyy-MM-dd"));
            }

            //订单状态
            if (chkOrderStatus.SelectProperties.DataSource != null)
            {
                // The table is renamed so the service can find the selected order statuses by the
                // name "OrderStatusFilter".
                DataTable dt = chkOrderStatus.SelectProperties.GetSelectedDataTable(false);
                dt.TableName = "OrderStatusFilter";
                AdditionTable.Tables.Add(dt);
            }

            //订单操作状态
            if (chkOrderOperatorStatus.SelectProperties.DataSource != null)
            {
                // Renamed to "OrderOperatorStatusFilter" for the same reason as the order status
                // table.
                DataTable dt = chkOrderOperatorStatus.SelectProperties.GetSelectedDataTable(false);
                dt.TableName = "OrderOperatorStatusFilter";
                AdditionTable.Tables.Add(dt);
            }
         
            //取得报表数栏位
            DataTable OutItemDT = ((DataTable)(popupEditE1.ResultValue)).Copy();
            // The output column copy is always added, under the name "OutItem".
            OutItemDT.TableName = "OutItem";
            AdditionTable.Tables.Add(OutItemDT);

            // 重置结构变化
            AdditionTable.AcceptChanges();

            // The DataSet is named after Module_Name and holds the filter rows plus the filter and
            // output tables.
            return AdditionTable;
        }

        // 客户验证
        void popupCustomer_Validated(object sender, EventArgs e)
        {
            string Customer_ID = string.Empty;
            if (popupCustomer.ResultValue != null)
            {
                Customer_ID = (string)popupCustomer.ResultValue;
            }
        }

        #endregion

        #region 私有字段
        // 模块名称
        string Module_Name;

        // 结果集
        DataSet dsResult;
    
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBuyerNo = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderID = new System.Windows.Forms.TextBox();
            this.popupCustomer = new Regent.Report.Component.PopupEditS();
            this.chkOrderOperatorStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkOrderStatus = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateBegin2 = new System.Windows.Forms.DateTimePicker();
            this.dateEnd1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dateBegin1 = new System.Windows.Forms.DateTimePicker();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkOrderOperatorStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOrderStatus.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("9eefc952-edba-44c2-ae9f-76735bc7209b");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(877, 187);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.txtBuyerNo);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.txtOrderID);
            this.dockPanel1_Container.Controls.Add(this.popupCustomer);
            this.dockPanel1_Container.Controls.Add(this.chkOrderOperatorStatus);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.chkOrderStatus);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.dateEnd2);
            this.dockPanel1_Container.Controls.Add(this.label2);
            this.dockPanel1_Container.Controls.Add(this.dateBegin2);
            this.dockPanel1_Container.Controls.Add(this.dateEnd1);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.dateBegin1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(871, 159);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(299, 104);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 92;
            this.labelControl4.Text = "买家昵称";
            // 
            // txtBuyerNo
            // 
            this.txtBuyerNo.Location = new System.Drawing.Point(353, 101);
            this.txtBuyerNo.Name = "txtBuyerNo";
            this.txtBuyerNo.Size = new System.Drawing.Size(174, 22);
            this.txtBuyerNo.TabIndex = 91;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(16, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 90;
            this.labelControl3.Text = "订单编号";
            // 
            // txtOrderID
            // 
            this.txtOrderID.Location = new System.Drawing.Point(74, 101);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new System.Drawing.Size(174, 22);
            this.txtOrderID.TabIndex = 89;
            // 
            // popupCustomer
            // 
            this.popupCustomer.Caption = "";
            this.popupCustomer.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.StringType;
            this.popupCustomer.IsExcludeShutout = false;
            this.popupCustomer.IsUseEditRight = false;
            this.popupCustomer.IsUseRight = true;
            this.popupCustomer.KeyName = "";
            this.popupCustomer.Location = new System.Drawing.Point(601, 63);
            this.popupCustomer.Module = "Customer";
            this.popupCustomer.Name = "popupCustomer";
            this.popupCustomer.ReadOnly = false;
            this.popupCustomer.ResultValue = "";
            this.popupCustomer.ShowFilterPanel = true;
            this.popupCustomer.Size = new System.Drawing.Size(163, 21);
            this.popupCustomer.TabIndex = 69;
            // 
            // chkOrderOperatorStatus
            // 
            this.chkOrderOperatorStatus.Caption = "多选控件";
            this.chkOrderOperatorStatus.Location = new System.Drawing.Point(353, 63);
            this.chkOrderOperatorStatus.Name = "chkOrderOperatorStatus";
            this.chkOrderOperatorStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOrderOperatorStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.chkOrderOperatorStatus.Size = new System.Drawing.Size(174, 21);
            this.chkOrderOperatorStatus.TabIndex = 87;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(562, 66);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(24, 14);
            this.lblCustomer.TabIndex = 70;
            this.lblCustomer.Text = "渠道";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(275, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "订单操作状态";
            // 
            // chkOrderStatus
            // 
            this.chkOrderStatus.Caption = "多选控件";
            this.chkOrderStatus.Location = new System.Drawing.Point(74, 63);
            this.chkOrderStatus.Name = "chkOrderStatus";
            this.chkOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.chkOrderStatus.Size = new System.Drawing.Size(174, 21);
            this.chkOrderStatus.TabIndex = 80;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(16, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 81;
            this.labelControl2.Text = "订单状态";
            // 
            // dateEnd2
            // 
            this.dateEnd2.Checked = false;
            this.dateEnd2.CustomFormat = "yyyy-MM-dd";
            this.dateEnd2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd2.Location = new System.Drawing.Point(275, 31);
            this.dateEnd2.Name = "dateEnd2";
            this.dateEnd2.ShowCheckBox = true;
            this.dateEnd2.Size = new System.Drawing.Size(108, 22);
            this.dateEnd2.TabIndex = 83;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 82;
            this.label2.Text = "付款日期";
            // 
            // dateBegin2
            // 
            this.dateBegin2.Checked = false;
            this.dateBegin2.CustomFormat = "yyyy-MM-dd";
            this.dateBegin2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBegin2.Location = new System.Drawing.Point(275, 3);
            this.dateBegin2.Name = "dateBegin2";
            this.dateBegin2.ShowCheckBox = true;
            this.dateBegin2.Size = new System.Drawing.Size(108, 22);
            this.dateBegin2.TabIndex = 81;
            // 
            // dateEnd1
            // 
            this.dateEnd1.Checked = false;
            this.dateEnd1.CustomFormat = "yyyy-MM-dd";
            this.dateEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnd1.Location = new System.Drawing.Point(74, 31);
            this.dateEnd1.Name = "dateEnd1";
            this.dateEnd1.ShowCheckBox = true;
            this.dateEnd1.Size = new System.Drawing.Size(108, 22);
            this.dateEnd1.TabIndex = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 79;
            this.label1.Text = "创新日期";
            // 
            // dateBegin1
            // 
            this.dateBegin1.Checked = false;
            this.dateBegin1.CustomFormat = "yyyy-MM-dd";
            this.dateBegin1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBegin1.Location = new System.Drawing.Point(74, 3);
            this.dateBegin1.Name = "dateBegin1";
            this.dateBegin1.ShowCheckBox = true;
            this.dateBegin1.Size = new System.Drawing.Size(108, 22);
            this.dateBegin1.TabIndex = 78;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.Location = new System.Drawing.Point(16, 138);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(28, 14);
            this.lblOutput.TabIndex = 77;
            this.lblOutput.Text = "输出:";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.StringArray;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(66, 135);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(708, 22);
            this.popupEditE1.TabIndex = 6;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 187);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 261);
            this.queryPanel1.TabIndex = 8;
            // 
            // RptOrdersSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 448);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptOrdersSale";
            this.Text = "零售订单报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderOperatorStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private RegentControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        /// <summary>
        /// Holds the available and selected output column tables; its ResultValue is read as a
        /// DataTable by both the query check and the condition builder.
        /// </summary>
        private Regent.Report.Component.PopupEditE popupEditE1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The designer leaves all four date pickers unchecked, so no date filter is sent until the
        /// user ticks one.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateBegin1;
        private System.Windows.Forms.DateTimePicker dateEnd1;
        private System.Windows.Forms.DateTimePicker dateEnd2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateBegin2;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOrderStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOrderOperatorStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its ResultValue supplies the shop that the query requires.
        /// </summary>
        private Regent.Report.Component.PopupEditS popupCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox txtOrderID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtBuyerNo;
        private System.ComponentModel.IContainer components = null;
    }
}
