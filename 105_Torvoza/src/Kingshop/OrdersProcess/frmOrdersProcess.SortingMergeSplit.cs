/*
 * Runs the sorting, merge and split menu actions of the order-processing form. GetPostRetailOrder
 * checks the rows ticked in KS2_RetailOrder and copies their RetailOrderID and KSCustomer_ID into
 * a PostDT table. It then trims that table through server checks and Yes/No prompts.
 * btnAutoCheck_ItemClick trims the table further, sends what is left to AutoSortingRetailOrder,
 * and reports orders with incomplete barcodes through ExportExceptGoods. Merging passes the ticked
 * order IDs to frmMergeRetailOrder; splitting checks one order and opens frmSplitRetailOrder for
 * it. When an action succeeds, the grid is reloaded through btnQuery_ItemClick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Controls.Internal;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.DevGridEx;
using Torvoza.DataTableEx;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Eip.Interfaces;
using Torvoza.Kingshop.Agent;
using Torvoza.Report.Common;
using Torvoza.Report.Agent;
using Torvoza.Kingshop.OrdersProcess.Interface;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        #region 私有方法
        /// <summary>
        /// Returns a DataSet with one PostDT table of orders to sort, or null when the caller must
        /// stop: an empty selection, a broken rule, a No answer, or a finished merge. sbExceptGoods
        /// receives the comma-joined IDs dropped for exception goods, unless the merge path clears
        /// it. isAutoPost only changes the merge check: when it is true, the merge question is
        /// asked only if some shop in the batch has KS2_AutoMergeOnAutoSorting turned off.
        /// </summary>
        private DataSet GetPostRetailOrder(DataRow[] drs, out string sbExceptGoods, bool isAutoPost = false)
        {
            // An out parameter must be assigned before any return, including the early null
            // returns below.
            sbExceptGoods = "";
            // drs[0] is read right after this, so an empty array has to return here first.
            if (drs.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择要审单的订单记录!", "");
                return null;
            }

            // The two-column PostDT shape is what the batch server checks read, and it is also
            // what frmMergeRetailOrder receives as dtSelect.
            DataTable dt = new DataTable();
            dt.Columns.Add("RetailOrderID");
            dt.Columns.Add("KSCustomer_ID");
            dt.TableName = "PostDT";
            int checkCount = 0;
            // The loop breaks at the first rule failure, so flag ends as 0 or 1. Any positive
            // value produces the combined conditions message below.
            int flag = 0;
            // Optional columns are looked up once on the table of the first row, since all
            // selected rows share that table. When a column is absent, its per-row check is
            // skipped.
            bool iRefund = drs[0].Table.Columns.Contains("IntentRefund");
            bool isGrandSale = false;
            // isGrandSale is true only when both bounds are set and the current time lies strictly
            // between them. If either bound is null it stays false.
            if (GrandSaleBeginTime.HasValue && GrandSaleEndTime.HasValue)
            {
                isGrandSale = DateTime.Now > GrandSaleBeginTime && DateTime.Now < GrandSaleEndTime;
            }
            bool isForbiddingDelivery = drs[0].Table.Columns.Contains("ForbiddingDelivery");
            bool isStepTrade = drs[0].Table.Columns.Contains("StepTradeStatus");

            foreach (DataRow row in drs)
            {
                // Locked orders and orders whose OperatorStatusID is anything other than "0" stop
                // the loop.
                if (ConvertService.ConvertToBool(row["IsLock"]) || row["OperatorStatusID"].ToString() != "0")
                {
                    flag++;
                    break;
                }
                string supplyPayStatusID = row["OrderStatusID"].ToString();
                // Only OrderStatusID values "2", "3", "4", "5" and "8" pass. Any other value,
                // including an empty one, stops the loop.
                if (supplyPayStatusID != "3" && supplyPayStatusID != "2" && supplyPayStatusID != "4" && supplyPayStatusID != "5" && supplyPayStatusID != "8")
                {
                    flag++;
                    break;
                }
                // The row is added to dt before the refund, forbidden-delivery and step-trade
                // checks. Those checks return null outright, so a partly built dt is thrown away.
                DataRow iRow = dt.NewRow();
                iRow["RetailOrderID"] = row["RetailOrderID"];
                iRow["KSCustomer_ID"] = row["KSCustomer_ID"];
                dt.Rows.Add(iRow);
                checkCount++;
                if (isGrandSale)
                {
                    // Inside the grand-sale window, a refund-intent order blocks the whole batch
                    // only when isKS_AutoLockOrderBySorting is false. Otherwise refund intent is
                    // handled later through CheckByPostSorting in btnAutoCheck_ItemClick.
                    if (iRefund && ConvertService.ConvertToBool(row["IntentRefund"]) && isKS_AutoLockOrderBySorting == false)
                    {
                        BusinessCommon.ShowMessage(string.Format("{0}存在买家有退款意向的货品，如需配货请手动拆单。", row["RetailOrderID"].ToString()));
                        return null;
                    }
                }

                if (isForbiddingDelivery)
                {
                    // Any positive ForbiddingDelivery value blocks the whole batch, not just that
                    // order.
                    if (ConvertService.ConvertToInt(row["ForbiddingDelivery"]) > 0)
                    {
                        BusinessCommon.ShowMessage(string.Format("{0}禁发订单不允许配货。", row["RetailOrderID"].ToString()), "提示");
                        return null;
                    }
                }

                if (isStepTrade)
                {
                    string stepTradeStatus = row["StepTradeStatus"].ToString();
                    // A blank status passes. Otherwise only FRONT_PAID_FINAL_PAID passes, compared
                    // after ToUpper. For example, "front_paid_final_paid" passes, while
                    // "FRONT_PAID_NOT_FINAL" returns null.
                    if (!string.IsNullOrWhiteSpace(stepTradeStatus) && stepTradeStatus.ToUpper() != "FRONT_PAID_FINAL_PAID")
                    {
                        BusinessCommon.ShowMessage(string.Format("{0}预售订单未付完全款不允许配货。", row["RetailOrderID"].ToString()), "提示");
                        return null;
                    }
                }
            }
            #region 检测操作状态
            string msg = string.Empty;
            if (flag > 0)
            {
                msg += "必须符合以下条件才能配货 :\n";
                msg += "1.订单为买家已付款, 货到付款等待发货, 卖家已发货, 且操作状态必须是'未处理'.\n";
                msg += "2.订单未被锁定.\n";
                BusinessCommon.ShowMessage(msg, this.Text, MessageBoxIcon.Asterisk);
                return null;
            }
            #endregion
            // The batch is checked in one call; answering Yes removes the orders returned here
            // from dt.
            DataTable CheckTable = KS2_RetailExchange.CheckRetailExchangeExistsSortingForBatch(dt);
            if (CheckTable.Rows.Count > 0)
            {
                DialogResult dr = XtraMessageBox.Show("包含未收退货的订单，是否排除继续配货?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.No)
                    return null;
                foreach (DataRow checkRow in CheckTable.Rows)
                {
                    // The filter wraps the ID in single quotes. Every dt row with that ID is
                    // removed, not just the first.
                    DataRow[] exchangeRows = dt.Select(string.Format("RetailOrderID = '{0}'", checkRow["RetailOrderID"].ToString()));
                    foreach (DataRow exchangeRow in exchangeRows)
                    {
                        dt.Rows.Remove(exchangeRow);
                    }
                }
            }
            // The barcode filter runs only when the order table has IsExceptionGoods and the
            // option KS_SortingSplitNoBarCodeOrder is false.
            if (drs[0].Table.Columns.Contains("IsExceptionGoods"))
            {
                if (!ConvertService.ConvertToBool(CacheManager.GetOption("KS_SortingSplitNoBarCodeOrder")))//判断是否允许修配条码不完善无法配货的订单
                {
                    StringBuilder sb = new StringBuilder();
                    List<DataRow> removeRows = new List<DataRow>();
                    foreach (DataRow row in dt.Rows)
                    {
                        // The flag is read from the full KS2_RetailOrder table in _DsMain, because
                        // dt only carries IDs.
                        DataRow[] rowsGoods = this._DsMain.Tables["KS2_RetailOrder"].Select("RetailOrderID = '" + row["RetailOrderID"].ToString() + "' AND IsExceptionGoods = 1");
                        if (rowsGoods.Length == 0)
                            continue;
                        if (sb.Length > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(row["RetailOrderID"]);
                        // Rows are collected and removed after the loop, because removing from
                        // dt.Rows while enumerating it throws InvalidOperationException.
                        removeRows.Add(row);
                    }
                    if (removeRows.Count > 0)
                    {
                        foreach (DataRow dr in removeRows)
                        {
                            dt.Rows.Remove(dr);
                        }
                    }
                    // For example, if orders A and C are flagged, sbExceptGoods becomes "A,C".
                    // ExportExceptGoods later splits this string on the commas.
                    sbExceptGoods = sb.ToString();
                }
            }

            // result starts as No, so when the merge check is skipped, control falls to the else
            // branch with its store and free-goods prompts.
            DialogResult result = DialogResult.No;
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            #region 判断是否存在可以合并的订单
            var ok1 = false;
            // K1 holds one entry per distinct trimmed KSCustomer_ID left in dt.
            var K1 = from a in dt.AsEnumerable()
                     group a by new
                     {
                         K1 = ConvertService.ConvertToString(a["KSCustomer_ID"]).Trim()
                     } into g
                     select new
                     {
                         C1 = g.Key.K1
                     };
            if (K1.Count() > 0)
            {
                // ok1 becomes true at the first shop whose KS2_AutoMergeOnAutoSorting option is
                // false, and the search stops there.
                foreach (var K in K1)
                {
                    bool isAutoMerge = ConvertService.ConvertToBool(KS2_OptionsProcess.GetOptionsData(K.C1, "KS2_AutoMergeOnAutoSorting"));
                    if (!isAutoMerge)
                    {
                        ok1 = true;
                        break;
                    }
                }
            }
            // Manual sorting always asks the server about mergeable orders when rows remain.
            // Automatic sorting asks only when ok1 is true.
            if (dt.Rows.Count > 0 && (!isAutoPost || ok1))
            {
                DataSet dsCheck = KS2_RetailOrderProcess.CheckMergeSorting(ds);
                if (dsCheck.Tables[0].Rows.Count > 0)
                {
                    result = XtraMessageBox.Show("所选订单中有可合并的订单，是否进行订单合并？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
            #endregion
            // On the merge path, the exception list is cleared. If the merge form returns OK, the
            // grid is reloaded and null stops the caller. If the form is cancelled, ds is returned
            // without the else-branch prompts.
            if (result == DialogResult.Yes)//合并订单
            {
                sbExceptGoods = "";
                frmMergeRetailOrder frmM = new frmMergeRetailOrder();
                frmM.dtSelect = dt;
                frmM.Text = "合并订单";
                frmM.IsSortingLoad = true;
                frmM.StartPosition = FormStartPosition.CenterScreen;
                frmM.WindowState = FormWindowState.Maximized;
                if (frmM.ShowDialog() == DialogResult.OK)
                {
                    btnQuery_ItemClick(null, null);
                    return null;
                }
            }
            else
            {
                // removes collects the IDs of orders with StockType "1" whose ToStockID differs
                // from customerId. This check runs only when customerId is set.
                List<string> removes = new List<string>();
                if (!string.IsNullOrEmpty(customerId))
                {
                    //多店铺订单非当前店铺发货需要特别提示（暂时不考虑线上店铺）
                    foreach (DataRow dr in drs)
                    {
                        //只有线下订单存在多店铺
                        if (ConvertService.ConvertToString(dr["StockType"]) == "1" && ConvertService.ConvertToString(dr["ToStockID"]) != customerId)
                        {
                            removes.Add(ConvertService.ConvertToString(dr["RetailOrderID"]));
                        }
                    }
                    if (removes.Count > 0)
                    {
                        // Yes drops the listed orders and keeps sorting the rest. No cancels the
                        // whole sorting run.
                        if (XtraMessageBox.Show(string.Join(",", removes.ToArray()) + " 订单发货店铺非登陆店铺，是否继续配货！", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (string s in removes)
                            {
                                if (s != "")
                                {
                                    // ds.Tables[0] is dt itself, so removals here change the same
                                    // table that checks later in this method read.
                                    DataRow[] row = ds.Tables[0].Select(string.Format("RetailOrderID = '{0}'", s));
                                    if (row.Length == 0)
                                    {
                                        continue;
                                    }
                                    ds.Tables[0].Rows.Remove(row[0]);
                                }
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                //存在退款且包含赠品, 询问是否继续配货
                if (IsCancelFreeGoods)
                {
                    string ids = string.Empty;
                    // This reads the IsCancelFreeGoods column of each selected row and only builds
                    // a question. Answering Yes removes nothing.
                    foreach (DataRow dr in drs)
                    {
                        if (ConvertService.ConvertToBool(dr["IsCancelFreeGoods"]))
                        {
                            ids += string.Format(", {0}", ConvertService.ConvertToString(dr["RetailOrderID"]));
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(ids))
                    {
                        // The IDs were built with a leading ", ", which Substring(2) strips. For
                        // example, ", A, B" becomes "A, B".
                        ids = ids.Substring(2);
                        if (XtraMessageBox.Show(string.Format("订单 {0} , 存在退款申请且包含赠品的情况，是否继续配货 ?", ids), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return null;
                        }
                    }
                }
            }
            // The returned table may hold zero rows after all the removals, so callers check
            // Rows.Count.
            return ds;
        }
        #endregion

        #region 菜单事件
        #region 自动配货

        /// <summary>
        /// 自动配货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAutoCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Automatic sorting first asks for confirmation. It then loads the ticked rows, trims
            // them through GetPostRetailOrder and several server checks, and only then calls
            // AutoSortingRetailOrder.
            if (XtraMessageBox.Show("“自动配货”可能需要持续较长时间，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            // If no order data is loaded, the method returns silently, even after the user
            // answered Yes.
            if (this._DsMain == null || this._DsMain.Tables["KS2_RetailOrder"] == null)
                return;
            // CloseEditor and UpdateCurrentRow write a pending checkbox edit into its DataRow, so
            // Select("Selected=1") sees the latest ticks.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow[] drs = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            string sbExceptGoods;

            DataSet ds = GetPostRetailOrder(drs, out sbExceptGoods, true);
            // Even when nothing is left to sort, the barcode exceptions gathered so far are still
            // shown.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                ExportExceptGoods(sbExceptGoods);
                return;
            }
            DataTable dt = ds.Tables[0];
            // CheckLineCredit returns the shops in dt whose credit is insufficient. Each returned
            // row carries a KSCustomer_ID.
            DataTable ChcekLineDt = KS2_RetailOrderProcess.CheckLineCredit(dt).Result;
            if (ChcekLineDt.Rows.Count > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("以下线上店铺信用额度不足：");
                foreach (DataRow row in ChcekLineDt.Rows)
                {
                    sb.Append(ConvertService.ConvertToString(row["KSCustomer_ID"]) + ",");
                }
                // The table has at least one row here, so sb ends with a comma, which this line
                // removes.
                sb.Remove(sb.Length - 1, 1);
                sb.AppendLine("");
                sb.AppendLine("是否排除这些店铺的订单继续配货?");
                DialogResult r = DialogResult.No;
                r = XtraMessageBox.Show(sb.ToString(), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.No)
                {
                    return;
                }
                // Answering Yes removes every dt row belonging to each listed shop.
                foreach (DataRow row in ChcekLineDt.Rows)
                {
                    string kid = ConvertService.ConvertToString(row["KSCustomer_ID"]);
                    DataRow[] selectrows = dt.Select(" KSCustomer_ID='" + kid + "'");
                    for (int i = selectrows.Length - 1; i >= 0; i--)
                    {
                        dt.Rows.Remove(selectrows[i]);
                    }
                }
            }

            // This checks the original selection drs, not the trimmed table. A PlatformID "17" row
            // whose shop has KS2_VipJITModule set to 1 or 2 aborts the run unless iPostJitx is
            // set.
            foreach (DataRow row in drs)
            {
                string PlatformID = ConvertService.ConvertToString(row["PlatformID"]);
                if (PlatformID == "17")
                {
                    int VipJITModule = ConvertService.ConvertToInt(KS2_OptionsProcess.GetOptionsData(ConvertService.ConvertToString(row["KSCustomer_ID"]), "KS2_VipJITModule"));
                    if ((VipJITModule == 1 || VipJITModule == 2) && iPostJitx == null)
                    {
                        // The message adds "X" when the row's IsJitx is true.
                        BusinessCommon.ShowMessage("唯品会JIT" + (ConvertService.ConvertToBool(row["IsJitx"]) ? "X" : "") + "订单只能手动配货！");
                        return;
                    }
                }
            }
            #region 判断配置是否配置退款后可配货
            // The option is read for the shop of the first selected row only, and that single
            // value governs every order in the batch.
            string refundGoodsCanSorting = KS2_OptionsProcess.GetOptionsData(ConvertService.ConvertToString(drs[0]["KSCustomer_ID"]), "KS2_RefundGoodsCanSorting");
            bool isCanRefundGoodsCanSorting = ConvertService.ConvertToBool(refundGoodsCanSorting);
            List<string> refundOrderId = new List<string>();
            List<DataRow> refundOrderIdRow = new List<DataRow>();
            foreach (DataRow dr in drs)
            {
                // A refund row is recorded only when the order is still in ds and the selected
                // row's ISRefund is true.
                DataRow refundRow = ds.Tables[0].FirstRow((m) => m["RetailOrderID"].ToString() == dr["RetailOrderID"].ToString() && ConvertService.ConvertToBool(dr["ISRefund"]));

                if (refundRow != null)
                {
                    refundOrderId.Add(refundRow["RetailOrderID"].ToString());
                    refundOrderIdRow.Add(refundRow);
                }
            }
            if (refundOrderId.Count > 0 && !isCanRefundGoodsCanSorting)
            {
                // Answering No removes the refund orders and continues. Answering Yes keeps them.
                // No prompt appears when the option allows sorting refunded goods.
                if(XtraMessageBox.Show("订单：" + string.Join(",", refundOrderId.ToArray()) + " 存在退款, 是否继续配货？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    for (int i = 0; i < refundOrderIdRow.Count; i++)
                    {
                        ds.Tables[0].Rows.Remove(refundOrderIdRow[i]);
                    }
                }
            }
            #endregion
            // The server returns orders that have no goods left to sort. A Code greater than 0
            // means the call failed, and the run stops with its message.
            ResultDataSet rds = KS2_RetailOrderProcess.GetNotSortingGoodsRetailOrder(ds);
            if (rds.Code > 0)
            {
                BusinessCommon.ShowMessage(rds.Message);
                return;
            }
            if (rds.Result.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in rds.Result.Tables[0].Rows)
                {
                    // Only the first matching row is removed for each returned ID.
                    DataRow[] removeRows = ds.Tables[0].Select(string.Format("RetailOrderID = '{0}'", row["RetailOrderID"].ToString()));
                    if (removeRows.Length == 0)
                    {
                        continue;
                    }
                    ds.Tables[0].Rows.Remove(removeRows[0]);
                }
                BusinessCommon.ShowMessage("部分订单存在退款，没有需要配货的商品，已跳过");
            }

            #region 如果是合并订单，需要根据订单接单的情况来判断把订单踢出合并订单
            // CheckMergedRetailOrder returns the merged orders in the batch. CheckRetailOrderData
            // with "1" returns, in its ErrorData table, the ones to exclude.
            DataSet dsMargeOrder = KS2_RetailOrderProcess.CheckMergedRetailOrder(ds).Result;
            if (dsMargeOrder != null && dsMargeOrder.Tables[0].Rows.Count > 0)
            {
                DataSet dsOrderErr = KS2_RetailOrderProcess.CheckRetailOrderData(dsMargeOrder, "1");
                List<string> playFormId = new List<string>();
                foreach (DataRow row in dsOrderErr.Tables["ErrorData"].Rows)
                {
                    // These orders are removed from ds before the question is asked. Answering No
                    // ends the run; answering Yes continues without them.
                    playFormId.Add(row["RetailOrderID"].ToString());
                    DataRow[] removeRows = ds.Tables[0].Select(string.Format("RetailOrderID = '{0}'", row["RetailOrderID"].ToString()));
                    ds.Tables[0].Rows.Remove(removeRows[0]);
                }
                string ptmsg = string.Empty;
                if (playFormId.Count > 0)
                {
                    ptmsg = "订单：" + string.Join(",", playFormId.ToArray()) + " 为合并订单并且包含退款, 是否跳过合并订单后继续配货？";
                    if (XtraMessageBox.Show(ptmsg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            #endregion

            // This check comes after all trimming, so it covers every way the batch can become
            // empty.
            if (ds.Tables[0].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("没有需要自动配货的订单!", "");
                return;
            }

            # region 检测买家退款意向
            bool isGrandSale = false;
            if (GrandSaleBeginTime.HasValue && GrandSaleEndTime.HasValue)
            {
                isGrandSale = DateTime.Now > GrandSaleBeginTime && DateTime.Now < GrandSaleEndTime;
            }

            // With auto lock on and the grand-sale window open, CheckByPostSorting is called with
            // 3. Rows returning Code -100 are listed in the refund-intent question.
            if (isKS_AutoLockOrderBySorting & isGrandSale)
            {
                ResultDataSet rs = KS2_RetailOrderProcess.CheckByPostSorting(ds, 3);
                List<string> checkStatusClosed = new List<string>(); ;
                foreach (DataRow row in rs.Result.Tables[0].Rows)
                {
                    int code = ConvertService.ConvertToInt(row["Code"]);
                    string retailOrderId = ConvertService.ConvertToString(row["RetailOrderID"]);
                    if (code == -100)
                    {
                        checkStatusClosed.Add(retailOrderId);
                    }
                }
                #region 提示订单操作状态不允许配货
                if (checkStatusClosed.Count > 0)
                {
                    DialogResult res = XtraMessageBox.Show("订单：" + string.Join(",", checkStatusClosed) + "存在买家有退款意向的货品，是否继续配货？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                }
                #endregion
            }
            #endregion

            ResultDataTable rdt;
            // The wait dialog is disposed when the using block ends, even if the server call
            // throws.
            using (DevExpress.Utils.WaitDialogForm wdf = new DevExpress.Utils.WaitDialogForm("请稍候", "正在进行自动配货......"))
            {
                rdt = KS2_RetailOrderProcess.AutoSortingRetailOrder(ds.Tables[0], GlobalObject.UserID);
                // The operation log records only the ID of the first remaining order, not the
                // whole batch.
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "自动配货", ds.Tables[0].Rows[0]["RetailOrderID"].ToString(), "");
            }
            // On failure, the server message is shown, then the barcode list, and the grid is not
            // reloaded.
            if (rdt.Code > 0)
            {
                BusinessCommon.ShowMessage(rdt.Message);
                ExportExceptGoods(sbExceptGoods);
                return;
            }
            // On success, the result table is shown first, then the barcode exceptions, and then
            // the grid is reloaded.
            frmAutoSortingResult frm = new frmAutoSortingResult();
            frm.DtResult = rdt.Result;
            frm.ShowDialog();
            ExportExceptGoods(sbExceptGoods);
            btnQuery_ItemClick(null, null);
        }

        /// <summary>
        /// Shows the comma-separated IDs from GetPostRetailOrder in an error dialog, one row per
        /// ID, each with the same barcode message. A null or empty string shows nothing.
        /// </summary>
        private void ExportExceptGoods(string sbExceptGoods)
        {
            if (!string.IsNullOrEmpty(sbExceptGoods))
            {
                DataTable dtError = new DataTable();
                dtError.Columns.Add("零售订单号", typeof(string));
                dtError.Columns.Add("错误信息", typeof(string));
                foreach (var item in sbExceptGoods.Split(','))
                {
                    dtError.Rows.Add(item, "条形码不完善，请检查！");
                }
                FormImportError frmEx = new FormImportError(dtError);
                frmEx.Text = "以下零售订单，条形码不完善，请检查!";
                frmEx.ShowDialog();
            }
        }

        /// <summary>
        /// 检测某一组订单中是否包括价格不一致的订单
        /// </summary>
        /// <param name="id">零售订单号</param>
        /// <returns></returns>
        private bool CheckRetailOrderPriceError(string id)
        {
            // Returns true as soon as one Goods_No appears with two different DiscountPrice values
            // in the same order. Goods_No is lowercased first. For example, "AB1" at 10 and "ab1"
            // at 9 give true; two lines at 10 give false.
            bool blresult = false;
            DataTable RetailOrderGoodsData = this._DsMain.Tables["KS2_RetailOrderGoods"];
            DataView dvGoods = new DataView(RetailOrderGoodsData);
            // The ID is put inside single quotes in the RowFilter expression.
            dvGoods.RowFilter = string.Format("RetailOrderID = '{0}'", id);
            Dictionary<string, decimal> dicGoods = new Dictionary<string, decimal>();
            foreach (DataRowView dr in dvGoods)
            {
                string Goods_No = ConvertService.ConvertToString(dr["Goods_No"]).ToLower();
                decimal DiscountPrice = ConvertService.ConvertToDecimal(dr["DiscountPrice"]);
                if (dicGoods.ContainsKey(Goods_No))
                {
                    if (DiscountPrice != dicGoods[Goods_No])
                    {
                        blresult = true;
                        break;
                    }
                }
                else
                {
                    dicGoods.Add(Goods_No, DiscountPrice);
                }
            }
            dicGoods.Clear();
            dicGoods = null;
            return blresult;

        }
        #endregion

        #region 合并订单
        /// <summary>
        /// 合并订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMerger_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Merging copies every ticked order into a PostDT-shaped table without the status
            // checks of GetPostRetailOrder. Unlike the sorting path, IsSortingLoad is not set on
            // the form, and the grid reloads only when the dialog returns OK.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataTable dtSelect = new DataTable();
            dtSelect.Columns.Add("RetailOrderID");
            dtSelect.Columns.Add("KSCustomer_ID");
            dtSelect.TableName = "PostDT";

            DataRow[] drs = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            foreach (DataRow row in drs)
            {
                DataRow nRow = dtSelect.NewRow();
                nRow["RetailOrderID"] = row["RetailOrderID"];
                nRow["KSCustomer_ID"] = row["KSCustomer_ID"];
                dtSelect.Rows.Add(nRow);
            }

            frmMergeRetailOrder frm = new frmMergeRetailOrder();
            frm.dtSelect = dtSelect;
            frm.Text = "合并订单";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.WindowState = FormWindowState.Maximized;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                btnQuery_ItemClick(null, null);
            }
        }
        #endregion

        #region 拆分订单
        /// <summary>
        /// 拆分订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSplit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The platform, order-type and NoSource rules below are checked on the first ticked
            // row only.
            if (this._DsMain == null || this._DsMain.Tables["KS2_RetailOrder"] == null)
                return;
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow[] drs = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            if (drs.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择需要拆分的订单!", "");
                return;
            }
            // Orders with PlatformID "20", "18" or "37" and OrderTypeID "2" are refused.
            // BtnSplitOrder_ItemClick repeats the same three checks on the focused row.
            if (ConvertService.ConvertToString(drs[0]["PlatformID"]) == "20" && ConvertService.ConvertToString(drs[0]["OrderTypeID"]) == "2")
            {
                BusinessCommon.ShowMessage("有赞平台的自提订单不允许拆分，请重新选择!", "");
                return;
            }
            if (ConvertService.ConvertToString(drs[0]["PlatformID"]) == "18" && ConvertService.ConvertToString(drs[0]["OrderTypeID"]) == "2")
            {
                BusinessCommon.ShowMessage("微盟平台的自提订单不允许拆分，请重新选择!", "");
                return;
            }
            if (ConvertService.ConvertToString(drs[0]["PlatformID"]) == "37" && ConvertService.ConvertToString(drs[0]["OrderTypeID"]) == "2")
            {
                BusinessCommon.ShowMessage("驿氪平台的自提订单不允许拆分，请重新选择!", "");
                return;
            }
            if (ConvertService.ConvertToBool(drs[0]["NoSource"]))
            {
                BusinessCommon.ShowMessage("不参与寻源订单不允许拆分，请重新选择!", "");
                return;
            }

            // A row is passed only when exactly one order is ticked. Otherwise null is passed, and
            // IsThisRetaiOrderAllowSplit rejects it with its one-order-at-a-time message.
            SplitRetailOrder(drs.Length == 1 ? drs[0] : null);
        }

        private void BtnSplitOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This button works on the focused row instead of the ticked ones. A negative handle,
            // meaning no data row is focused, returns without a message.
            if (gridView_All.FocusedRowHandle < 0)
            {
                return;
            }
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow row = gridView_All.GetDataRow(gridView_All.FocusedRowHandle);
            if (ConvertService.ConvertToString(row["PlatformID"]) == "20" && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")
            {
                BusinessCommon.ShowMessage("有赞平台的自提订单不允许拆分，请重新选择!", "");
                return;
            }
            if (ConvertService.ConvertToString(row["PlatformID"]) == "18" && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")
            {
                BusinessCommon.ShowMessage("微盟平台的自提订单不允许拆分，请重新选择!", "");
                return;
            }
            if (ConvertService.ConvertToString(row["PlatformID"]) == "37" && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")
            {
                BusinessCommon.ShowMessage("驿氪平台的自提订单不允许拆分，请重新选择!", "");
                return;
            }
            if (ConvertService.ConvertToBool(row["NoSource"]))
            {
                BusinessCommon.ShowMessage("不参与寻源订单不允许拆分，请重新选择!", "");
                return;
            }
            SplitRetailOrder(row);
        }
        private void SplitRetailOrder(DataRow row)
        {
            // The split form is created in a using block so it is disposed after the dialog
            // closes.
            if (!IsThisRetaiOrderAllowSplit(row)) return;

            using (var frm = new frmSplitRetailOrder())
            {
                frm.Text = "拆分订单";
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.WindowState = FormWindowState.Maximized;
                frm.RetailOrderID = row["RetailOrderID"].ToString();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnQuery_ItemClick(null, null);
                }
                // The log is written whether the dialog returned OK or was cancelled, and it uses
                // the form's RetailOrderID as read after the dialog.
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "拆分订单", frm.RetailOrderID, "");
            }
        }

        /// <summary>
        /// 检测订单是否满足拆分条件
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool IsThisRetaiOrderAllowSplit(DataRow row)
        {
            // Null arrives when btnSplit_ItemClick saw more than one ticked order.
            if (row == null)
            {
                BusinessCommon.ShowMessage("请选择要拆分的订单，并且一次只能选择一张订单进行拆分!", "");
                return false;
            }
            string platformId = ConvertService.ConvertToString(row["PlatformID"]).Trim();
            // The checks run in a fixed order: platform "16", platform "45", PaymentTypeID "1",
            // CheckSplit, lock, exception goods, then the shop's JIT option. The first failure
            // shows its message and returns false.
            if (platformId == "16")
            {
                BusinessCommon.ShowMessage("订单所属平台不允许拆分，请重新选择!", "");
                return false;
            }
            if (platformId == "45")
            {
                BusinessCommon.ShowMessage("天猫国际平台的订单不允许拆分，请重新选择!", this.Text, MessageBoxIcon.Asterisk);
                return false;
            }

            //货到付款的不能拆分
            if (ConvertService.ConvertToString(row["PaymentTypeID"]).Trim() == "1")
            {
                BusinessCommon.ShowMessage("货到付款订单不允许拆分，请重新选择!", "");
                return false;
            }

            // When CheckSplit returns false, this method returns false without showing a message
            // of its own.
            if (!CheckSplit(ConvertService.ConvertToString(row["RetailOrderID"]).Trim()))//判断是否订单在外采或数据报异常等状态时不允许拆分
            {
                return false;
            }
            if (ConvertService.ConvertToBool(row["IsLock"]) == true)
            {
                BusinessCommon.ShowMessage("已锁定的订单不允许拆分！", "");
                return false;
            }
            if (ConvertService.ConvertToBool(row["IsExceptionGoods"]) == true)
            {
                BusinessCommon.ShowMessage("订单货品信息不全，不允许拆分!", "");
                return false;
            }

            // The JIT option is read for this order's shop, and a value of 1 or 2 blocks the
            // split.
            int VipJITModule = ConvertService.ConvertToInt(KS2_OptionsProcess.GetOptionsData(ConvertService.ConvertToString(row["KSCustomer_ID"]), "KS2_VipJITModule"));
            if (VipJITModule == 1 || VipJITModule == 2)
            {
                BusinessCommon.ShowMessage("所选单据含有JIT(X)订单，不能拆分或合并");
                return false;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
