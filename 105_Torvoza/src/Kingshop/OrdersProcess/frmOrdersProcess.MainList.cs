/*
 * Sets up the order-processing form's main order grid, loads one page of orders into it, and
 * checks edits made in the goods detail grid. InitMainColumns gives each order field a header
 * caption, date format, visibility and edit setting, and drops sensitive columns from the view.
 * InitOwnPickMainColumns only swaps the receiver captions to pick-up wording. pageBar1_GetData
 * clears the per-page dictionaries and cancels the decrypt workers, then fetches the page into
 * _DsMain and _DsMainCopy and restarts the workers. It then binds empty detail views and writes an
 * access log entry for the listed online order IDs. SelectedIndexChanged looks up a barcode and
 * color for the edited goods row, then either saves through GetChange or restores the row's values
 * from DtOld.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PluginManager;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.DataTableEx;
using Torvoza.DevGridEx;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Kingshop.OrdersProcess.Class;


namespace Torvoza.Kingshop.OrdersProcess {
    public partial class frmOrdersProcess : Torvoza.Controls.Form, IPlugin {
        #region 初始化表体
        //初始化主表体
        private void InitMainColumns(GridView gv, bool isEditable, bool autoSorting = false, bool isOwnPick = false) {
            // BeginUpdate is paired with the EndUpdate at the end of the method, so the grid
            // repaints once after all caption, format, visibility, editor and removal changes.
            gv.BeginUpdate();
            // Maps field names to header captions and is passed whole to SetCaption further down.
            // Dictionary.Add throws on a duplicate key, so each field may be added only once. This
            // is why the receiver fields sit in separate if/else branches instead of being added
            // and then overwritten.
            var d = new Dictionary<string, string> {
                {"Selected","选择"},
                {"旗帜", "旗帜"},
                {"RetailOrderID", "零售订单号"},
                {"EOrderID", "线上订单编号"},
                {"PlatformName", "电商平台"},
                {"OrderStatus", "订单状态"},
                {"OperatorStatus", "处理状态"},
                {"RetailOrderDate", "订单时间"},
                {"Amount", "订单金额"},
                {"PostFee", "运费"},
                {"Quantity", "总数量"},
                {"PaymentAmount", "总金额"},
                {"BuyerNo", "买家昵称"},
                {"BuyerRemark","买家备注"},
                {"SellerRemark","卖家备注"},
                {"SellerNo", "卖家昵称"},
                {"Customer_Na", "对应销售渠道"}
                
            };
            // The isOwnPick branches keep the same keys and change only the caption text to
            // pick-up person or pick-up point wording, so any code that reads these columns by
            // field name works the same in both modes.
            if (isOwnPick) {
                d.Add("ReceiverMobile", "提货人手机");
                d.Add("ReceiverPhone", "提货人电话");
            } else {
                d.Add("ReceiverMobile", "收货人手机");
                d.Add("ReceiverPhone", "收货人电话");
            }
            // These fields take the same caption in both modes, so they are added without a
            // branch.
            d.Add("ToStockID", "发货单位编号");
            d.Add("ToStockName", "发货单位名称");
            d.Add("ToStockAbbrev", "发货单位简称");
            d.Add("IsLock", "是否锁单");
            d.Add("OperatorRemark", "客服备注");
            d.Add("CodPaymentAmount","代收金额");
            d.Add("PayTime","付款时间");
            if (isOwnPick) {
                d.Add("ReceiverName", "提货人姓名");
                d.Add("ReceiverState", "自提点省份");
                d.Add("ReceiverCity", "自提点城市");
                d.Add("ReceiverAddress", "自提点详细地址");
            } else {
                d.Add("ReceiverName", "收货人姓名");
                d.Add("ReceiverState", "收货省份");
                d.Add("ReceiverCity", "收货城市");
                d.Add("ReceiverAddress", "收货地址");
            }
            d.Add("FinishTime", "完成时间");
            d.Add("LogisticsName", "快递公司");
            d.Add("LogisticsProduct", "快递类型");
            d.Add("UsedIntegral", "使用积分");
            d.Add("Step","处理返回步骤");
            
            d.Add("Reason","处理返回原因");
            d.Add("RestoreTime","处理返回时间");
            d.Add("SaleType", "销售类型");
            d.Add("ScanCustomerID", "扫描店铺");
            d.Add("IsFx", "分销");
            d.Add("FxSellerNick", "分销卖家昵称");
            d.Add("IsExchangeOrder", "换货订单");
            d.Add("IsOpenInvoice", "是否开票");
            d.Add("isLackStock", "是否缺货");
            d.Add("StoreOrder", "云仓订单");
            d.Add("ExistsVipDeliveryNo", "是否生成出仓单");
            d.Add("VipShopReceiptNo", "入库单号");
            d.Add("DeliveryNo", "出仓单号");
            d.Add("Manual_ID", "手工单号");
            d.Add("VipPoOrderID", "PO单号");
            d.Add("IsNoDeliveryReturn","拦");
            d.Add("haveGiftGoods","赠");
            d.Add("isMergeOrder", "合");
            d.Add("isSplitOrder", "拆");
            d.Add("CheckCustomer_ID", "线下核销店铺编号");
            d.Add("CheckCustomer_Abbrev", "线下核销店铺简称");
            d.Add("CheckCustomer_na", "线下核销店铺名称");
            d.Add("DownloadTime", "下载时间");
            d.Add("EExpressTypeName", "电子面单类型");
            d.Add("EExpressType", "电子面单类型编号");
            d.Add("OldRetailOrderID", "原零售订单号");
            d.Add("Priority", "优先级");
            d.Add("OrderDownCustomer", "下单店铺");
            d.Add("IsInsurance", "是否保价");
            d.Add("ForbiddingDelivery", "禁发状态");
            d.Add("DeliveryKPITime", "发货考核时间");
            d.Add("OrderTypeDesc", "订单类型说明");
            d.Add("OrderTypeID", "订单类型编码");
            d.Add("OnlineArea_ID", "线上门店编号");
            d.Add("OnlineArea_Name", "线上门店名称");
            d.Add("SupplyOrderStatus", "供应单状态");
            d.Add("CooperationNo", "常态合作编码");
            d.Add("ShareShoppingGuide", "分享导购");
            d.Add("SendLimitDate", "发货截止时间");


            // The fields from here to the end are mostly the ones listed in gvMDG below, which are
            // captioned but hidden by default.
            d.Add("PlatformID", "平台编号");
            d.Add("MergeRetailOrderID", "合并单号");
            d.Add("OrderStatusID", "订单状态编号");
            d.Add("KSCustomer_ID", "电商渠道编号");
            d.Add("SellerWarehouseAddress", "卖家仓库地址");
            d.Add("SellerAlipayNo", "卖家支付宝账号");
            d.Add("BuyerAlipayNo", "买家支付宝账号");
            d.Add("BuyerEmail", "买家邮箱");
            d.Add("PaymentTypeID", "付款方式编号");
            d.Add("PaymentType", "付款方式");
            d.Add("AlipayTradeNo", "交易号");
            // This third isOwnPick switch covers the district, street and zip fields, which are
            // captioned in the hidden group.
            if (isOwnPick) {
                d.Add("ReceiverDistrict", "自提点区");
                d.Add("ReceiverStreet", "自提点街道");
                d.Add("ReceiverZip", "邮编");
            } else {
                d.Add("ReceiverDistrict", "收货区");
                d.Add("ReceiverStreet", "收货镇/街道");
                d.Add("ReceiverZip", "收货邮编");
            }
            d.Add("SendTime", "线上发货时间");

            d.Add("NoteTypeID", "票据类型编号");
            d.Add("NoteType", "票据类型");
            d.Add("InvoiceTypeID", "发票类型编号");
            d.Add("InvoiceType", "发票类型");
            d.Add("InvoiceTitle", "发票抬头");
            d.Add("InvoiceContent", "发票内容");
            d.Add("IsPaymentReceived", "是否已收到款项");
            d.Add("ConfimTime", "确认时间");
            d.Add("Modi_Date", "线上更新时间");

            d.Add("Operator", "操作人");
            d.Add("OperatorStatusID", "订单处理状态编号");
            d.Add("PrintOperator", "打印操作人");
            d.Add("IsMerge", "是否合并");
            d.Add("IsAutoPosted", "是否自动审单");
            d.Add("LogisticsID", "物流公司编号");
            d.Add("ExpressNo", "物流单号");
            d.Add("StockType", "配货单位类型");
            d.Add("Customer_ID", "店铺编号");
            d.Add("Abbrev", "店铺简称");
            d.Add("SaleTypeID", "销售类型编号");
            d.Add("Warehouse_No", "仓库编号");
            d.Add("Warehouse_Na", "仓库名称");
            d.Add("ISRefund", "是否退款订单");
            d.Add("ISExchange", "是否换货订单");
            d.Add("IsCancelFreeGoods", "是否取消赠品");
            d.Add("IsExceptionGoods", "是否异常订单");
            d.Add("Heavy", "重量");
            d.Add("InvoiceKind", "发票方式类型");

            d.Add("IntentRefund", "退款意向");
            d.Add("InvoiceCode", "纳税人识别号");
            d.Add("IsJitx", "是否JITX");
            d.Add("CheckID", "预售核销单号");
            d.Add("NotifyPinJun", "通知品骏");
            d.Add("ProcessStatus", "接单状态");
            d.Add("CheckStatusID", "发货核销单号");
            d.Add("IsOwnPick", "是否自提");
            d.Add("OwnPickStatusName", "提货状态");
            d.Add("OwnPickCustomer", "线上自提渠道");
            // The indexer assignment overwrites an existing key, while Add throws, so these two
            // entries cannot fail even if the key is already present.
            d["OwnPickCustomer_ID"] = "自提渠道编号";
            d["OwnPickCustomer_Na"] = "自提渠道名称";
            d.Add("OwnPickSiteID", "自提点ID");
            d.Add("OwnPickSiteName", "自提点名称");
            d.Add("OwnPickTime", "自提时间");
            d.Add("OwnPickStatus", "提货状态编号");
            d.Add("BusiManID", "营业员编号");
            d.Add("BusiManName", "营业员");
            d.Add("FenXiaoMan", "直接分销员编号");
            d.Add("SecondFenXiaoMan", "间接分销员编号");
            d.Add("FenXiaoManName", "直接分销员");
            d.Add("SecondFenXiaoManName", "间接分销员");            
            d.Add("BusiManCustomer_Na", "营业员所属店铺");
            d.Add("FenXiaoManCustomer_Na", "直接分销员所属店铺");
            d.Add("StepTradeStatus", "预售状态编码");
            d.Add("StepTradeStatusName", "预售状态");
            d.Add("StepPaidFee", "预售已付金额");
            d.Add("StepSendTime", "预约配送时间");
            d.Add("MergedCode", "合包码");
            d.Add("IsStoreDelivery", "是否店发");
            d.Add("MergedSn", "合包单号");
            d.Add("LogisticsProductCode","快递产品类型编号");
            d.Add("NoSource","不参与寻源");
            d.Add("OrderType", "订单类型编码");
            d.Add("DeliveryMode", "发货模式编码");
            d.Add("WarehouseCode", "线上发货单位");
            d.Add("OrderLastModifyTime","订单最后修改时间");
            d.Add("ParentEOrderID", "线上母单号");
            d.Add("IsRestore", "曾被还原/拒单");
            d.Add("LastSortingStockID", "上一个配货单位");
            d.Add("PriorityDelivery", "优先发货");
            d.Add("QualityCheckFlag", "重点检查");
            d.Add("PackingRequirement", "包装要求");
            d.Add("DeliveryToDoor", "送货上门");
            d.Add("IsManual", "手工单");
            d.Add("Entrance", "外部渠道");
            d.Add("RemoteServiceTypeName", "偏远订单方式");
            // The finished dictionary and the autoSorting flag go into SetCaption. Captions are
            // applied by field name, so an entry whose field has no column in the view affects
            // nothing visible.
            gv.SetCaption(autoSorting, true, d);
            // The "g" format string is the general date pattern with short time, so these DateTime
            // columns show date plus hours and minutes and no seconds.
            gv.ForColumns(col => col.DisplayFormat.FormatString = "g", "RetailOrderDate", "FinishTime", "RestoreTime", "PayTime","DownloadTime","DeliveryKPITime","StepSendTime","SendLimitDate");

            // These fields stay in the view's column collection with their captions but start
            // hidden. Unlike the columns removed below, they are not taken out of the view.
            string[] gvMDG = { "PlatformID", "MergeRetailOrderID", "OrderStatusID", "KSCustomer_ID", "SellerWarehouseAddress", "SellerAlipayNo", "BuyerAlipayNo", "BuyerEmail",
                "PaymentTypeID", "PaymentType", "AlipayTradeNo", "ReceiverDistrict", "ReceiverStreet", "ReceiverZip", "SendTime", "NoteTypeID", "NoteType", "InvoiceTypeID",
                "InvoiceType", "InvoiceTitle", "InvoiceContent", "IsPaymentReceived", "ConfimTime", "Modi_Date", "Operator", "OperatorStatusID", "PrintOperator", "IsMerge",
                "IsAutoPosted", "LogisticsID", "ExpressNo", "StockType", "Customer_ID", "Abbrev", "SaleTypeID", "Warehouse_No", "Warehouse_Na", "ISRefund", "ISExchange",
                "IsCancelFreeGoods", "IsExceptionGoods", "Heavy", "InvoiceKind", "EExpressType", "IsJitx", "NotifyPinJun", "ProcessStatus", "CheckStatusID", "OwnPickStatus", 
                "OwnPickCustomer", "BusiManID","FenXiaoMan","SecondFenXiaoMan","LogisticsProductCode"};
            // Hides every listed column. A field name missing from the view is passed to
            // ForColumns the same way as the ones present.
            gv.ForColumns(col => col.Visible = false, gvMDG);

            // The view itself must be editable so the Selected check box can be toggled. Every
            // other column is then locked one by one in the loop.
            gv.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gv.Columns) {
                // Selected is the only column left editable in every view. The block below may
                // unlock a few more, but only in gridView_All.
                if (col.FieldName != "Selected") {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                }
                // Only the grid named gridView_All allows in-place editing of operator remark,
                // seller remark, logistics name and ship-from unit. Each of these gets its own
                // repository editor in the checks that follow.
                if (gv.Name == "gridView_All") {
                    if (new string[] { "OperatorRemark", "SellerRemark","LogisticsName","ToStockName" }.Contains(col.FieldName)) {
                        col.OptionsColumn.AllowEdit = true;
                        col.OptionsColumn.ReadOnly = false;
                    }                    
                }
                if (col.FieldName == "ExpressNo" && gv.Name == "gridView_All") {
                    // ExpressNo and BuyerNo share the same riLogistLinkEdit repository item, so
                    // both columns display through that one editor.
                    gv.Columns["ExpressNo"].ColumnEdit = riLogistLinkEdit;
                }
                if (col.FieldName == "BuyerNo" && gv.Name == "gridView_All") {
                    gv.Columns["BuyerNo"].ColumnEdit = riLogistLinkEdit;
                }
                if (col.FieldName == "OperatorRemark" && gv.Name == "gridView_All") {
                    gv.Columns["OperatorRemark"].ColumnEdit = itemBtnOperatorRemark;
                }
                if (col.FieldName == "SellerRemark" && gv.Name == "gridView_All") {
                    gv.Columns["SellerRemark"].ColumnEdit = itemBtnSellerRemark;
                }
                if (col.FieldName == "LogisticsName" && gv.Name == "gridView_All") {
                    gv.Columns["LogisticsName"].ColumnEdit = itemBtnLogisticsName;
                }
                if (col.FieldName == "ToStockName" && gv.Name == "gridView_All") {
                    gv.Columns["ToStockName"].ColumnEdit = itemBtnToStockName;
                }
            }

            // Removes the encrypted receiver and buyer fields and the listed ID fields from the
            // view's column collection entirely, not just hides them. The DataTable still holds
            // these values. ToList copies the matches first, because removing from gv.Columns
            // while enumerating it directly would invalidate the enumeration.
            var removeCol = gv.Columns.Where(hi => hi.FieldName == "ReceiverMobileEncrypt" || hi.FieldName == "ReceiverNameEncrypt" || hi.FieldName == "ReceiverPhoneEncrypt" ||
                                       hi.FieldName == "ReceiverAddressEncrypt" || hi.FieldName == "BuyerNoEncrypt" || hi.FieldName == "BuyerAlipayNoEncrypt" || hi.FieldName == "BuyerEmailEncrypt" ||
                                       hi.FieldName == "RealUserId" || hi.FieldName == "OldEOrderID" || hi.FieldName == "OAID"|| hi.FieldName == "BuyerOpenId" || hi.FieldName == "SessionKey")
                                       .ToList();
            if (removeCol != null) {
                foreach (GridColumn hi in removeCol) {
                    gv.Columns.Remove((hi));
                }
            }

            // A Count summary on Selected shows the number of rows in the footer of that column.
            gv.ForColumns(col => col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count, "Selected");
            var arr = new string[] { "PriorityDelivery", "QualityCheckFlag", "PackingRequirement" };
            // The three delivery-handling flag columns get red header text so they stand out from
            // the rest.
            gv.ForColumns(col => col.AppearanceHeader.ForeColor = Color.Red, arr);

            // Ends the batch opened by BeginUpdate, and the grid applies all the changes above in
            // a single redraw.
            gv.EndUpdate();
        }

        //初始化自提主表体
        private void InitOwnPickMainColumns(GridView gv, bool isEditable, bool autoSorting, bool isOwnPick = false) {
            // Passes only the nine receiver fields to the SetCaption overload that takes just the
            // dictionary, so every other column keeps its current caption. The isOwnPick choice
            // uses the same wording as InitMainColumns.
            gv.BeginUpdate();
            var d = new Dictionary<string, string>();
            if (isOwnPick) {
                d.Add("ReceiverMobile", "提货人手机");
                d.Add("ReceiverPhone", "提货人电话");
                d.Add("ReceiverName", "提货人姓名");
                d.Add("ReceiverState", "自提点省份");
                d.Add("ReceiverCity", "自提点城市");
                d.Add("ReceiverAddress", "自提点详细地址");
                d.Add("ReceiverDistrict", "自提点区");
                d.Add("ReceiverStreet", "自提点街道");
                d.Add("ReceiverZip", "邮编");
            } else {
                d.Add("ReceiverMobile", "收货人手机");
                d.Add("ReceiverPhone", "收货人电话");
                d.Add("ReceiverName", "收货人姓名");
                d.Add("ReceiverState", "收货省份");
                d.Add("ReceiverCity", "收货城市");
                d.Add("ReceiverAddress", "收货地址");
                d.Add("ReceiverDistrict", "收货区");
                d.Add("ReceiverStreet", "收货镇/街道");
                d.Add("ReceiverZip", "收货邮编");
            }
            gv.SetCaption(d);

            gv.EndUpdate();
        }
        #endregion

        //数据源绑定后，设置列的可见及只读属性
        private void GridView_All_DataSourceChanged(object sender, EventArgs e) {
            // Runs when the main grid gets a new data source. The Selected check box column is
            // shown for the views that list orders for batch actions and hidden for the invoice
            // and refund views. Any other view type leaves its visibility as it was.
            if (devGridControl_All.DataSource != null) {
                MainGridViewType gvType = GetCurrentMainView();
                switch (gvType) {
                    case MainGridViewType.GridView_All:
                    case MainGridViewType.GridView_WaitPost:
                    case MainGridViewType.GridView_Sorting:
                    case MainGridViewType.GridView_IsLock:
                    case MainGridViewType.GridView_IsExchange:
                        gridView_All.SetColumnsVisible(true, "Selected");
                        break;
                    case MainGridViewType.GridView_NeedInvoice:
                    case MainGridViewType.GridView_IsRefund:
                        gridView_All.SetColumnsVisible(false, "Selected");
                        break;
                }
            }
        }

        #region 获取数据
        //查询数据，刷新数据
        private void pageBar1_GetData(object sender, EventArgs e) {
            // Empties the two order-ID tracking dictionaries, each under its own lock object, so
            // entries left from the previous page are not carried into the new one.
            lock (_dicLock) {
                _dicTaskRetailOrderID.Clear();
            }
            lock (_dicLockDeCrypt) {
                _dicDeCryptRetailOrderID.Clear();
            }
            // Both timers are switched on again for every load, whatever state they were in.
            timer1.Enabled = true;
            timer2.Enabled = true;
            // The wait dialog is disposed when the using block ends, so it closes even if loading
            // throws.
            using (new DevExpress.Utils.WaitDialogForm("数据加载中，请稍候...")) {
                // The detail cache and the current order ID are reset, so detail rows from the
                // previous page are never shown against the new one.
                _dicDetail.Clear();
                currentRetailOrderID = "";
                //获取主表过滤数据
                DataSet ds = GetFilter();

                //停止查询订单列表的解密服务的执行
                if (refreshworkerJDDecrypt.IsBusy) {
                    // CancelAsync only sets CancellationPending, and the worker has to notice it.
                    // A worker can therefore still report IsBusy when the start checks further
                    // down run, and in that case it is not started again for this page.
                    refreshworkerJDDecrypt.CancelAsync();
                }
                if (refreshworkerPddDecrypt.IsBusy) {
                    refreshworkerPddDecrypt.CancelAsync();
                }
                if (refreshworkerVIPMPDecrypt.IsBusy) {
                    refreshworkerVIPMPDecrypt.CancelAsync();
                }
                if (refreshworkerTaoBaoDecrypt.IsBusy) {
                    refreshworkerTaoBaoDecrypt.CancelAsync();
                }
                if (refreshworkerXDDecrypt.IsBusy) {
                    refreshworkerXDDecrypt.CancelAsync();
                }
                if (refreshworkerYZDecrypt.IsBusy) {
                    refreshworkerYZDecrypt.CancelAsync();
                }
                if (refreshworkerKSDecrypt.IsBusy) {
                    refreshworkerKSDecrypt.CancelAsync();
                }
                if (refreshworkerYunMallDecrypt.IsBusy) {
                    refreshworkerYunMallDecrypt.CancelAsync();
                }

                DataSet tempdf;
                // When the iFind hook is set, it supplies the page. Otherwise the default query
                // runs with the OneData table attached to the filter DataSet.
                if (iFind != null) {
                    tempdf = iFind.FindByPageIndex(ds, pageBar1.PageIndex, pageBar1.PageSize, GlobalObject.UserID);
                }
                else {
                    // Any old OneData table is removed first, because DataSet.Tables.Add throws
                    // when a table with the same name is already present.
                    if (ds.Tables.Contains("OneData")) {
                        ds.Tables.Remove("OneData");
                    }
                    if (OneData != null) {
                        // A copy is attached because a DataTable can belong to only one DataSet,
                        // and OneData itself stays untouched.
                        ds.Tables.Add(OneData.Copy());
                    }

                    // .Result blocks the UI thread until the query task finishes. OneData is then
                    // set to null, so its extra filter applies to this one query only.
                    tempdf = KS2_RetailOrderProcess.FindByPageIndex(ds, pageBar1.PageIndex, pageBar1.PageSize, GlobalObject.UserID).Result;
                    OneData = null;
                }
                // A null result leaves the previous page's data and bindings exactly as they were.
                if (tempdf != null) {
                    if (_DsMain != null) {
                        // The old DataSet is cleared before the reference is replaced. _DsMainCopy
                        // is an independent copy of the new page, so edits made through _DsMain do
                        // not change it.
                        _DsMain.Clear();
                    }
                    _DsMain = tempdf;
                    _DsMainCopy = tempdf.Copy();
                    SetDataTable(tempdf.Tables[0]);

                    //开始查询订单列表的解密服务
                    if (!refreshworkerJDDecrypt.IsBusy) {
                        refreshworkerJDDecrypt.RunWorkerAsync();
                    }
                    if (!refreshworkerPddDecrypt.IsBusy) {
                        refreshworkerPddDecrypt.RunWorkerAsync();
                    }
                    if (!refreshworkerVIPMPDecrypt.IsBusy) {
                        refreshworkerVIPMPDecrypt.RunWorkerAsync();
                    }
                    if (!refreshworkerTaoBaoDecrypt.IsBusy) {
                        refreshworkerTaoBaoDecrypt.RunWorkerAsync();
                    }
                    if (!refreshworkerXDDecrypt.IsBusy) {
                        refreshworkerXDDecrypt.RunWorkerAsync();
                    }
                    if (!refreshworkerYZDecrypt.IsBusy) {
                        refreshworkerYZDecrypt.RunWorkerAsync();
                    }
                    if (!refreshworkerKSDecrypt.IsBusy) {
                        refreshworkerKSDecrypt.RunWorkerAsync();
                    }
                    if (!refreshworkerYunMallDecrypt.IsBusy) {
                        refreshworkerYunMallDecrypt.RunWorkerAsync();
                    }

                    //取得明细数据
                    devGridControl_All.BeginUpdate();
                    devGridControl_GoodsInfo.BeginUpdate();
                    devGridControl_PromotionInfo.BeginUpdate();

                    // The filter 1=2 is never true, so the goods and promotion grids get the new
                    // tables' schema but no rows until an order is focused.
                    DataView dv1 = new DataView(tempdf.Tables["KS2_RetailOrderGoods"]);
                    dv1.RowFilter = "1=2";
                    devGridControl_GoodsInfo.DataSource = dv1;

                    DataView dv2 = new DataView(tempdf.Tables["KS2_RetailOrderPromotion"]);
                    dv2.RowFilter = "1=2";
                    devGridControl_PromotionInfo.DataSource = dv2;

                    SetMainGridViewData();
                    devGridControl_All.EndUpdate();
                    devGridControl_GoodsInfo.EndUpdate();
                    devGridControl_PromotionInfo.EndUpdate();

                    //增加一笔安全数安全日志
                    foreach (DataRow item in _DsMain.Tables["KS2_RetailOrder"].Rows) {
                        var platformid = ConvertService.ConvertToInt(item["PlatformID"]);
                        var ks2channelid = item["KSCustomer_ID"].ToString();
                        var eorderid = item["EOrderID"].ToString();
                        if (!string.IsNullOrWhiteSpace(eorderid)) {
                            if (platformid == 2) {
                                JDSafeLog.SaveJDSafeLogAsync("KS2_RetailOrder", ks2channelid, "查询列表", eorderid);
                            } else if (!Safe.Common.lstBatchOrderIDPlatfromID.Contains(ConvertService.ConvertToInt(platformid))) {
                                Safe.Common.SaveSafeLogByPlatformIDByAsync(platformid, "KS2_RetailOrder", ks2channelid, "查询列表", eorderid);
                            }
                        }
                    }
                    // Collects the orders on batch-logged platforms that have a non-blank EOrderID
                    // and groups them by trimmed KSCustomer_ID, so each channel's orders are
                    // logged together.
                    var ex = _DsMain.Tables["KS2_RetailOrder"].AsEnumerable().Where(x => Safe.Common.lstBatchOrderIDPlatfromID.Contains(ConvertService.ConvertToInt(x["PlatformID"]))
                    && !string.IsNullOrWhiteSpace(x["EOrderID"].ToString())).GroupBy(x => ConvertService.ConvertToString(x["KSCustomer_ID"]).Trim());
                    foreach (var item in ex) {
                        var ks2channelid = item.Key;
                        // The platform for the whole group is read from its first row.
                        var platformid = ConvertService.ConvertToInt(item.First()["PlatformID"]);
                        var countid = 50;
                        // Number of batches of up to 50 IDs. For example, 120 orders give
                        // Ceiling(120 / 50.0) = Ceiling(2.4) = 3 batches, holding 50, 50 and 20
                        // IDs.
                        var count = (int)Math.Ceiling(item.Count() / (countid * 1.0D));
                        for (int k = 1; k <= ConvertService.ConvertToInt(count); k++) {
                            // Batch k skips (k-1)*50 rows and takes the next 50. The EOrderIDs are
                            // joined with commas into one string for a single log call.
                            var str = string.Join(",", item.Skip((k - 1) * countid).Take(countid).Select(x => x["EOrderID"].ToString()).ToArray());
                            Safe.Common.SaveSafeLogByPlatformIDByAsync(platformid, "KS2_RetailOrder", ks2channelid, "查询列表", str);
                        }
                    }
                }
            }
        }

        //主表选定数据加载明细表
        //树节点主表界面初始化显示的内容，焦点改变时触发
        private void SelectedIndexChanged(object sender, EventArgs e) {
            // Closes the active editor and commits the focused row, so the values read below
            // include the user's latest edit.
            gridView_GoodsInfo.CloseEditor();
            gridView_GoodsInfo.UpdateCurrentRow();
            // Only non-negative handles are data rows, so group rows and the new-item row are
            // ignored.
            if (gridView_GoodsInfo.FocusedRowHandle > -1) {
                DataRow touchedRow = gridView_GoodsInfo.GetDataRow(gridView_GoodsInfo.FocusedRowHandle);
                string goodsno = touchedRow["Goods_No"].ToString().Trim();
                string colorid = touchedRow["ColorID"].ToString().Trim();
                string sizelong = touchedRow["Long"].ToString().Trim();
                string size = touchedRow["Size"].ToString().Trim();
                //当货号，颜色，尺码，长度都输入的情况下，获取条形码
                if (!string.IsNullOrEmpty(goodsno) && !string.IsNullOrEmpty(colorid) && !string.IsNullOrEmpty(sizelong) && !string.IsNullOrEmpty(size)) {
                    var barcodes = Torvoza.Fgs.Agent.BarCode.GetBarcodeList(goodsno, colorid, sizelong, size);
                    if (barcodes.Length > 0)
                        touchedRow["BarCode"] = barcodes[0];
                    else {
                        // When no barcode exists, a message is shown and the row's barcode, goods,
                        // color, length, size and color-name values are copied back from the DtOld
                        // row with the same AutoID. The method then returns, so nothing is saved.
                        touchedRow["BarCode"] = "";
                        BusinessCommon.ShowMessage("条形码不能为空", "提示");
                        //恢复到原来的值
                        DataRow[] arr = DtOld.Select("AutoID = '" + touchedRow["AutoID"].ToString() + "'");
                        Row.CopyTo(arr[0], touchedRow, "BarCode", "Goods_No", "ColorID", "Long", "Size", "Color");
                        return;
                    }
                } else {
                    touchedRow["BarCode"] = "";
                }
                // The color name is refreshed only when the edit was made in the ColorID column.
                // The ID is escaped before it goes into the Select filter string.
                if (gridView_GoodsInfo.FocusedColumn.FieldName == "ColorID") {
                    var ds = BusinessCommon.GoodsGetColorList(goodsno);
                    DataRow[] arr = ds.Select("ColorID='" + StringEscaping(colorid) + "'");
                    if (arr.Length > 0) {
                        touchedRow["Color"] = arr[0]["Color"];
                    }
                }

                // A fully specified row, meaning a barcode plus all four goods parts, triggers a
                // save prompt. Yes commits through GetChange, and No restores the six fields from
                // DtOld in the same way as the missing-barcode case.
                if (touchedRow["BarCode"].ToString() != "" && touchedRow["Goods_No"].ToString() != "" && touchedRow["ColorID"].ToString() != "" && touchedRow["Long"].ToString() != "" && touchedRow["Size"].ToString() != "") {
                    if (XtraMessageBox.Show("货品信息已被修改，是否保存？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        GetChange();
                    else {
                        DataRow[] arr = DtOld.Select("AutoID = '" + touchedRow["AutoID"].ToString() + "'");
                        Row.CopyTo(arr[0], touchedRow, "BarCode", "Goods_No", "ColorID", "Long", "Size", "Color");
                    }
                }
            }
        }

        #endregion
    }
}
