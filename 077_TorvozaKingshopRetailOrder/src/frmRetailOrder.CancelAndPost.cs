/*
 * Handles two toolbar actions of the retail order bill form: abandoning an unsaved edit, and
 * posting the order into sorting (picking). Cancel rolls back pending changes in the shared main
 * dataset and returns the form to view mode. Post re-reads the order's status from the database
 * and runs a chain of checks, each of which shows a message and returns on failure. It then asks
 * the server for sorting data built from a one-column table of bill IDs. The clicked item's
 * caption decides whether that data goes to a picking dialog or straight into a sorting bill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Fgs.Agent;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Torvoza.Kingshop.RetailOrder {
    public partial class frmRetailOrder : FormBill {
        #region ToolbarCancel_Click() 取消
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e) {
            // The default button is No, so pressing Enter keeps the edit; nothing below runs
            // unless the user confirms.
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
                selectSellerNo.CurrentRow = null;
                SetControlStatus(EditStatus.View);
                // Rejecting changes before ShowData makes the form redisplay the last saved values
                // rather than the edited ones.
                _DsMain.RejectChanges();
                ShowData("", false);
                // An empty order ID means the cancelled edit was a new, never-saved bill, so there
                // is no record to modify, delete, post or audit.
                if (txtRetailOrderID.Text.Trim() == "") {
                    _BarManager.GetBarItem(ToolbarItems.Modify).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Delete).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Post).Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Audit).Enabled = false;
                }
            }
        }
        #endregion

        #region ToolbarPost_Click() 过账
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e) {
            try {

                // PostDT carries only bill IDs; both the refund check and the sorting-data call
                // take it as their input.
                DataTable PostDT = new DataTable();
                PostDT.Columns.Add(BILLID);
                PostDT.TableName = "PostDT";

                // The order checks and the row added to PostDT happen only when the main table
                // holds exactly one row; with any other count PostDT stays empty and the later
                // server calls receive no IDs.
                if (_DsMain.Tables[MAINTABLE].Rows.Count == 1) {
                    DataRow currow = _DsMain.Tables[MAINTABLE].Rows[0];

                    // Status is read fresh from the database rather than from the form, so changes
                    // made elsewhere since loading are seen; single quotes in the ID are doubled
                    // before being placed in the filter text.
                    var query = Generic.GetTableData(MAINTABLE, "OrderStatusID,OperatorStatusID,IsLock,PaymentTypeID", " AND RetailOrderID='" + (ConvertService.ConvertToString(currow[BILLID]) ?? "").Replace("'", "''") + "'");
                    if (query == null || query.Tables.Count <= 0 || query.Tables[0].Rows.Count <= 0) {
                        BusinessCommon.ShowMessage("未找到单据，请刷新后重试！", ""); return;
                    }
                    var dr = query.Tables[0].Rows[0];
                    bool flag = false;//判断操作失败
                    // A locked order, or any operator status other than "0", fails at once; the
                    // status list below is checked only when this test passes.
                    if (ConvertService.ConvertToBool(dr["IsLock"]) || dr["OperatorStatusID"].ToString() != "0") {
                        flag = true;
                    }
                    var OrderStatusID = dr["OrderStatusID"].ToString();// 订单状态 
                    // Only the five order statuses listed may be picked; any other value,
                    // including an empty one, sets the failure flag.
                    if (!flag) {//订单状态
                        if (OrderStatusID != "3"//买家已付款
                            && OrderStatusID != "2"//货到付款等待发货
                            && OrderStatusID != "4"//卖家已发货
                            && OrderStatusID != "5"//部分发货
                            && OrderStatusID != "8"//D-代管理中
                            ) {
                            flag = true;
                        }
                    }
                    // One combined message covers every failed condition, so the user is not told
                    // which one applied.
                    if (flag) {
                        var KSL_PackageModeBOM = "";
                        KSL_PackageModeBOM += "必须符合以下条件才能配货 :\n";
                        KSL_PackageModeBOM += "1.订单为买家已付款, 货到付款等待发货, 卖家已发货, 且操作状态必须是'未处理'.\n";
                        KSL_PackageModeBOM += "2.订单未被锁定.\n";
                        BusinessCommon.ShowMessage(KSL_PackageModeBOM, "");
                        return;
                    }
                    DataRow postRow = PostDT.NewRow();
                    postRow[BILLID] = currow[BILLID];
                    PostDT.Rows.Add(postRow);
                    // Column presence is tested first because IntentRefund, ForbiddingDelivery and
                    // StepTradeStatus may be absent from the loaded table; a missing column skips
                    // its check entirely.
                    var IntentRefundfield = _DsMain.Tables[MAINTABLE].Columns.Contains("IntentRefund");
                    var thisOrderCanDeliver = false;
                    // The refund-intent check applies only while the current time lies strictly
                    // between the two grand-sale bounds, and only when both are set; outside that
                    // window an order with refund intent can still be picked.
                    if (GrandSaleBeginTime != null && GrandSaleEndTime != null) {
                        if (DateTime.Now > GrandSaleBeginTime && DateTime.Now < GrandSaleEndTime) {
                            thisOrderCanDeliver = true;
                        }
                    }
                    var forbiddingDelivery = _DsMain.Tables[MAINTABLE].Columns.Contains("ForbiddingDelivery");
                    var isStep = _DsMain.Tables[MAINTABLE].Columns.Contains("StepTradeStatus");
                    if (thisOrderCanDeliver) {
                        if (IntentRefundfield && ConvertService.ConvertToBool(currow["IntentRefund"])) {
                            BusinessCommon.ShowMessage(string.Format("{0}存在买家有退款意向的货品，如需配货请手动拆单。", currow[BILLID].ToString()), "");
                            return;
                        }
                    }

                    // Any ForbiddingDelivery value above zero blocks picking.
                    if (forbiddingDelivery) {
                        if (ConvertService.ConvertToInt(currow["ForbiddingDelivery"]) > 0) {
                            BusinessCommon.ShowMessage(string.Format("{0}禁发订单不允许配货。", currow[BILLID].ToString()), "提示");
                            return;
                        }
                    }
                    // An empty or whitespace step status counts as a non-presale order and passes;
                    // otherwise only FRONT_PAID_FINAL_PAID, compared case-insensitively, is
                    // accepted.
                    if (isStep) {
                        var StepTradeStatus = currow["StepTradeStatus"].ToString();
                        if (!string.IsNullOrWhiteSpace(StepTradeStatus) && StepTradeStatus.ToUpper() != "FRONT_PAID_FINAL_PAID") {
                            BusinessCommon.ShowMessage(string.Format("{0}预售订单未付完全款不允许配货。", currow[BILLID].ToString()), "提示");
                            return;
                        }
                    }
                }
                // Any returned row means an order has an uncollected return; answering Yes
                // continues, leaving the exclusion to the later processing.
                var CheckRefundData = KS2_RetailExchange.CheckRetailExchangeExistsSortingForBatch(PostDT);

                if (CheckRefundData.Rows.Count > 0) {
                    var result = XtraMessageBox.Show("包含未收退货的订单，是否排除继续配货?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No) {
                        return;
                    }
                }
                // A single goods row with a null or empty barcode, goods number, colour, length or
                // size blocks the whole post.
                var myselect = _DsMain.Tables["KS2_RetailOrderGoods"].Select("BarCode IS NULL OR BarCode='' OR Goods_No IS NULL OR Goods_No='' OR ColorID IS NULL OR ColorID='' OR Long IS NULL OR Long='' OR Size IS NULL OR Size=''");
                if (myselect.Length > 0) {
                    XtraMessageBox.Show("订单货品信息不全，配货失败！", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // This check runs only when the KS_SortingSplitRefundOrder option is on; every
                // order it reports is listed in one message and the user must split the order
                // first.
                if (ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("KS_SortingSplitRefundOrder"))) {
                    var t = KS2_RetailOrderDelivery.CheckOfflineRefunseStatus(_DsMain).Result;
                    if (t.Tables[0].Rows.Count > 0) {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("零售订单：");
                        foreach (DataRow dr in t.Tables[0].Rows) {
                            sb.Append(ConvertService.ConvertToString(dr[BILLID].ToString() + " "));
                        }
                        sb.Append(" 有退款，不能配货，请拆单后再配货。");
                        XtraMessageBox.Show(sb.ToString(), "");
                        return;
                    }
                }
                var ds = new DataSet();
                ds.Tables.Add(PostDT);

                // dr1 is the sorting data that both branches below consume.
                var dr1 = KS2_RetailOrderProcess.Post_GetSortingDataByRetailOrder(ds);

                // The same handler serves two toolbar items, told apart by caption text; a caption
                // matching neither skips both branches and only sets isModify.
                if (e.Item.Caption == "配货") {
                    //传送单据参数
                    var myDic = new Dictionary<string, bool>();
                    var IsJitxDic = new Dictionary<string, bool>();
                    var isOpDic = new Dictionary<string, bool>();
                    var isNoSourceDic = new Dictionary<string, bool>();
                    var isMultiStoreNotOpDic = new Dictionary<string, bool>();
                    // Each dictionary is keyed by the current bill ID and gives the picking dialog
                    // one per-order flag.
                    myDic.Add(ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0][BILLID]), IsJitXOrder);
                    //淘宝、天猫、京东渠道的线下订单
                    isOpDic.Add(_DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString(), new[] { "18", "20", "37", "50" }.Contains(ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"])) && ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["OrderType"]) == "2");
                    // True only for the first three platform IDs, a non-offline order type and a
                    // non-empty online area; platform "50" is excluded here though it counts for
                    // the offline flag.
                    isMultiStoreNotOpDic.Add(_DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString(), new[] { "18", "20", "37" }.Contains(ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"])) && ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["OrderType"]) != "2" && !string.IsNullOrEmpty(ConvertService.ConvertToString(_DsMain.Tables[MAINTABLE].Rows[0]["OnlineArea_ID"])));
                    isNoSourceDic.Add(_DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString(), ConvertService.ConvertToBool(_DsMain.Tables[MAINTABLE].Rows[0]["NoSource"]));
                    using (var f = new Torvoza.Kingshop.PostRetailOrder.frmPostRetailOrder()) {
                        f.PostDS = dr1;
                        f.IsJitxDic = myDic;
                        f.IsopDic = isOpDic;
                        f.IsNoSourceDic = isNoSourceDic;
                        f.IsMultiStoreNotOpDic = isMultiStoreNotOpDic;
                        // The form closes itself with OK only when isShowButton is set, which lets
                        // a caller detect the posted change.
                        if (f.ShowDialog() == DialogResult.OK) {
                            if (isShowButton) {
                                isModify = true;
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                } else if (e.Item.Caption == "快速配货") {
                    // Quick picking needs at least one sortable row; the dialog path does not
                    // check this.
                    if (!(dr1.Tables[0].Rows.Count > 0)) {
                        BusinessCommon.ShowMessage("此订单没有可配送的数据，请重新选择!", "");
                        return;
                    }
                    // The server builds the sorting bill directly; its Code picks how Message is
                    // completed, and codes not listed leave it unchanged.
                    ResultDataSet PresentRDs = KS2_RetailOrderProcess.Post_BuildSortingBillWithResult(dr1, GlobalObject.UserID);
                    var temp1 = new StringBuilder();
                    switch (PresentRDs.Code) {
                        //订单已备货完成
                        case 101:
                            temp1.Length = 0;
                            // Collects the bill IDs from RepeatSortingTable, separated by a
                            // Chinese comma, and appends them to the server's message.
                            foreach (DataRow dr in PresentRDs.Result.Tables["RepeatSortingTable"].Rows) {
                                if (temp1.Length > 0)
                                    temp1.Append("，");
                                temp1.Append(dr[BILLID]);
                            }
                            PresentRDs.Message += temp1.ToString();
                            break;
                        case 102://不在店铺权限内，无法操作
                            break;
                        case 0:
                        case 103:
                            // A non-empty second table means some orders lacked stock; otherwise
                            // the first table's first bill ID is logged as the new picking bill.
                            if (PresentRDs.Result.Tables.Count > 1 && PresentRDs.Result.Tables[1].Rows.Count > 0)
                                PresentRDs.Message = "部分订单库存不足无法配货!";
                            else {
                                var finalbill = PresentRDs.Result.Tables[0].Rows[0][BILLID].ToString();
                                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "配货", finalbill, "");
                                PresentRDs.Message = "成功生成配货单!";
                            }
                            break;
                        case 104:
                        case 121:
                            temp1.Length = 0;
                            // Each line pairs a bill ID with its own Msg, so every order's reason
                            // is shown on a separate line.
                            foreach (DataRow dr in PresentRDs.Result.Tables[0].Rows) {
                                temp1.AppendLine(string.Format("{0}:{1}", dr[BILLID], dr["Msg"]));
                            }
                            PresentRDs.Message += temp1.ToString();
                            break;
                        case 110:
                            temp1.Length = 0;
                            // Same joining as code 101, but the IDs come from the first result
                            // table.
                            foreach (DataRow dr in PresentRDs.Result.Tables[0].Rows) {
                                if (temp1.Length > 0)
                                    temp1.Append("，");
                                temp1.Append(dr[BILLID]);
                            }
                            PresentRDs.Message += temp1.ToString();
                            break;
                    }
                    // The message is shown for every code, including ones not handled by the
                    // switch.
                    BusinessCommon.ShowMessage(PresentRDs.Message, "");
                }
                // Reached only when no check returned early, marking the form as having changed
                // data.
                isModify = true;
            } catch (Exception error) {
                // Any exception, from the server calls or from missing columns or tables, ends the
                // post with its message shown instead of escaping the handler.
                BusinessCommon.ShowMessage(error.Message, "");
            }
        }
        #endregion
    }
}
