/*
 * Handlers on the order-processing form act on the rows ticked in the Selected column of the
 * KS2_RetailOrder table in _DsMain: they lock, unlock, close, restore, pick and build picking
 * bills. Each handler first commits any pending grid edit, gathers the ticked rows and checks
 * them. It then calls the KS2_RetailOrderProcess agent once per order or once per batch.
 * Afterwards it either updates the in-memory rows directly (lock/unlock) or requeries through
 * btnQuery_ItemClick and puts focus back on the same row position. Double-clicking a row either
 * opens a buyer chat or opens the order editor. Closing the form releases the shared send timer
 * and the chat browser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Torvoza.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip.Interfaces;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.RetailOrder;
using Torvoza.Kingshop.PostRetailOrder;
using Torvoza.DataTableEx;
using Torvoza.Kingshop.ExpressPrint;
using Torvoza.Report.Common;
using Torvoza.Eip;
using System.Web;
using Torvoza.Kingshop.Safe;
using Torvoza.AM.Agent;
using System.Data.Common;

namespace Torvoza.Kingshop.OrdersProcess {
    public partial class frmOrdersProcess : Torvoza.Controls.Form, PluginManager.IPlugin {

        /// <summary>
        /// Created the first time a chat is requested and reused after that; it is only used to
        /// navigate to a chat URL and is disposed and cleared in OnClosed.
        /// </summary>
        private System.Windows.Forms.WebBrowser _chatBrowser;

        #region 双击
        // 双击
        private void devGridControl_All_DoubleClick(object sender, EventArgs e) {
            var gridve = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevGridView;
            //return if empty area was clicked
            int selectedRow = gridve.FocusedRowHandle;
            // Both the focused handle and CurrentRowHandle must be zero or more, so clicks on
            // empty space or on non-data rows (negative handles) do nothing.
            if (selectedRow > -1 && this.CurrentRowHandle > -1) {
                DataRow currRow = gridve.GetDataRow(gridve.FocusedRowHandle);
                string buyerNo = ConvertService.ConvertToString(currRow["BuyerNo"]);
                //买家ID
                string buyerOpenID = currRow.Table.Columns.Contains("BuyerOpenId") ? ConvertService.ConvertToString(currRow["BuyerOpenId"]) : "";

                // A double-click on the BuyerNo cell of a row with a buyer number opens a chat and
                // returns early; any other cell, or an empty buyer number, falls through to the
                // order editor below.
                if (!string.IsNullOrEmpty(buyerNo)) {
                    if (gridve.FocusedColumn.Name == "colBuyerNo") {
                        //阿里聊天第三套方法
                        try {
                            string loginUrl = string.Empty;
                            // The open ID is preferred: when present it builds an
                            // application-protocol link from it; otherwise it builds a web URL
                            // from the buyer number, URL-encoded as UTF-8.
                            if (!String.IsNullOrWhiteSpace(buyerOpenID)) {
                                loginUrl = "aliim:sendmsg?bizdomain=taobao&openappkey=YOUR_APP_KEY&openuid=" + buyerOpenID;
                            } else {
                                //第二套旺旺聊天方法
                                loginUrl = "https://amos.alicdn.com/getcid.aw?spm=a220o.1000855.1997427133.2.49075d50SrZAru&v=3&groupid=0&s=1&charset=utf-8&uid=" + HttpUtility.UrlEncode(buyerNo, Encoding.GetEncoding("UTF-8")) + "&site=cntaobao";
                            }
                            // The browser is only used to hand the URL to the system, so script
                            // errors are suppressed to keep error pop-ups from the page away from
                            // the user.
                            if (_chatBrowser == null) {
                                _chatBrowser = new System.Windows.Forms.WebBrowser();
                                _chatBrowser.ScriptErrorsSuppressed = true;
                            }
                            _chatBrowser.Navigate(loginUrl);
                        } catch (Exception ex) {
                            // A failure to build or navigate the URL is shown to the user as a
                            // message and does not stop the form.
                            BusinessCommon.ShowMessage(ex.ToString());
                        }
                        return;
                    }
                }

                frmRetailOrder frmRO = new frmRetailOrder();
                frmRO.isShowButton = true;
                frmRO.RetailOrderID = currRow["RetailOrderID"].ToString();
                frmRO.IsJitXOrder = ConvertService.ConvertToBool(currRow["IsJitx"]);//是否JITX订单
                // IsopOrder is true only for PlatformID 18, 20 or 37 combined with OrderTypeID
                // "2"; for example platform "20" with type "1" gives false. Platform 50 with type
                // 2 is flagged separately as IsAppSelfOrder on the next line.
                frmRO.IsopOrder = (new string[] { "18", "20", "37" }).Contains(ConvertService.ConvertToString(currRow["PlatformID"])) && ConvertService.ConvertToString(currRow["OrderTypeID"]) == "2";
                frmRO.IsAppSelfOrder = ConvertService.ConvertToString(currRow["PlatformID"]) == "50" && ConvertService.ConvertToString(currRow["OrderTypeID"]) == "2";
                frmRO.IsNoSource = ConvertService.ConvertToBool(currRow["NoSource"]);
                string toStackID = string.Empty;
                // The shipping warehouse before editing is captured here so it can be compared
                // with whatever the editor saved.
                var newStockID = ConvertService.ConvertToString(currRow["ToStockID"]);
                var isNeedCountStock = false;
                if (frmRO.ShowDialog() == DialogResult.OK) {
                    var datasetss = frmRO.DataSource as DataSet;
                    if (datasetss != null && datasetss.Tables["KS2_RetailOrder"].Rows.Count > 0) {
                        // The saved warehouse is taken from Warehouse_No and falls back to
                        // Customer_ID when that is blank. The comparison ignores case, so "WH01"
                        // against "wh01" does not trigger a stock recount.
                        toStackID = ConvertService.ConvertToString(datasetss.Tables["KS2_RetailOrder"].Rows[0]["Warehouse_No"]).Trim();
                        if (string.IsNullOrWhiteSpace(toStackID))
                            toStackID = ConvertService.ConvertToString(datasetss.Tables["KS2_RetailOrder"].Rows[0]["Customer_ID"]).Trim();

                        if (!newStockID.Equals(toStackID, StringComparison.InvariantCultureIgnoreCase))
                            isNeedCountStock = true;
                        // Stock shortage is recalculated only when the editor reports a change and
                        // the warehouse itself changed.
                        if (frmRO.isModify && isNeedCountStock) {
                            // The recount takes a DataSet holding one table named KS2_RetailOrder,
                            // with a single RetailOrderID column and one row for this order.
                            DataSet paraNeg = new DataSet();
                            // The focused row of gridView_All is used only as a guard that a row
                            // is still focused before recounting.
                            DataRow dr_new = this.gridView_All.GetFocusedDataRow();
                            if (dr_new != null) {
                                //EIP7.0升级EIP8.0 增加参数
                                DataTable dt = new DataTable();
                                paraNeg.Tables.Add(dt);
                                dt.Columns.Add("RetailOrderID");
                                dt.TableName = "KS2_RetailOrder";
                                DataRow row = dt.NewRow();
                                row["RetailOrderID"] = currRow["RetailOrderID"];
                                dt.Rows.Add(row);

                                KS2_RetailOrderProcess.CalculationStock(paraNeg);
                                BusinessCommon.RecordOperateLogData(OperateType.Button, FileName, ModuleName, "计算缺货");
                                //重新加载"是否缺货"字段, 存在转单后锁单时值为  NULL 的场景且会影响 gridView_All_RowStyle 逻辑, 加此处赋值语句解决此问题
                                currRow["isLackStock"] = ConvertService.ConvertToBool(Generic.GetScaleData("KS2_RetailOrder", "RetailOrderID", ConvertService.ConvertToString(currRow["RetailOrderID"]), "isLackStock"));
                                // The row-style handler is called directly with the focused-row
                                // appearance so the row colouring picks up the freshly reloaded
                                // isLackStock value without a requery.
                                var rse = new RowStyleEventArgs(this.gridView_All.FocusedRowHandle, GridRowCellState.Dirty, gridView_All.Appearance.FocusedRow);
                                gridView_All_RowStyle(null, rse);
                            }
                        }
                    }

                    // ModifyUpdate is handed the editor's modify flag and the grid row. Focus then
                    // stays on handle i if it is still below the last index, otherwise it moves to
                    // the last row. For example, with 10 rows and i = 9 it lands on 9; with 5 rows
                    // and i = 9 it lands on 4.
                    ModifyUpdate(frmRO.isModify, currRow);
                    int i = gridView_All.FocusedRowHandle;
                    if ((gridView_All.DataRowCount - 1) > i)
                        gridView_All.FocusedRowHandle = i;
                    else
                        gridView_All.FocusedRowHandle = gridView_All.DataRowCount - 1;
                }
            }
        }
        #endregion

        #region 下载平台订单
        /// <summary>
        /// 下载平台订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // 下载订单
            frmDownLoadRetailOrder frmDownLoad = new frmDownLoadRetailOrder();
            // The grid is requeried only when the download dialog returns OK; a cancelled download
            // leaves the current rows as they are.
            if (frmDownLoad.ShowDialog() == DialogResult.OK) {
                btnQuery_ItemClick(null, null);
            }
        }
        #endregion 下载平台订单

        #region 锁单解锁
        /// <summary>
        /// 锁单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this._DsMain == null || this._DsMain.Tables["KS2_RetailOrder"] == null)
                return;
            // Committing the active editor and row first pushes a just-clicked Selected checkbox
            // into the DataTable; without this, Select("Selected=1") would miss the last tick.
            this.gridView_All.CloseEditor();
            this.gridView_All.UpdateCurrentRow();

            DataRow[] drHandle = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            if (drHandle.Length == 0) {
                BusinessCommon.ShowMessage("请选择要锁单的订单记录!");
                return;
            }
            bool isLockOk = true;
            DataTable idTable = new DataTable();
            idTable.Columns.Add("RetailOrderID");
            foreach (DataRow drRow in drHandle) {
                idTable.Rows.Add(new object[] { drRow["RetailOrderID"] });
            }
            DataSet idTableDataset = GenericCommon.GetDataTableDataSet(idTable);
            // The whole selection is validated in one server call with mode "1". Any row in the
            // returned ErrorData table blocks every order in the batch, so nothing is locked
            // unless all pass.
            DataSet dsRos = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.CheckRetailOrderData(idTableDataset, "1");
            if (dsRos.Tables["ErrorData"] != null && dsRos.Tables["ErrorData"].Rows.Count > 0) {
                isLockOk = false;
            }
            if (isLockOk) {
                // Each order is locked and logged one at a time, and the in-memory IsLock is set
                // to 1 so the grid shows the new state without a requery.
                foreach (DataRow drRow in drHandle) {
                    Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.UpdateIsLock("" + drRow["RetailOrderID"].ToString() + "", true);
                    Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.RetailOrderRemarkLog("" + drRow["RetailOrderID"].ToString() + "", "零售订单锁单", GlobalObject.UserID);
                    drRow["IsLock"] = 1;
                }
                BusinessCommon.ShowMessage("锁单成功!");
            } else {
                BusinessCommon.ShowMessage("需要锁定的订单只能是未处理的订单!");
            }
        }


        /// <summary>
        /// 解锁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnlock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this._DsMain == null || this._DsMain.Tables["KS2_RetailOrder"] == null)
                return;
            this.gridView_All.CloseEditor();
            this.gridView_All.UpdateCurrentRow();

            DataRow[] drHandle = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            if (drHandle.Length == 0) {
                BusinessCommon.ShowMessage("请选择要解锁的订单记录!");
                return;
            }
            foreach (DataRow drRow in drHandle)
            {
                bool isUnLock = true;
                // Only orders on platform 17 need the extra check, and only when the customer's
                // KS2_VipJITModule option converts to more than 1 and the order is flagged IsJitx;
                // all three conditions must hold.
                if (ConvertService.ConvertToString(drRow["PlatformID"]) == "17"
                    && ConvertService.ConvertToInt(KS2_OptionsProcess.GetOptionsData(ConvertService.ConvertToString(drRow["KSCustomer_ID"]).Trim(), "KS2_VipJITModule")) > 1
                    && ConvertService.ConvertToInt(drRow["IsJitx"]) == 1)
                {
                    string sRetailOrderID = ConvertService.ConvertToString(drRow["RetailOrderID"]).Trim();
                    // Single quotes in the order ID and EOrderID are doubled before being placed
                    // in the filter string, so the quoted literals stay intact.
                    DataTable marketInfo = Fgs.Agent.Generic.GetTableData("KS2_JitXChangeWarehouseApply", "ConfirmWorkflow_states", string.Format(" AND RetailOrderID = '{0}' AND Order_Sn = '{1}'", sRetailOrderID.Replace("'", "''"), ConvertService.ConvertToString(drRow["EOrderID"]).Trim().Replace("'", "''"))).Tables[0];
                    if (marketInfo.Rows.Count > 0)
                    {
                        foreach (DataRow dr in marketInfo.Rows)
                        {
                            string confirmWorkflow_states = ConvertService.ConvertToString(dr["ConfirmWorkflow_states"]).Trim();
                            // An apply record whose confirm state is blank, 新建 or 处理中 blocks the
                            // unlock. A message is shown for each such record, so one order with
                            // two open records shows two messages.
                            if ((confirmWorkflow_states == "" || confirmWorkflow_states == "新建" || confirmWorkflow_states == "处理中"))
                            {
                                isUnLock = false;
                                BusinessCommon.ShowMessage(string.Format("零售订单:{0} 唯品会JITX单有改仓申请单, 不能解锁 !", sRetailOrderID), this.Text, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
                // Orders that pass are unlocked, logged and set to IsLock 0 in memory. Blocked
                // orders are skipped while the loop carries on with the rest.
                if (isUnLock)
                {
                    Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.UpdateIsLock("" + drRow["RetailOrderID"].ToString() + "", false);
                    Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.RetailOrderRemarkLog("" + drRow["RetailOrderID"].ToString() + "", "零售订单解锁", GlobalObject.UserID);
                    drRow["IsLock"] = 0;
                }
            }
            BusinessCommon.ShowMessage("解锁成功!");
        }
        #endregion

        #region 关闭零售订单
        /// <summary>
        /// 关闭零售订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this._DsMain == null || this._DsMain.Tables["KS2_RetailOrder"] == null)
                return;
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow[] drHandle = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            if (drHandle.Length == 0) {
                BusinessCommon.ShowMessage("请选择要关闭的订单记录!");
                return;
            }
            // The status check runs over the whole selection before anything is closed: a single
            // order with OperatorStatusID above 0 aborts the batch with no order closed.
            foreach (DataRow row in drHandle) {
                if (Convert.ToInt32(row["OperatorStatusID"]) > 0) {
                    BusinessCommon.ShowMessage("只有未处理的订单才能进行关闭!");
                    return;
                }
            }
            string sError = string.Empty;
            foreach (DataRow dr in drHandle) {
                // A result Code above 0 counts as a failure for that order. Failed IDs are
                // collected with a trailing comma and the loop continues with the remaining
                // orders.
                var result = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.CloseRetailOrderByID(dr["RetailOrderID"].ToString(), GlobalObject.UserID);
                if (result.Code > 0) {
                    sError = sError + dr["RetailOrderID"].ToString() + ",";
                }
            }
            if (sError.Length > 0) {
                // The trailing comma is dropped before display; for example "A1,B2," becomes
                // "A1,B2".
                BusinessCommon.ShowMessage("" + sError.Remove(sError.Length - 1) + "关闭失败，请刷新数据！");
            } else {
                // Only the first selected order ID is written to the operation log, even when
                // several orders were closed.
                BusinessCommon.RecordOperateLogData(OperateType.Button, FileName, ModuleName, "关闭订单", drHandle[0]["RetailOrderID"].ToString());
                BusinessCommon.ShowMessage("关闭成功！");
            }
            // The grid is requeried whether or not any close failed, so it reflects the server
            // state.
            btnQuery_ItemClick(null, null);
        }
        #endregion

        #region 恢复关闭零售订单
        /// <summary>
        /// 恢复关闭零售订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestoreCloseRetailOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null) {
                return;
            }
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow[] drHandle = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            if (drHandle.Length == 0) {
                BusinessCommon.ShowMessage("请选择要恢复的订单记录！");
                return;
            }
            foreach (DataRow row in drHandle) {
                // Restoring requires every selected order to have OperatorStatusID exactly 6. One
                // mismatch stops the whole batch before any order is restored.
                if (Convert.ToInt32(row["OperatorStatusID"]) != 6) {
                    BusinessCommon.ShowMessage("只有关闭状态的订单才能进行恢复！");
                    return;
                }
            }
            string sError = string.Empty;
            foreach (DataRow dr in drHandle) {
                var result = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.RestoreCloseRetailOrder(dr["RetailOrderID"].ToString(), GlobalObject.UserID);
                if (result.Code > 0) {
                    // On failure the order ID and the server message are appended directly one
                    // after another, and all failures are then shown in a single message.
                    sError += ConvertService.ConvertToString(dr["RetailOrderID"]) + result.Message;
                }
            }
            if (sError.Length == 0) {
                BusinessCommon.RecordOperateLogData(OperateType.Button, FileName, ModuleName, "恢复订单", drHandle[0]["RetailOrderID"].ToString());
                BusinessCommon.ShowMessage("恢复成功！");
            } else {
                BusinessCommon.ShowMessage(sError);
            }
            btnQuery_ItemClick(null, null);
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Close();
        }
        #endregion 关闭

        #region 关闭窗体
        // 关闭窗体
        protected override void OnClosed(EventArgs e) {
            // The counter and timer are changed under SendLimitOrderTimerLock. The counter is
            // decremented on every close, and the timer is disposed and cleared only once the
            // count reaches zero or below.
            lock (SendLimitOrderTimerLock) {
                --LocNum;
                if (SendLimitOrderTimer != null && LocNum <= 0) {
                    SendLimitOrderTimer.Dispose();
                    SendLimitOrderTimer = null;
                }
            }

            // Disposes the chat browser if a double-click created one, so it does not outlive the
            // form.
            if (_chatBrowser != null) {
                _chatBrowser.Dispose();
                _chatBrowser = null;
            }

            base.OnClosed(e);
        }
        #endregion

        #region 检查库存并配货
        private void btnCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Type 0 runs the interactive path, which checks stock and then opens the picking
            // dialog.
            PostOrdersByType(0);
        }
        #endregion

        #region 拣货
        /// <summary>
        /// 拣货
        /// </summary>
        /// <param name="type">0 检查库存并配货;1 生成配货单</param>
        private void PostOrdersByType(int type) {
            // Type 0 opens frmPostRetailOrder with the picking data; type 1 builds the picking
            // bill directly on the server and reports the result code. Both share the same
            // validation and stock-shortage prompt.
            if (this._DsMain == null || this._DsMain.Tables["KS2_RetailOrder"] == null)
                return;
            this.gridView_All.CloseEditor();
            this.gridView_All.UpdateCurrentRow();

            // (0 检查库存并配货;1 生成配货单)
            DialogResult dialogResult = DialogResult.No;
            DataRow[] dr = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            Dictionary<string, bool> isJitx_Dic = new Dictionary<string, bool>();
            Dictionary<string, bool> isop_Dic = new Dictionary<string, bool>();
            Dictionary<string, bool> IsMultiStoreNotOp_Dic = new Dictionary<string, bool>();
            Dictionary<string, bool> IsNoSource_Dic = new Dictionary<string, bool>();
            List<string> lstCheckWarehouse = new List<string>();
            // Four per-order flag maps keyed by RetailOrderID are filled here and handed to the
            // picking dialog. Dictionary.Add throws if the same RetailOrderID occurs twice in the
            // selection.
            foreach (DataRow row in dr) {
                IsNoSource_Dic.Add(row["RetailOrderID"].ToString(), ConvertService.ConvertToBool(row["NoSource"]));
                isJitx_Dic.Add(row["RetailOrderID"].ToString(), ConvertService.ConvertToBool(row["IsJitx"]));
                // This set includes platform 50, unlike the editor's IsopOrder. Orders flagged
                // here are left out of the stock shortage sum below.
                isop_Dic.Add(row["RetailOrderID"].ToString(), new string[] { "18", "20", "37", "50" }.Contains(ConvertService.ConvertToString(row["PlatformID"])) && ConvertService.ConvertToString(row["OrderTypeID"]) == "2");
                IsMultiStoreNotOp_Dic.Add(row["RetailOrderID"].ToString(), new string[] { "18", "20", "37" }.Contains(ConvertService.ConvertToString(row["PlatformID"])) && ConvertService.ConvertToString(row["OrderTypeID"]) != "2" && !string.IsNullOrEmpty(ConvertService.ConvertToString(row["OnlineArea_ID"])));//联合制造订单的s指派类型为本品线的组合订单
                var toStackID = ConvertService.ConvertToString(row["ToStockID"]).Trim();
                // A blank ToStockID is allowed only for orders on platforms 18, 20, 37 or 50 with
                // OrderTypeID "2"; any other blank one is listed and stops the whole run.
                if (string.IsNullOrEmpty(toStackID) && !(new string[] { "18", "20", "37", "50" }.Contains(ConvertService.ConvertToString(row["PlatformID"])) && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")) {
                    lstCheckWarehouse.Add(row["RetailOrderID"].ToString());
                }

            }
            if (lstCheckWarehouse.Count > 0) {
                string err = string.Join(",", lstCheckWarehouse);
                BusinessCommon.ShowMessage("以下零售订单没有设置发货单位：" + err, "提示", MessageBoxIcon.Warning);
                return;
            }
            // The out flag from GetPostRetailOrder is passed to ExportExceptGoods on every path
            // that reaches it. An empty or null parameter set still calls ExportExceptGoods before
            // returning.
            DataSet paraSet = GetPostRetailOrder(dr, out string isSaveClassicCounterException , false);
            if (paraSet == null || paraSet.Tables[0].Rows.Count == 0) {
                ExportExceptGoods(isSaveClassicCounterException);
                return;
            }
            // The platform handed to the picking dialog comes from the first selected row only.
            string platform = ConvertService.ConvertToString(dr[0]["PlatformID"]);
            #region 检查合并退款的订单
            // Both refund checks below run only when the KS_SortingSplitRefundOrder option is on.
            // The first check sends only merged orders; the second sends every selected order.
            if (ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("KS_SortingSplitRefundOrder"))) {
                DataTable dt = new DataTable();
                dt.Columns.Add("RetailOrderID");
                foreach (DataRow item in dr) {
                    if (ConvertService.ConvertToBool(item["isMergeOrder"])) {
                        dt.Rows.Add(new object[] { item["RetailOrderID"].ToString() });
                    }
                }
                var rrt = KS2_RetailOrderProcess.CheckMergeRefendClose(dt);
                // Any returned row blocks picking for the whole selection, and the message lists
                // the offending order IDs separated by spaces.
                if (rrt.Result != null && rrt.Result.Rows.Count > 0) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("零售订单：");
                    foreach (DataRow row in rrt.Result.Rows) {
                        sb.Append(ConvertService.ConvertToString((row["RetailOrderID"]?.ToString() + " ")));
                    }
                    sb.Append(" 是合并订单，并且原订单有退款交易关闭的订单，不能配货。");
                    XtraMessageBox.Show(sb.ToString());
                    return;
                }
                #region 检查下线退款的订单
                DataTable d = new DataTable();
                d.Columns.Add("RetailOrderID");
                foreach (DataRow row in dr) {
                    d.Rows.Add(ConvertService.ConvertToString(row["RetailOrderID"]));
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(d);
                var RefunseSet = KS2_RetailOrderDelivery.CheckOfflineRefunseStatus(ds).Result;
                // Orders with an offline refund also block the whole selection until they are
                // split.
                if (RefunseSet.Tables[0].Rows.Count > 0) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("零售订单：");
                    foreach (DataRow row in RefunseSet.Tables[0].Rows) {
                        sb.Append(ConvertService.ConvertToString((row["RetailOrderID"]?.ToString() + " ")));
                    }
                    sb.Append(" 有退款，不能配货，请拆单后再配货。");
                    XtraMessageBox.Show(sb.ToString());
                    return;
                }
                #endregion
            }
            #endregion
            DataSet ds_Sorting = KS2_RetailOrderProcess.Post_GetSortingDataByRetailOrder(paraSet);
            bool activityIsOpen = false;
            // The sale window is strict on both ends and needs both times set; a missing begin or
            // end time leaves activityIsOpen false.
            if (this.GrandSaleBeginTime.HasValue && this.GrandSaleEndTime.HasValue) {
                if (DateTime.Now > this.GrandSaleBeginTime && DateTime.Now < this.GrandSaleEndTime)
                    activityIsOpen = true;
            }
            if (isKS_AutoLockOrderBySorting && activityIsOpen) {
                //检查订单是否需要锁单 
                var result = Torvoza.Kingshop.Agent.KS2_RetailOrderProcess.CheckByPostSorting(paraSet, type);
                List<string> refundingOrderids = new List<string>();
                foreach (DataRow item in result.Result.Tables[0].Rows) {
                   var code =  ConvertService.ConvertToInt(item["Code"]);
                    string orderid = ConvertService.ConvertToString(item["RetailOrderID"]);
                    // Only rows with Code -100 are collected and shown in one Yes/No prompt.
                    // Answering No cancels; other codes do not stop picking here.
                    if (code == -100) {
                        refundingOrderids.Add(orderid);
                    }
                }
                if(refundingOrderids.Count>0) {
                   DialogResult result1 =  XtraMessageBox.Show("订单："+ string.Join(",", refundingOrderids)+ "存在买家有退款意向的货品，是否继续配货？", "", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                    if (result1 == DialogResult.No) {
                        return;
                    }
                }
              
            }

            bool isShowLngCheckStock = false;
            // For each picking row outside isop_Dic, the SortingQuantity of all non-isop rows with
            // the same Goods_No, ColorID, Long and Size is summed and compared with that row's
            // UsableStockQuantity. For example, two orders picking 2 each against 3 usable give 4
            // > 3, which flags a shortage and stops the scan.
            for (int s = 0; s < ds_Sorting.Tables[0].Rows.Count; s++) {
                string RetailOrderID = ds_Sorting.Tables[0].Rows[s]["RetailOrderID"].ToString();

                if (isop_Dic[RetailOrderID]) continue;
                int sortingQuantity = 0;
                string filter = string.Format(" Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}' and Size = '{3}'",
                    ds_Sorting.Tables[0].Rows[s]["Goods_No"].ToString(),
                    ds_Sorting.Tables[0].Rows[s]["ColorID"].ToString(),
                    ds_Sorting.Tables[0].Rows[s]["Long"].ToString(),
                    ds_Sorting.Tables[0].Rows[s]["Size"].ToString());
                DataRow[] drs = ds_Sorting.Tables[0].Select(filter);
                foreach (DataRow dr1 in drs) {
                    if (isop_Dic[dr1["RetailOrderID"].ToString()]) continue;
                    // Values that are not numeric make Convert.ToInt32 throw, so SortingQuantity
                    // and UsableStockQuantity must be integers.
                    sortingQuantity += Convert.ToInt32(dr1["SortingQuantity"].ToString());
                }
                if (sortingQuantity > Convert.ToInt32(ds_Sorting.Tables[0].Rows[s]["UsableStockQuantity"])) {
                    isShowLngCheckStock = true; break;
                }
            }

            string checkStock = "";
            if (ds_Sorting.Tables[0].Rows.Count > 0)
                checkStock = Torvoza.Kingshop.Agent.KS2_OptionsProcess.GetOptionsData(dr[0]["KSCustomer_ID"].ToString(), "KS2_SortingCheckStock");
            if (!ConvertService.ConvertToBool(checkStock))
                isShowLngCheckStock = false;

            if (isShowLngCheckStock) {
                dialogResult = XtraMessageBox.Show("所选订单存在库存不足情况，是否继续配货？", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
            }
            if (dialogResult == DialogResult.Yes || !isShowLngCheckStock) {
                if (type == 0) {
                    frmPostRetailOrder frmPost = new frmPostRetailOrder();
                    frmPost.PostDS = ds_Sorting;
                    frmPost.refeshProess = new frmPostRetailOrder.RefeshData(refreshAllGridView);
                    frmPost.platform = platform;
                    frmPost.IsJitxDic = isJitx_Dic;
                    frmPost.IsopDic = isop_Dic;
                    frmPost.IsMultiStoreNotOpDic = IsMultiStoreNotOp_Dic;//联合制造订单的s指派类型为本品线的组合订单
                    frmPost.IsNoSourceDic = IsNoSource_Dic;
                    // The customer ID given to the dialog comes from the first row of the
                    // parameter set.
                    frmPost.KsCustomerID = ConvertService.ConvertToString(paraSet.Tables[0].Rows[0]["KSCustomer_ID"]);
                    // The grid is refreshed on OK here, and the dialog also gets
                    // refreshAllGridView as a callback it can invoke itself.
                    if (frmPost.ShowDialog() == DialogResult.OK) {
                        this.refreshAllGridView();
                    }
                }
                if (type == 1) {
                    if (ds_Sorting.Tables[0].Rows.Count > 0) {
                        // The server reports the outcome through Code, and each case below appends
                        // its detail to the server message before it is shown.
                        var result1 = KS2_RetailOrderProcess.Post_BuildSortingBillWithResult(ds_Sorting, GlobalObject.UserID);
                        StringBuilder strMsg = new StringBuilder();
                        switch (result1.Code) {
                            case 101:
                                strMsg.Length = 0;
                                // Code 101 lists the order IDs from RepeatSortingTable, joined
                                // with a full-width comma.
                                foreach (DataRow row in result1.Result.Tables["RepeatSortingTable"].Rows) {
                                    if (strMsg.Length > 0) {
                                        strMsg.Append("，");
                                    }
                                    strMsg.Append(row["RetailOrderID"]);
                                }
                                result1.Message += strMsg.ToString();
                                break;
                            case 102:
                                //Do Nothing.
                                break;
                            case 0:
                            case 103:
                                // For codes 0 and 103, a second table with rows, or an empty first
                                // table, turns the message into a partial-stock warning. Otherwise
                                // the first row's order ID is logged and success is reported.
                                if (result1.Result.Tables.Count > 1 && (result1.Result.Tables[1].Rows.Count > 0 || result1.Result.Tables[0].Rows.Count == 0)) {
                                    result1.Message = "部分订单库存不足无法配货!";
                                } else {
                                    string RetailOrderID = result1.Result.Tables[0].Rows[0]["RetailOrderID"].ToString();
                                    BusinessCommon.RecordOperateLogData(OperateType.Button, FileName, ModuleName, "配货", RetailOrderID);
                                    result1.Message = "成功生成配货单!";
                                }
                                break;
                            case 104:
                            case 121:
                                strMsg.Length = 0;
                                // Codes 104 and 121 list each order ID with its Msg value, one per
                                // line.
                                foreach (DataRow row in result1.Result.Tables[0].Rows) {
                                    strMsg.AppendLine($"{row["RetailOrderID"]}:{row["Msg"]}");
                                }
                                result1.Message += strMsg.ToString();
                                break;
                            case 110:
                                strMsg.Length = 0;
                                // Code 110 lists the order IDs from the first table, joined with a
                                // full-width comma.
                                foreach (DataRow row in result1.Result.Tables[0].Rows) {
                                    if (strMsg.Length > 0) {
                                        strMsg.Append("，");
                                    }
                                    strMsg.Append(row["RetailOrderID"]);
                                }
                                result1.Message += strMsg.ToString();
                                break;
                        }
                        BusinessCommon.ShowMessage(result1.Message);
                        // The focus index is read before requerying so the same row position can
                        // be restored afterwards.
                        int i = gridView_All.FocusedRowHandle;
                        this.btnQuery_ItemClick(null, null);
                        if ((gridView_All.DataRowCount - 1) > i)
                            gridView_All.FocusedRowHandle = i;
                        else
                            gridView_All.FocusedRowHandle = gridView_All.DataRowCount - 1;
                    } else {
                        // With no picking rows, type 1 returns here and skips ExportExceptGoods.
                        BusinessCommon.ShowMessage("此订单没有可配送的数据，请重新选择!");
                        return;
                    }
                }
                // Runs after both type paths, including when the type 0 dialog is cancelled, but
                // not when the user declines the shortage prompt.
                ExportExceptGoods(isSaveClassicCounterException);
            }
        }
        /// <summary>
        /// Requeries the grid and moves focus back to the previous handle, or to the last row if
        /// the list shrank below it; this is the callback given to the picking dialog.
        /// </summary>
        private void refreshAllGridView() {
            int i = gridView_All.FocusedRowHandle;
            this.btnQuery_ItemClick(null, null);
            if ((gridView_All.DataRowCount - 1) > i)
                gridView_All.FocusedRowHandle = i;
            else
                gridView_All.FocusedRowHandle = gridView_All.DataRowCount - 1;
        }
        #endregion
    }
}
