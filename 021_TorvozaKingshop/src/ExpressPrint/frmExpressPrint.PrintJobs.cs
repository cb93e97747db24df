/*
 * Backs the express-print form's toolbar and grid events: marking orders as printed, manual print
 * and preview, resetting print locks, paged reloading with background per-platform decryption,
 * masking of buyer fields in the grid, and mutually exclusive filter checkboxes. Most actions
 * first commit the grid's pending edit, then collect rows whose "Selected" cell is true through
 * the selection helpers. Print actions pass those rows to GetPrintDataSet and, for manual print,
 * through GetStatusPrintDataSet, which picks a data source by order status and adds masked copies
 * of contact columns. Reloading clears the shared detail lists under _dicLock, cancels and
 * restarts the decrypt workers, and writes audit logs through JDSafeLog and Safe.Common.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.EWaybillPrint;
using Torvoza.Kingshop.EWaybillPrint.EPrintCommon;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Kingshop.Safe;
using Torvoza.Kingshop.TaoBaoSafe;
using Torvoza.ReportManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Kingshop.ExpressPrint
{
    public partial class frmExpressPrint : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        #region 工具方法
        /// <summary>
        /// 检查是否可修改快递单号
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        bool CheckUpdateLogisticsInfo(DataRow[] drs)
        {
            // Stops at the first blocking row: a JITX order or one whose status is "已出货" shows a
            // message and returns false, so later rows are not checked; an empty array returns
            // true.
            foreach (var dr in drs)
            {
                if (Convert.ToBoolean(dr["IsJitx"]))
                {
                    BusinessCommon.ShowMessage("JITX订单不允许修改物流公司与快递单号");
                    return false;
                }
                if (ConvertService.ConvertToString(dr["Status"]) == "已出货")
                {
                    BusinessCommon.ShowMessage("已出货订单不允许修改快递信息");
                    return false;
                }
            }
            return true;
        }
        bool IsPrintRow(DataRow[] row)
        {
            // An empty selection shows a prompt and returns false; any non-empty array passes
            // without further checks.
            if (row.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择需要操作的行");
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Returns the checked rows whose EExpressType is 2; GetCaiNiaoSelectRow returns the other
        /// checked rows, so together the two split exactly what GetSelectRow returns.
        /// </summary>
        DataRow[] GetWJSelectRow()
        {
            List<DataRow> dlist = new List<DataRow>();
            // Walks the view's row handles from 0 to RowCount-1, so the result follows the grid's
            // current row order rather than the underlying table order.
            for (int i = 0; i < gvExpressPrint.RowCount; i++)
            {
                DataRow dr = gvExpressPrint.GetDataRow(i);
                if (!Convert.ToBoolean(dr["Selected"]))
                {
                    continue;
                }
                // A missing or non-numeric EExpressType goes through ConvertToInt; whatever it
                // yields is compared with 2, and the row is kept only on an exact match.
                if (ConvertService.ConvertToInt(dr["EExpressType"]) != 2)
                {
                    continue;
                }
                dlist.Add(dr);
            }
            return dlist.ToArray();
        }

        DataRow[] GetCaiNiaoSelectRow()
        {
            List<DataRow> dlist = new List<DataRow>();
            for (int i = 0; i < gvExpressPrint.RowCount; i++)
            {
                DataRow dr = gvExpressPrint.GetDataRow(i);
                if (!Convert.ToBoolean(dr["Selected"]))
                {
                    continue;
                }
                // The inverse of the filter in GetWJSelectRow: every checked row not of type 2
                // lands here.
                if (ConvertService.ConvertToInt(dr["EExpressType"]) == 2)
                {
                    continue;
                }
                dlist.Add(dr);
            }
            return dlist.ToArray();
        }

        /// <summary>
        /// Selection is read from the "Selected" column of each data row, not from the grid's own
        /// row selection; gvExpressPrint_MouseUp copies grid selection into that column.
        /// </summary>
        DataRow[] GetSelectRow()
        {
            List<DataRow> dlist = new List<DataRow>();
            for (int i = 0; i < gvExpressPrint.RowCount; i++)
            {
                DataRow dr = gvExpressPrint.GetDataRow(i);
                if (!Convert.ToBoolean(dr["Selected"])) { continue; }
                dlist.Add(dr);
            }
            return dlist.ToArray();
        }
        #endregion

        #region 标记打印
        private void btnBiaoJiPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the active cell editor and commits the row so a checkbox ticked just before
            // clicking is already in the DataRow when GetSelectRow reads it.
            gvExpressPrint.CloseEditor();
            gvExpressPrint.UpdateCurrentRow();

            //是否弹出快递对话框
            bool isMarkPrintFillExpressInfo = ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("KS2_MarkPrintFillExpressInfo"));
            // Passed to GetPrintDataSet as the print type for this action;
            // btnManualPrint_ItemClick passes "ManualPrint" instead.
            string printType = "UPDATE";

            //所选行
            DataRow[] rows = GetSelectRow();

            //调用基础服务的打印方法
            DataSet printDataSet = GetPrintDataSet(rows, printType);

            try
            {
                // A null data set from GetPrintDataSet ends the action silently, without the
                // success message or refresh.
                if (printDataSet != null)
                {
                    DataTable dtMain = printDataSet.Tables[0];

                    // Checks every selected row before marking any: a single row whose status is
                    // not "已配货" aborts the whole batch, so no order is marked.
                    foreach (var item in rows)
                    {
                        if (item["Status"].ToString() != "已配货")
                        {
                            XtraMessageBox.Show("所选订单中含有未配货订单,不能标记打印！", " 提示");
                            return;
                        }
                    }

                    // Iterates the rows of the print data set's first table, not the grid rows, so
                    // only orders the print data set returned are marked.
                    for (int i = 0; i < dtMain.Rows.Count; i++)
                    {
                        // Orders for which CheckExistExamineGoodsByRetailOrderID returns true are
                        // skipped and not marked.
                        if (!KS2_RetailOrderExpressPrint.CheckExistExamineGoodsByRetailOrderID(Convert.ToString(dtMain.Rows[i]["RetailOrderID"]).Trim()))
                        {
                            // The fill-in dialog only opens when the KS2_MarkPrintFillExpressInfo
                            // option is on and either the express number or the logistics ID is
                            // empty.
                            if (isMarkPrintFillExpressInfo && (string.IsNullOrEmpty(dtMain.Rows[i]["ExpressNo"].ToString()) || string.IsNullOrEmpty(dtMain.Rows[i]["LogisticsID"].ToString())))
                            {
                                using (var frm = new frmModifyExpress(dtMain.Rows[i]["LogisticsID"].ToString(), dtMain.Rows[i]["ExpressNo"].ToString(), dtMain.Rows[i]["RetailOrderID"].ToString()))
                                {
                                    // Cancelling the dialog skips this order only; the loop goes
                                    // on to the next one.
                                    if (frm.ShowDialog() != DialogResult.OK)
                                    {
                                        continue;
                                    }
                                }
                            }
                            // Sets the printed flag with the current user ID and then writes an
                            // operation log entry for the same retail order ID.
                            KS2_RetailOrderExpressPrint.UpdateIsPrintExpressBySortingID(Convert.ToString(dtMain.Rows[i]["RetailOrderID"]).Trim(), true, GlobalObject.UserID);
                            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "标记打印",
                                 dtMain.Rows[i]["RetailOrderID"].ToString(), "");
                        }
                    }
                    // Shown once after the loop, whether or not any order was skipped by the
                    // dialog or the examine-goods check.
                    XtraMessageBox.Show("标记成功！", " 提示");
                    // isBehindPrintRefresh decides whether the grid is re-queried after marking.
                    if (isBehindPrintRefresh)
                    {
                        //标记后自动刷新
                        btnQuery_ItemClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Builds the data set for manual printing: chooses the server query from the order status,
        /// decrypts receiver data, then appends masked copies of the contact columns to the first
        /// table.
        /// </summary>
        private DataSet GetStatusPrintDataSet(DataRow[] drs, DataSet printSet)
        {
            DataSet dsReturn = new DataSet();
            // An empty row array returns a DataSet with no tables and makes no server call.
            if (drs.Length == 0)
            {
                return dsReturn;
            }
            // Only the first row's status is read, and it decides the data source for every row in
            // the batch.
            string status = drs[0]["Status"].ToString();
            //单机版或者状态是店铺配货中，打印客户端，E网打印未出的订单
            if (status == "店铺配货中" || status == "未处理" || status == "已关闭" || GlobalObject.VersionMode == Common.VersionMode.虚规)
            {
                // These statuses, or VersionMode 虚规, always fetch by retail order ID through
                // GetExpressPrintBillCustomerByRetailOrderID.
                dsReturn = KS2_RetailOrderExpressPrint.GetExpressPrintBillCustomerByRetailOrderID(printSet, GlobalObject.UserID);
            }
            else
            {
                // isEPrint is a one-shot flag: when set, this call uses the retail-order query and
                // clears it, so the next call with the same statuses goes back to
                // GetExpressPrintBillBySortingID.
                if (isEPrint)
                {
                    dsReturn = KS2_RetailOrderExpressPrint.GetExpressPrintBillCustomerByRetailOrderID(printSet, GlobalObject.UserID);
                    isEPrint = false;
                }
                else
                {
                    //打印台回传，E网打印
                    dsReturn = KS2_RetailOrderExpressPrint.GetExpressPrintBillBySortingID(printSet, GlobalObject.UserID);
                }
            }
            // Decryption runs before masking, so the masked columns are derived from the values
            // DecryptReceiverInfo leaves in the table.
            DecryptReceiverInfo(dsReturn);

            // Each masked column is added only when absent, so a source that already returns it is
            // not given a duplicate column; columns added without a type default to string.
            if (!dsReturn.Tables[0].Columns.Contains("脱敏收货人电话"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏收货人电话", typeof(String));
            }
            if (!dsReturn.Tables[0].Columns.Contains("脱敏收货人手机"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏收货人手机", typeof(String));
            }
            if (!dsReturn.Tables[0].Columns.Contains("脱敏寄件人手机"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏寄件人手机", typeof(String));
            }
            if (!dsReturn.Tables[0].Columns.Contains("脱敏寄件人电话"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏寄件人电话", typeof(String));
            }
            if (!dsReturn.Tables[0].Columns.Contains("脱敏收件人详细地址"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏收件人详细地址");
            }
            if (!dsReturn.Tables[0].Columns.Contains("脱敏寄件人地址"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏寄件人地址");
            }
            if (!dsReturn.Tables[0].Columns.Contains("脱敏收件人姓名"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏收件人姓名");
            }
            if (!dsReturn.Tables[0].Columns.Contains("脱敏寄件人姓名"))
            {
                dsReturn.Tables[0].Columns.Add("脱敏寄件人姓名");
            }
            // Each row gets the masked value of its plain counterpart: phone and mobile fields
            // through HideFourDigitMobile, addresses through HideDigitLastNum with 6, names
            // through HideDigitName; the plain columns stay in the table.
            foreach (DataRow row in dsReturn.Tables[0].Rows)
            {
                row["脱敏收货人电话"] = EWaybillPrint.EPrintCommon.Common.HideFourDigitMobile(row["收件人电话"].ToString());
                row["脱敏收货人手机"] = EWaybillPrint.EPrintCommon.Common.HideFourDigitMobile(row["收件人手机"].ToString());
                row["脱敏寄件人手机"] = EWaybillPrint.EPrintCommon.Common.HideFourDigitMobile(row["寄件人手机"].ToString());
                row["脱敏寄件人电话"] = EWaybillPrint.EPrintCommon.Common.HideFourDigitMobile(row["寄件人电话"].ToString());
                row["脱敏收件人详细地址"] = EWaybillPrint.EPrintCommon.Common.HideDigitLastNum(row["收件人详细地址"].ToString(), 6);
                row["脱敏寄件人地址"] = EWaybillPrint.EPrintCommon.Common.HideDigitLastNum(row["寄件人地址"].ToString(), 6);
                row["脱敏收件人姓名"] = EWaybillPrint.EPrintCommon.Common.HideDigitName(row["收件人姓名"].ToString());
                row["脱敏寄件人姓名"] = EWaybillPrint.EPrintCommon.Common.HideDigitName(row["寄件人姓名"].ToString());
            }
            return dsReturn;
        }

        private void gvExpressPrint_MouseUp(object sender, MouseEventArgs e)
        {
            // Toggles the focused row's "Selected" cell only when the click landed on the
            // "Selected" column and both the focused handle and CurrentRowHandle are valid data
            // rows.
            if (gvExpressPrint.FocusedRowHandle > -1 && CurrentRowHandle > -1)
            {
                if (gvExpressPrint.FocusedColumn.FieldName == "Selected")
                {
                    DataRow dr = gvExpressPrint.GetDataRow(gvExpressPrint.FocusedRowHandle);
                    // The new value is written as the string "True" or "False"; reading it back
                    // through Convert.ToBoolean yields the matching bool.
                    if (Convert.ToBoolean(dr["Selected"]))
                    {
                        gvExpressPrint.SetRowCellValue(gvExpressPrint.FocusedRowHandle, "Selected", "False");
                    }
                    else
                    {
                        gvExpressPrint.SetRowCellValue(gvExpressPrint.FocusedRowHandle, "Selected", "True");
                    }
                }
            }
            // With more than one grid row selected (for example by a shift-drag), every selected
            // row is ticked; this only ever sets true, never clears.
            if (gvExpressPrint.SelectedRowsCount > 1)
            {
                int[] selectRows = gvExpressPrint.GetSelectedRows();
                for (int i = 0; i < selectRows.Length; i++)
                {
                    gvExpressPrint.SetRowCellValue(selectRows[i], "Selected", "True");
                }
            }
        }
        #endregion

        #region 解锁跟踪信息
        private void btnUnLockPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing when the grid has no data source bound.
            if (gvExpressPrint.DataSource == null) return;
            gvExpressPrint.PostEditor();
            gvExpressPrint.UpdateCurrentRow();

            DataRow[] rows = GetSelectRow();
            if (rows.Length == 0)
            {
                XtraMessageBox.Show("请选择需要重置的订单!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Collects the selected retail order IDs into a single-column table and sends them to
            // UnLockPrintByRetailOrderID in one call, then reloads the grid on success.
            DataSet ds = new DataSet();
            DataTable table = new DataTable();
            ds.Tables.Add(table);
            table.Columns.Add("RetailOrderID", typeof(string));

            try
            {
                foreach (DataRow row in rows)
                {
                    DataRow newRow = table.NewRow();
                    newRow["RetailOrderID"] = row["RetailOrderID"];
                    table.Rows.Add(newRow);
                }
                // A failure here goes to the catch block, so neither the success message nor the
                // reload happens.
                KS2_RetailOrderExpressPrint.UnLockPrintByRetailOrderID(ds);
                XtraMessageBox.Show("重置成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnQuery_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message);
            }
        }
        #endregion

        #region 界面事件
        private void frmExpressPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Column filters are cleared first so the layout saved to
            // frmExpressPrint_GridStyle.xml carries no active filter into the next session.
            gvExpressPrint.ClearColumnsFilter();
            gvExpressPrint.SaveLayoutToXml("frmExpressPrint_GridStyle.xml");
            // The exit is logged to JDSafeLog only when IsSetJDSafe is on, while the
            // platform-neutral exit log with platform ID -1 is always written.
            if (IsSetJDSafe)
            {
                JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", "", "退出", "");
            }
            Safe.Common.SaveSafeLogByPlatformIDByAsync(-1, "KS2_ExpressPrint", "", "退出");
            // caiNiaoPrint is closed last, after the logs are queued.
            caiNiaoPrint.Close();
        }
        private void gvExpressPrint_RowStyle(object sender, RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Negative handles are group or special rows with no DataRow, so styling applies to
            // data rows only.
            if (rowHandle < 0) return;
            DataRow dr = gvExpressPrint.GetDataRow(rowHandle);
            if (dr == null) return;
            // A row with an operator remark gets colorOperatorRemark as its background.
            if (!string.IsNullOrEmpty(ConvertService.ConvertToString(dr["OperatorRemark"])))
            {
                e.Appearance.BackColor = colorOperatorRemark;
            }

            // Runs after the remark check, so a ticked row's blue background overrides the remark
            // color.
            if (Convert.ToBoolean(gvExpressPrint.GetRowCellValue(e.RowHandle, "Selected")))
            {
                e.Appearance.BackColor = Color.RoyalBlue;
                e.Appearance.ForeColor = Color.White;
            }
        }
        #endregion

        #region 手动打印
        private void btnManualPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gvExpressPrint.CloseEditor();
            gvExpressPrint.UpdateCurrentRow();
            //调用基础服务的打印方法
            var printType = "ManualPrint";
            var rows = GetSelectRow();
            // GetPrintDataSet runs before the logistics dialog, so a cancelled dialog still leaves
            // that call made.
            var printDataSet = GetPrintDataSet(rows, printType);
            try
            {
                if (printDataSet != null)
                {
                    using (var frmLogistics = new frmSetOnlyLogistics("手动打印"))
                    {
                        // Everything below runs only after the user confirms a logistics company;
                        // cancelling the dialog ends the action without printing.
                        if (frmLogistics.ShowDialog() == DialogResult.OK)
                        {
                            var logisticName = frmLogistics.LogisticsName.ToString().Trim();
                            //根据打印状态获取数据源（所有状态都会取）
                            DataSet ds = GetStatusPrintDataSet(rows, printDataSet);
                            DataSet dsKS2_MarkPrintTimes = new DataSet();
                            DataTable dtKS2_MarkPrintTimes = new DataTable();
                            dsKS2_MarkPrintTimes.Tables.Add(dtKS2_MarkPrintTimes);
                            dtKS2_MarkPrintTimes.Columns.Add("RetailOrderID", typeof(string));
                            foreach (DataRow dataRow in ds.Tables[0].Rows)
                            {
                                var newRow = dtKS2_MarkPrintTimes.NewRow();
                                newRow["RetailOrderID"] = dataRow["零售订单号"];
                                dtKS2_MarkPrintTimes.Rows.Add(newRow);
                            }

                            // The printer is looked up per machine name and logistics company; the
                            // report file is the .repx named after the logistics company under
                            // PrintSchema\ReportSchema in the startup folder.
                            var printName = KS2_RetailOrderExpressPrint.GetPrinterNameByOther(Environment.MachineName,
                                logisticName);
                            var path = Application.StartupPath + @"\PrintSchema\ReportSchema\" + logisticName + ".repx";
                            // The button caption picks the action: "手动打印" prints without preview,
                            // "手动打印预览" opens a preview, and any other caption does neither.
                            if (e.Item.Caption == "手动打印")
                            {
                                SizeManager.Print(path, ds, false, printName);
                            }
                            else if (e.Item.Caption == "手动打印预览")
                            {
                                SizeManager.Preview(path, ds);
                            }

                            #region 京东
                            // With IsSetJDSafe on, rows whose 平台编号 is 2 also get a JDSafeLog entry
                            // and an operation log; any caption other than "手动打印" is logged as
                            // "预览".
                            if (IsSetJDSafe)
                            {
                                DataRow[] dsJD = ds.Tables[0].Select("平台编号 =2");
                                foreach (var row in dsJD)
                                {
                                    var cid = row["渠道编号"].ToString();
                                    var orderID = row["线上订单号"].ToString();
                                    JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", cid,
                                        e.Item.Caption == "手动打印" ? "打印" : "预览", orderID);
                                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName,
                                        e.Item.Caption == "手动打印" ? "打印" : "预览", orderID, "");
                                }
                            }

                            #endregion
                            // Every printed row, including those already logged to JDSafeLog
                            // above, gets a platform log entry keyed by its own platform number,
                            // channel and online order ID.
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                var platformId = Convert.ToInt32(row["平台编号"]);
                                var cid = row["渠道编号"].ToString();
                                var orderID = row["线上订单号"].ToString();
                                Safe.Common.SaveSafeLogByPlatformIDByAsync(platformId, "KS2_ExpressPrint", cid,
                                    e.Item.Caption == "手动打印" ? "打印" : "预览", orderID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message);
            }
        }
        #endregion

        #region 数据刷新，明文
        private void pageBar1_GetData(object sender, EventArgs e)
        {
            // Resets the current order and, under _dicLock, empties the shared lists the decrypt
            // workers use, so results for the previous page are not applied to the new one.
            CurrentRetailOrderID = "";
            lock (_dicLock)
            {
                _listTaskRetailOrderID.Clear();
                _listDetail.Clear();
            }
            using (WaitDialogForm wait = new WaitDialogForm("数据加载中，请稍候..."))
            {
                // CancelAsync only requests a stop; a worker that has not yet finished still
                // reports IsBusy, and the checks further down then leave it unstarted for this
                // reload.
                if (refreshworkerJDDecrypt.IsBusy)
                {
                    refreshworkerJDDecrypt.CancelAsync();
                }
                if (refreshworkerPddDecrypt.IsBusy)
                {
                    refreshworkerPddDecrypt.CancelAsync();
                }
                if (refreshworkerVIPMPDecrypt.IsBusy)
                {
                    refreshworkerVIPMPDecrypt.CancelAsync();
                }
                if (refreshworkerTaoBaoDecrypt.IsBusy)
                {
                    refreshworkerTaoBaoDecrypt.CancelAsync();
                }
                if (refreshworkerXDDecrypt.IsBusy)
                {
                    refreshworkerXDDecrypt.CancelAsync();
                }
                if (refreshworkerYZDecrypt.IsBusy)
                {
                    refreshworkerYZDecrypt.CancelAsync();
                }
                DataSet ds = GetFilter();
                // Fetches one page using the filter from GetFilter and the page index and size of
                // pageBar1.
                ResultDataSet rsSource = KS2_RetailOrderExpressPrint.FindByPageIndex(ds, pageBar1.PageIndex, pageBar1.PageSize, GlobalObject.UserID);
                // Removes PrintStatus from the first result table when the server returns it,
                // before the table is stored in _DsMain and bound.
                if (rsSource.Result.Tables[0].Columns.Contains("PrintStatus"))
                {
                    rsSource.Result.Tables[0].Columns.Remove("PrintStatus");
                }                
                _DsMain = rsSource.Result;
                SetDataTable(rsSource.Result.Tables["KS2_RetailOrder"]);
                #region 京东解密更新
                // Each platform's decrypt worker is started only if it is idle, after SetDataTable
                // has run on the new table.
                if (!refreshworkerJDDecrypt.IsBusy)
                {
                    refreshworkerJDDecrypt.RunWorkerAsync();
                }
                #endregion
                #region 拼多多解密更新
                if (!refreshworkerPddDecrypt.IsBusy)
                {
                    refreshworkerPddDecrypt.RunWorkerAsync();
                }
                #endregion
                #region 唯品会解密更新
                if (!refreshworkerVIPMPDecrypt.IsBusy)
                {
                    refreshworkerVIPMPDecrypt.RunWorkerAsync();
                }
                #endregion
                #region 淘宝解密更新
                if (!refreshworkerTaoBaoDecrypt.IsBusy)
                {
                    refreshworkerTaoBaoDecrypt.RunWorkerAsync();
                }
                #endregion

                #region 小店解密更新
                if (!refreshworkerXDDecrypt.IsBusy)
                {
                    refreshworkerXDDecrypt.RunWorkerAsync();
                }
                #endregion

                #region 有赞解密更新
                if (!refreshworkerYZDecrypt.IsBusy)
                {
                    refreshworkerYZDecrypt.RunWorkerAsync();
                }
                #endregion

                // The grid is bound after the workers are started, and BestFitColumns sizes the
                // columns to the new page.
                devGridExpressPrint.DataSource = rsSource.Result.Tables["KS2_RetailOrder"];
                gvExpressPrint.BestFitColumns();
                // The focused-row handler is called by hand so the detail area follows the first
                // row of a non-empty page; an empty page skips it.
                if (_DsMain.Tables[0].Rows.Count > 0)
                {
                    gvExpressPrint_FocusedRowChanged(null, null);
                }

                if (IsSetJDSafe)
                {
                    #region 京东
                    // Rows without an online order ID are not logged; platform 2 logs one
                    // JDSafeLog entry per order, and platforms outside lstBatchOrderIDPlatfromID
                    // log one Safe.Common entry per order.
                    foreach (DataRow row in _DsMain.Tables[0].Rows)
                    {
                        var platformId = ConvertService.ConvertToInt(row["PlatformID"]);
                        var cid = row["KSCustomer_ID"].ToString();
                        var orderId = row["EOrderID"].ToString();
                        if (string.IsNullOrWhiteSpace(orderId))
                        {
                            continue;
                        }
                        if (platformId == 2)
                        {
                            JDSafeLog.SaveJDSafeLogAsync("KS2_RetailOrder", cid, "查询列表", orderId);
                        }
                        else if (!Safe.Common.lstBatchOrderIDPlatfromID.Contains(ConvertService.ConvertToInt(platformId)))
                        {
                            Safe.Common.SaveSafeLogByPlatformIDByAsync(platformId, "KS2_RetailOrder", cid, "查询列表", orderId);
                        }
                    }

                    // Platforms in lstBatchOrderIDPlatfromID are instead grouped by trimmed
                    // KSCustomer_ID and logged in batches, one call per batch.
                    var dJDGroupData = _DsMain.Tables[0].AsEnumerable().Where(x => Safe.Common.lstBatchOrderIDPlatfromID.Contains(ConvertService.ConvertToInt(x["PlatformID"])) && !string.IsNullOrWhiteSpace(x["EOrderID"].ToString())).GroupBy(x => ConvertService.ConvertToString(x["KSCustomer_ID"]).Trim());
                    foreach (var list in dJDGroupData)
                    {
                        var cid = list.Key;
                        var iPlatformID = ConvertService.ConvertToInt(list.First()["PlatformID"]);
                        int pagePreSizePreRecord = 50;
                        // Batch count is the group size divided by 50, rounded up: 120 orders give
                        // Ceiling(120 / 50.0) = 3 batches of 50, 50 and 20.
                        int pageSize = ConvertService.ConvertToInt(Math.Ceiling(list.Count() / (pagePreSizePreRecord * 1.0)));
                        for (int pageIndex = 1; pageIndex <= pageSize; pageIndex++)
                        {
                            // Batch pageIndex takes orders (pageIndex-1)*50 through pageIndex*50-1
                            // of the group and joins their EOrderID values with commas; the
                            // platform ID of the group's first row is used for the whole batch.
                            var orderIds = string.Join(",", list.Skip((pageIndex - 1) * pagePreSizePreRecord).Take(pagePreSizePreRecord).Select(x => x["EOrderID"].ToString()).ToArray());
                            Safe.Common.SaveSafeLogByPlatformIDByAsync(iPlatformID, "KS2_RetailOrder", cid, "查询列表", orderIds);

                        }
                    }
                    #endregion
                }
            }
        }
        #endregion

        #region 数据脱敏
        private void gvExpressPrint_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only receiver mobile, phone, name, address and buyer number columns are masked; all
            // other columns keep their default text.
            if (e.Column.FieldName == "ReceiverMobile" || e.Column.FieldName == "ReceiverPhone" ||
                e.Column.FieldName=="ReceiverName" || e.Column.FieldName == "ReceiverAddress" || e.Column.FieldName == "BuyerNo")
            {
                // The event gives a list-source index, which is mapped to a row handle before
                // the row is read. A null row leaves the text unchanged.
                var dr = gvExpressPrint.GetDataRow(gvExpressPrint.GetRowHandle(e.ListSourceRowIndex));
                if (dr != null)
                {
                    #region 京东脱敏
                    var platformId = ConvertService.ConvertToInt(dr["PlatformID"]);

                    // For each handled platform, the focused row shows the raw value and every
                    // other row shows that platform's HideValue result, so plain data is visible
                    // for one row at a time.
                    if (platformId == 2)
                    {
                        if (gvExpressPrint.GetFocusedDataSourceRowIndex() == e.ListSourceRowIndex)
                        {
                            e.DisplayText = ConvertService.ConvertToString(e.Value);
                        }
                        else
                        {
                            e.DisplayText = JDSafeLog.HideValue(e.Column.FieldName, ConvertService.ConvertToString(e.Value));
                        }
                    }
                    #endregion
                    #region 淘宝脱敏
                    else if (platformId == 1)
                    {
                        if (gvExpressPrint.GetFocusedDataSourceRowIndex() == e.ListSourceRowIndex)
                        {
                            e.DisplayText = ConvertService.ConvertToString(e.Value);
                        }
                        else
                        {
                            e.DisplayText = Torvoza.Kingshop.TaoBaoSafe.SafeLog.HideValue(e.Column.FieldName, ConvertService.ConvertToString(e.Value));
                        }
                    }
                    #endregion
                    #region 拼多多脱敏
                    else if (platformId == 29)
                    {
                        if (gvExpressPrint.GetFocusedDataSourceRowIndex() == e.ListSourceRowIndex)
                        {
                            e.DisplayText = ConvertService.ConvertToString(e.Value);
                        }
                        else
                        {
                            e.DisplayText = PddSafeLog.HideValue(e.Column.FieldName, ConvertService.ConvertToString(e.Value));
                        }

                    }
                    #endregion
                    #region 唯品会脱敏
                    else if (platformId == 35)
                    {
                        if (gvExpressPrint.GetFocusedDataSourceRowIndex() == e.ListSourceRowIndex)
                        {
                            e.DisplayText = ConvertService.ConvertToString(e.Value);
                        }
                        else
                        {
                            e.DisplayText = VIPMarketPlaceSafeLog.HideValue(e.Column.FieldName, ConvertService.ConvertToString(e.Value));
                        }
                    }
                    else if (platformId == 20)
                    {
                        if (gvExpressPrint.GetFocusedDataSourceRowIndex() == e.ListSourceRowIndex)
                        {
                            e.DisplayText = ConvertService.ConvertToString(e.Value);
                        }
                        else
                        {
                            e.DisplayText = YouZanSafeLog.HideValue(e.Column.FieldName, ConvertService.ConvertToString(e.Value));
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion

        #region 控制勾选互斥
        /// <summary>
        /// Each pair or trio of checkboxes is kept exclusive: ticking one clears the others, and
        /// the cleared box's own handler does nothing because it is now unchecked, so there is no
        /// loop.
        /// </summary>
        private void chkBarCdoeOne_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBarCdoeOne.Checked) chkBarCdoeMuch.Checked = false;
        }

        private void chkBarCdoeMuch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBarCdoeMuch.Checked) chkBarCdoeOne.Checked = false;
        }

        private void chkQuantityOne_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQuantityOne.Checked) chkQuantityMuch.Checked = false;
        }

        private void chkQuantityMuch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQuantityMuch.Checked) chkQuantityOne.Checked = false;
        }

        private void chkOrderByLogist_CheckedChanged(object sender, EventArgs e)
        {
            // Sort by logistics, by goods and by basket number exclude one another; unticking a
            // box leaves the others unchanged, so all three may end up unticked.
            if (chkOrderByLogist.Checked)
            {
                chkOrderByGoods.Checked = false;
                chkOrderByFastBasketNo.Checked = false;
            }
        }

        private void chkOrderByGoods_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrderByGoods.Checked)
            {
                chkOrderByLogist.Checked = false;
                chkOrderByFastBasketNo.Checked = false;
            }
        }

        private void chkOrderByFastBasketNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrderByFastBasketNo.Checked)
            {
                chkOrderByGoods.Checked = false;
                chkOrderByLogist.Checked = false;
            }
        }
        #endregion
    }
}
