/*
 * Handles batch actions on the orders selected in the main grid: cancelling invoices, flagging
 * orders for merge checking, colouring grid rows, and changing the logistics company, fulfilment
 * unit or operator remark. Each button handler first commits any pending grid edit and then
 * collects the rows of KS2_RetailOrder whose Selected flag is 1. The shared Update… methods check
 * every selected row, and any single failing row cancels the whole batch before anything is saved.
 * Only after that do they open a dialog and send the new values, together with change-log rows, to
 * the process layer. The merge-check result stored in dsResult and the colour cache _dicViewColor
 * are kept between calls and read by the row-style handler.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using NPOI.HSSF.UserModel;
using PluginManager;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.DataTableEx;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Interfaces;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.ExpressPrint;
using Torvoza.Kingshop.RetailOrder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        #region 取消开票

        /// <summary>
        /// Clears the invoice flag on every selected order. Each order is changed in three places:
        /// the grid row, its database column, and a remark log entry. A single operation log entry
        /// follows the loop.
        /// </summary>
        private void btnCancelOpenInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without the main dataset or the order table there is nothing to select, so the
            // handler exits silently.
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null)
                return;

            // Committing the active editor first makes a checkbox the user has just ticked count
            // in the Selected=1 filter below.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            if (drs.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择要取消开票的订单记录!", "");
                return;
            }

            // Each order is written on its own, so an exception partway through leaves the earlier
            // orders already changed.
            foreach (DataRow row in drs)
            {
                row["IsOpenInvoice"] = 0;
                KS2_Commons.UpdateTableColumnValue("KS2_RetailOrder", "RetailOrderID", row["RetailOrderID"].ToString(), "IsOpenInvoice", "0");
                //添加日志(取消开票)
                KS2_RetailOrderProcess.RetailOrderRemarkLog(row["RetailOrderID"].ToString(), "取消发票打印", GlobalObject.UserID, 0);
            }

            // Written once per button press, not once per order.
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "取消开票", "", "");
            BusinessCommon.ShowMessage("已取消开票!", "");
        }

        #endregion 取消开票

        #region 订单预标记

        /// <summary>
        /// Sends the IDs of the selected orders to the merge check and keeps the returned dataset
        /// in dsResult. The row-style handler reads dsResult to highlight the orders it lists.
        /// </summary>
        private void btnMarkMerger_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null)
            {
                return;
            }
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataTable temptable = new DataTable();
            temptable.Columns.Add("RetailOrderID");
            // An empty selection still builds a table with no rows and still calls the check, so
            // dsResult is replaced in that case too.
            foreach (DataRow row in _DsMain.Tables["KS2_RetailOrder"].Select("Selected=1"))
            {
                temptable.Rows.Add(row["RetailOrderID"]);
            }

            DataSet tempset = new DataSet();
            tempset.Tables.Add(temptable);
            // dsResult is only replaced here. Until the next press, every row-style pass compares
            // against this result.
            dsResult = KS2_RetailOrderProcess.CheckMergeSorting(tempset);
        }

        #endregion 订单预标记

        #region 通过 状态类型和店铺 设置行字体颜色

        /// <summary>
        /// 通过 状态类型和店铺 设置行字体颜色
        /// </summary>
        private void gridView_All_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are grid rows that are not data rows, such as group rows, and they
            // have no DataRow to colour.
            int row = e.RowHandle;
            if (row < 0)
                return;

            Color clor;

            DataRow drView = gridView_All.GetDataRow(row);
            if (drView == null) return;

            #region 设置背景颜色

            // Background colours are chosen in priority order: lack of stock, then the merge-check
            // result, then refund with cancelled free goods, then plain refund, then the operator
            // status. When dsResult is not null, the refund and status branches are never reached,
            // so a row not listed in dsResult keeps the default background.
            if (ConvertService.ConvertToInt(drView["isLackStock"]) == 1)
            {
                clor = ViewColorSet("KSLackOrder");
                e.Appearance.BackColor = clor;
            }
            else if (dsResult != null)
            {
                // Linear scan per row paint. A match sets the merge colour, and repeated matches
                // simply set it again.
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    if (dsResult.Tables[0].Rows[i]["RetailOrderID"].ToString() == drView["RetailOrderID"].ToString())
                    {
                        clor = ViewColorSet("KSCheckMerge");
                        e.Appearance.BackColor = clor;
                    }
                }
            }//退款(商品已退货)并且有已取消赠品标志颜色
            else if (IsCancelFreeGoods && ConvertService.ConvertToBool(drView["IsCancelFreeGoods"]))
            {
                // Applies only when the form-level IsCancelFreeGoods switch is on and the row
                // carries the IsCancelFreeGoods flag.
                clor = ViewColorSet("KSHasRefundFree");
                e.Appearance.BackColor = clor;
            }
            else if (ConvertService.ConvertToBool(drView["ISRefund"]) && (!IsCancelFreeGoods || !ConvertService.ConvertToBool(drView["IsCancelFreeGoods"])))
            {
                // Catches refunded rows that did not get the previous colour, either because the
                // switch is off or because the row has no cancelled-free-goods flag.
                clor = ViewColorSet("KSHasRefund");
                e.Appearance.BackColor = clor;
            }
            else
            {
                // The status value is passed as text, so for example status 3 becomes "3", which
                // ViewColorSet maps to an option name.
                clor = ViewColorSet(ConvertService.ConvertToString(drView["OperatorStatusID"]));
                e.Appearance.BackColor = clor;
            }
            #endregion
            //选中时设置颜色
            if (Convert.ToBoolean(gridView_All.GetRowCellValue(e.RowHandle, "Selected")))
            {
                // A ticked row overrides every background chosen above and also switches the text
                // to white.
                e.Appearance.BackColor = Color.RoyalBlue;
                e.Appearance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Returns the configured colour for a key and caches it in _dicViewColor, so the option
        /// store is asked only once per distinct key.
        /// </summary>
        private Color ViewColorSet(string optionsName)
        {
            if (!_dicViewColor.ContainsKey(optionsName))
            {
                string matchName;
                // Operator status codes 0 to 7 and 9 are prefixed: "3" looks up option
                // "KSOperatorStatus3". Any other key, such as "KSLackOrder", is used as the option
                // name unchanged.
                switch (optionsName)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                    case "9":
                        matchName = string.Format("KSOperatorStatus{0}", optionsName);
                        break;
                    default:
                        matchName = optionsName;
                        break;
                }
                var value = CacheManager.GetOption(matchName);
                // The option value is parsed as an HTML colour string, for example "#FF0000" or a
                // named colour. The cache is keyed by the original key, not by the mapped option
                // name.
                _dicViewColor[optionsName] = ColorTranslator.FromHtml(value);
            }
            return _dicViewColor[optionsName];
        }
        #endregion

        #region 修改物流公司
        /// <summary>
        /// 修改物流公司
        /// </summary>
        private void btnUpdateLgcName_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits pending edits, then passes the selected orders to UpdateLgcName. The grid is
            // refreshed inside that method, so no re-query follows.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

            UpdateLgcName(drs);
        }

        /// <summary>
        /// 修改物流公司（快递公司）
        /// </summary>
        /// <param name="drs"></param>
        private bool UpdateLgcName(DataRow[] drs)
        {
            // Checks the selected orders, asks for a new logistics company in frmSetLogistics,
            // logs the change, and saves it with UpdateSortingExpress. It then writes the new
            // values back into the grid and returns true only when the dialog was confirmed and
            // saved.
            DataSet dsUpdate = new DataSet();
            DataTable dtUpdate = new DataTable();
            dtUpdate.TableName = "KS2_Print";
            dtUpdate.Columns.Add("RetailOrderID");
            dtUpdate.Columns.Add("ExpressNo");
            dtUpdate.Columns.Add("LogisticsID");
            dtUpdate.Columns.Add("LogisticsName");
            dtUpdate.Columns.Add("EExpressType", typeof(int));
            dtUpdate.Columns.Add("EExpressTypeName");
            dtUpdate.Columns.Add("ProductCodeBelongLogisticsID");
            dtUpdate.Columns.Add("LogisticsProductCode");
            dtUpdate.Columns.Add("LogisticsProduct");
            dsUpdate.Tables.Add(dtUpdate);

            // The empty table is built before this check but is never used when nothing is
            // selected.
            if (drs.Length == 0)
            {
                return false;
            }

            #region 记录符合更改的订单
            foreach (DataRow row in drs)
            {

                // One JITX order in the selection rejects the whole batch.
                if (ConvertService.ConvertToBool(row["IsJitx"]))
                {
                    BusinessCommon.ShowMessage("JITX订单不允许修改物流公司！", "");
                    return false;
                }
                // Only unprocessed orders qualify: OperatorStatusID "0" and OrderStatusID "1", "2"
                // or "3". Any other order stops the batch before the dialog opens.
                if (row["OperatorStatusID"].ToString() == "0" && (row["OrderStatusID"].ToString() == "1" || row["OrderStatusID"].ToString() == "2" || row["OrderStatusID"].ToString() == "3"))
                {
                    DataRow dr = dtUpdate.NewRow();
                    // LogisticsName and EExpressTypeName are not copied here. They stay empty
                    // until the dialog's values are filled in.
                    DataTableEx.Row.CopyTo(row, dr, "RetailOrderID", "ExpressNo", "LogisticsID", "EExpressType", "ProductCodeBelongLogisticsID", "LogisticsProductCode", "LogisticsProduct");
                    dtUpdate.Rows.Add(dr);
                }
                else
                {
                    BusinessCommon.ShowMessage("在订单处理界面仅未处理状态订单可以修改物流公司", "");
                    return false;
                }
            }
            #endregion

            if (dsUpdate.Tables[0].Rows.Count > 0)
            {
                using (frmSetLogistics frmLogistics = new frmSetLogistics())
                {
                    DataRow firstRow = dtUpdate.Rows[0];
                    var isSameLogistics = true;
                    if (dtUpdate.Rows.Count > 1)
                    {
                        // The dialog is pre-filled only when all orders share the same logistics
                        // ID, express type and product code. IDs and codes are compared trimmed
                        // and case-insensitively, and the express type as an integer. With mixed
                        // selections the dialog opens with its own defaults.
                        isSameLogistics = dtUpdate.AsEnumerable().All(x =>
                            ConvertService.ConvertToString(x["LogisticsId"]).Trim().Equals(ConvertService.ConvertToString(firstRow["LogisticsId"]).Trim(), StringComparison.OrdinalIgnoreCase) &&
                            ConvertService.ConvertToInt(x["EExpressType"]) == ConvertService.ConvertToInt(firstRow["EExpressType"]) &&
                            ConvertService.ConvertToString(x["LogisticsProductCode"]).Trim().Equals(ConvertService.ConvertToString(firstRow["LogisticsProductCode"]).Trim(), StringComparison.OrdinalIgnoreCase));
                    }
                    if (isSameLogistics)
                    {
                        frmLogistics.lupLogistics.EditValue = ConvertService.ConvertToString(firstRow["LogisticsId"]);
                        frmLogistics.lueEExpressType.EditValue = ConvertService.ConvertToInt(firstRow["EExpressType"]);
                        // The product code is pre-filled only when the dialog's product selector
                        // is editable and the first row has a non-blank code.
                        if (!frmLogistics.sltProductCode.Properties.ReadOnly)
                        {
                            var txt = ConvertService.ConvertToString(firstRow["LogisticsProductCode"]);
                            if (!string.IsNullOrWhiteSpace(txt))
                            {
                                if (!string.IsNullOrWhiteSpace(firstRow["ProductCodeBelongLogisticsID"]?.ToString()))
                                {
                                    // The code is prefixed with the logistics ID that owns it, so
                                    // owner "SF" and code "P1" are shown as "SF/P1".
                                    txt = firstRow["ProductCodeBelongLogisticsID"] + "/" + txt;
                                }
                                frmLogistics.sltProductCode.SetValue(txt);
                            }
                        }
                    }
                    if (frmLogistics.ShowDialog() == DialogResult.OK)
                    {
                        // The log is written before the loop below overwrites LogisticsID, so each
                        // log entry records the order's old logistics ID as OldValue.
                        WriteModifyHistoryLog(dtUpdate, frmLogistics.LogisticsName.ToString().Trim());
                        foreach (DataRow row in dtUpdate.Rows)
                        {
                            // The dialog's LogisticsName value is stored as the ID, and
                            // LogisticsChineseName as the display name.
                            row["LogisticsID"] = frmLogistics.LogisticsName.ToString().Trim();
                            row["LogisticsName"] = frmLogistics.LogisticsChineseName.ToString().Trim();
                            row["EExpressType"] = frmLogistics.EExpressType;
                            row["EExpressTypeName"] = frmLogistics.EExpressTypeName;
                            // When the dialog returns no product code, each order keeps the
                            // product fields copied from its row. LogisticsProduct is built as
                            // code/description.
                            if (!string.IsNullOrWhiteSpace(frmLogistics.ProductCode))
                            {
                                row["LogisticsProductCode"] = frmLogistics.ProductCode;
                                row["ProductCodeBelongLogisticsID"] = frmLogistics.ProductCodeBelongLogisticsID;
                                row["LogisticsProduct"] = frmLogistics.ProductCode + "/" + frmLogistics.ProductDescription;
                            }
                        }

                        // The copy keeps LogisticsName for refreshing the grid. The column is then
                        // removed, so the dataset passed to UpdateSortingExpress no longer carries
                        // it.
                        DataTable dtTemp = dtUpdate.Copy();
                        dtUpdate.Columns.Remove("LogisticsName");
                        KS2_RetailOrderExpressPrint.UpdateSortingExpress(dsUpdate);

                        // Matches grid rows by RetailOrderID and overwrites only the listed
                        // columns, so other grid values stay as loaded.
                        SetGridViewColumnValue(gridView_All, dtTemp, new string[] { "RetailOrderID" },
                                           new string[] { "LogisticsID", "LogisticsName", "EExpressType", "EExpressTypeName", "LogisticsProductCode", "LogisticsProduct" });
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 设置Grid中的值
        /// </summary>
        public void SetGridViewColumnValue(GridView gv, DataTable dt, string[] CogNateCondition, params string[] updateColumns)
        {
            // Writes values from dt into the grid's underlying table. Each row of dt finds its
            // grid rows by equality on the CogNateCondition columns and copies either the listed
            // updateColumns or, when none are given, every column of dt.
            gv.CloseEditor();
            gv.UpdateCurrentRow();

            if (dt == null || gv == null) return;

            // The grid's DataSource is expected to be a DataView. Changes go into its underlying
            // table, and the grid shows them from there.
            DataTable dtView = (gv.DataSource as DataView).Table;
            if (dtView == null) return;

            foreach (DataRow row in dt.Rows)
            {
                // When no condition columns are given, nothing is matched and no row is updated.
                if (CogNateCondition.Count() > 0)
                {
                    //过滤相应的行
                    StringBuilder filter = new StringBuilder();
                    DataRow[] foundRows;
                    foreach (string str in CogNateCondition)
                    {
                        // Single quotes are doubled to fit DataTable.Select syntax. An ID of O'1
                        // becomes RetailOrderID='O''1'.
                        filter.AppendFormat(" {0}='{1}' ", str, ConvertService.ConvertToString(row[str]).Replace("'", "''"));
                        filter.Append("And");
                    }
                    // Drops the trailing "And" left after the last condition. For two keys the
                    // filter reads " A='x' And B='y' ".
                    filter.Remove(filter.Length - 3, 3);
                    foundRows = dtView.Select(filter.ToString());
                    foreach (DataRow foundRow in foundRows)
                    {
                        // Copying all columns requires every column of dt to exist in the grid
                        // table, or the assignment throws.
                        if (updateColumns == null || updateColumns.Length == 0)
                        {
                            foreach (DataColumn dc in dt.Columns)
                            {
                                foundRow[dc.ColumnName] = row[dc.ColumnName];
                            }
                        }
                        else
                        {
                            foreach (string updateColumn in updateColumns)
                            {
                                foundRow[updateColumn] = row[updateColumn];
                            }
                        }
                    }

                }
            }
        }
        #endregion 修改物流公司

        /// <summary>
        /// 写修改记录日志,变更了物流公司需要记录
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="LogisticsID"></param>
        private void WriteModifyHistoryLog(DataTable dtSource, string LogisticsID)
        {
            // Records a logistics change as one KS2_RetailOrderLog row per order. It sends the
            // same three-table shape used by UpdateOperatorRemark to
            // RetailOrderOperatorRemarkUpdate, with the remark and remark-log tables left empty.
            DataSet dsOrderLog = new DataSet();

            //客服备注表
            DataTable dtRemark = new DataTable();
            dtRemark.Columns.Add("RetailOrderID");
            dtRemark.Columns.Add("OperatorRemark");
            dtRemark.TableName = "OperatorRemark";
            dsOrderLog.Tables.Add(dtRemark);

            // Clone copies only the schema, so these log tables start with no rows.
            dsOrderLog.Tables.Add(_DsMain.Tables["KS2_RetailOrderLog"].Clone());
            dsOrderLog.Tables.Add(_DsMain.Tables["KS2_RetailOrderRemarkLog"].Clone());

            foreach (DataRow row in dtSource.Rows)
            {
                DataRow nrow = dsOrderLog.Tables["KS2_RetailOrderLog"].NewRow();
                nrow["AutoID"] = System.Guid.NewGuid().ToString();
                nrow["RetailOrderID"] = row["RetailOrderID"];
                nrow["ItemName"] = "LogisticsID";
                // Must run while the row still holds the old LogisticsID. UpdateLgcName calls this
                // before assigning the new ID.
                nrow["OldValue"] = row["LogisticsID"];
                nrow["Operator"] = GlobalObject.UserID;
                nrow["NewValue"] = LogisticsID;
                nrow["ModifyTime"] = DateTime.Now;
                nrow["Operator"] = GlobalObject.UserID;
                dsOrderLog.Tables["KS2_RetailOrderLog"].Rows.Add(nrow);

            }
            KS2_RetailOrderProcess.RetailOrderOperatorRemarkUpdate(dsOrderLog, GlobalObject.UserID);

        }

        #region 修改配货单位
        /// <summary>
        /// After a successful change, a single order is refreshed on its own with ModifyUpdate. A
        /// batch triggers a full re-query that tries to keep the focused row position.
        /// </summary>
        private void btnUpdateWarehouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

            if (UpdateWarehouse(drs))
            {
                if (drs.Length == 1)
                {
                    ModifyUpdate(true, drs[0]);
                }
                else
                {
                    // The row handle is captured before the re-query, because reloading resets the
                    // focus.
                    int curIndex = gridView_All.FocusedRowHandle;
                    btnQuery_ItemClick(null, null);
                    // Clamps the focus to the last row when the list has shrunk. With handle 10
                    // and 8 rows, the focus moves to handle 7.
                    if (gridView_All.DataRowCount - 1 > curIndex)
                        gridView_All.FocusedRowHandle = curIndex;
                    else
                        gridView_All.FocusedRowHandle = gridView_All.DataRowCount - 1;
                }
            }
        }

        /// <summary>
        /// 修改配货单位
        /// </summary>
        /// <param name="drs"></param>
        private bool UpdateWarehouse(DataRow[] drs)
        {
            // Checks every selected order, lets the user pick a stock in frmSelectStock, and saves
            // the new fulfilment unit with three change-log rows per order. It then recalculates
            // stock shortage for the affected orders. Any failed check returns false before
            // anything is saved.
            bool hasMultiStoreOrder = false;//订单中是否有多门店订单
            bool noMultiStoreOrder = false;//订单中是有没有非多门店订单
            string currentArea_ID = "";//当前区域ID
            if (drs.Length != 0)
            {
                // The first order's shop becomes the reference, and every other order must belong
                // to the same shop.
                var kSCustomer_ID = drs[0]["KSCustomer_ID"].ToString();

                #region 记录符合更改的订单
                DataSet dsUpdate = new DataSet();
                DataTable dtUpdate = new DataTable();
                dtUpdate.Columns.Add("RetailOrderID");
                dtUpdate.Columns.Add("Warehouse_No");
                dtUpdate.Columns.Add("Customer_ID");
                dtUpdate.TableName = "KS2_RetailOrder";
                dsUpdate.Tables.Add(dtUpdate);

                // Cloned log schema that receives one StockId, one StockName and one StockType row
                // per order.
                dsUpdate.Tables.Add(_DsMain.Tables["KS2_RetailOrderLog"].Clone());

                foreach (DataRow row in drs)
                {
                    // The IsJitx column is only read when it exists in the row's table.
                    if (row.Table.Columns.Contains("IsJitx"))
                    {
                        if (ConvertService.ConvertToBool(row["IsJitx"]))
                        {
                            BusinessCommon.ShowMessage("JITX订单不允许修改配货单位!", "");
                            return false;
                        }
                    }

                    // For these four platform IDs, orders of type "2" cannot change fulfilment
                    // unit, which the messages describe as self-pickup orders.
                    if (ConvertService.ConvertToString(row["PlatformID"]) == "20" && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")
                    {
                        BusinessCommon.ShowMessage("有赞平台的自提订单不允许修改配货单位!", "");
                        return false;
                    }
                    if (ConvertService.ConvertToString(row["PlatformID"]) == "18" && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")
                    {
                        BusinessCommon.ShowMessage("微盟平台的自提订单不允许修改配货单位!", "");
                        return false;
                    }
                    if (ConvertService.ConvertToString(row["PlatformID"]) == "37" && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")
                    {
                        BusinessCommon.ShowMessage("驿氪平台的自提订单不允许修改配货单位!", "");
                        return false;
                    }

                    if (ConvertService.ConvertToString(row["PlatformID"]) == "50" && ConvertService.ConvertToString(row["OrderTypeID"]) == "2")
                    {
                        BusinessCommon.ShowMessage("英朗平台的自提订单不允许修改配货单位!", "");
                        return false;
                    }
                    // Orders flagged NoSource are rejected as a whole batch.
                    if (ConvertService.ConvertToBool(row["NoSource"]))
                    {
                        BusinessCommon.ShowMessage("不参与寻源订单不允许修改配货单位!", "");
                        return false;
                    }
                    // An order counts as multi-store when its platform is "18", "20" or "37", its
                    // type is not "2", and it has an OnlineArea_ID.
                    if (new List<string>() { "18", "20", "37" }.Contains(ConvertService.ConvertToString(row["PlatformID"])) && ConvertService.ConvertToString(row["OrderTypeID"]) != "2" && !string.IsNullOrEmpty(ConvertService.ConvertToString(row["OnlineArea_ID"])))
                    {
                        // 订单中有多门店订单
                        hasMultiStoreOrder = true;
                        // 多门店订单不能修改门店配货单位 如果发现多门店订单门店配货单位不一样则提示
                        if (string.IsNullOrEmpty(currentArea_ID))
                        {
                            // The first multi-store order fixes the area, and later multi-store
                            // orders must match it exactly.
                            currentArea_ID = ConvertService.ConvertToString(row["OnlineArea_ID"]);
                        }
                        if (!currentArea_ID.Equals(ConvertService.ConvertToString(row["OnlineArea_ID"])))
                        {
                            BusinessCommon.ShowMessage("批量修改发货单位不能同时包含多个门店的订单!", "");
                            return false;
                        }
                    }
                    else
                    {
                        //订单中 有没有非多门店订单
                        noMultiStoreOrder = true;
                    }
                    // Checked after each row, so mixing multi-store and other orders is rejected
                    // as soon as both kinds have appeared.
                    if (hasMultiStoreOrder && noMultiStoreOrder)
                    {
                        BusinessCommon.ShowMessage("批量修改发货单位不能同时包含多门店订单和非多门店订单!", "");
                        return false;
                    }
                    if (!kSCustomer_ID.Equals(row["KSCustomer_ID"].ToString()))
                    {
                        BusinessCommon.ShowMessage("请选择同一个店铺的订单进行计算!", "");
                        return false;
                    }

                    // The status is read fresh from the database so that changes since the grid
                    // loaded are respected. The grid row's own values are used only when no
                    // database row comes back.
                    DataTable dtStatus = Fgs.Agent.Generic.SelectTableDataByID("KS2_RetailOrder", "OperatorStatusID,OrderStatusID", "RetailOrderID", ConvertService.ConvertToString(row["RetailOrderID"]));
                    if (dtStatus != null && dtStatus.Rows.Count > 0)
                    {
                        if (dtStatus.Rows[0]["OperatorStatusID"].ToString() != "0" || (dtStatus.Rows[0]["OrderStatusID"].ToString() != "1" && dtStatus.Rows[0]["OrderStatusID"].ToString() != "2" && dtStatus.Rows[0]["OrderStatusID"].ToString() != "3"))
                        {
                            BusinessCommon.ShowMessage("在订单处理界面仅未处理状态订单可以修改配货单位", "");
                            return false;
                        }
                    }
                    else
                    {
                        if (row["OperatorStatusID"].ToString() != "0" || (row["OrderStatusID"].ToString() != "1" && row["OrderStatusID"].ToString() != "2" && row["OrderStatusID"].ToString() != "3"))
                        {
                            BusinessCommon.ShowMessage("在订单处理界面仅未处理状态订单可以修改配货单位", "");
                            return false;
                        }
                    }

                    DataRow dr = dtUpdate.NewRow();
                    dr["RetailOrderID"] = row["RetailOrderID"];
                    // A StockType of "2" stores the current stock as Warehouse_No, any other type
                    // as Customer_ID. The dialog result later overwrites both columns.
                    if (row["StockType"].ToString() == "2")
                        dr["Warehouse_No"] = row["ToStockID"];
                    else
                        dr["Customer_ID"] = row["ToStockID"];
                    dtUpdate.Rows.Add(dr);

                    // OldValue is filled now. NewValue is filled only after the dialog returns.
                    DataRow drLog = dsUpdate.Tables["KS2_RetailOrderLog"].NewRow();
                    drLog["AutoID"] = System.Guid.NewGuid().ToString();
                    drLog["RetailOrderID"] = row["RetailOrderID"];
                    drLog["ItemName"] = "StockId";
                    drLog["OldValue"] = row["ToStockID"];
                    drLog["Operator"] = GlobalObject.UserID;
                    dsUpdate.Tables["KS2_RetailOrderLog"].Rows.Add(drLog);

                    DataRow drLog2 = dsUpdate.Tables["KS2_RetailOrderLog"].NewRow();
                    drLog2["AutoID"] = System.Guid.NewGuid().ToString();
                    drLog2["RetailOrderID"] = row["RetailOrderID"];
                    drLog2["ItemName"] = "StockName";
                    drLog2["OldValue"] = row["ToStockName"];
                    drLog2["Operator"] = GlobalObject.UserID;

                    dsUpdate.Tables["KS2_RetailOrderLog"].Rows.Add(drLog2);

                    DataRow drLog3 = dsUpdate.Tables["KS2_RetailOrderLog"].NewRow();
                    drLog3["AutoID"] = System.Guid.NewGuid().ToString();
                    drLog3["RetailOrderID"] = row["RetailOrderID"];
                    drLog3["ItemName"] = "StockType";
                    drLog3["OldValue"] = row["StockType"];
                    drLog3["Operator"] = GlobalObject.UserID;

                    dsUpdate.Tables["KS2_RetailOrderLog"].Rows.Add(drLog3);
                }
                #endregion

                // The batch only reaches this point when every order passed, so dtUpdate holds one
                // row per selected order.
                if (dtUpdate.Rows.Count > 0)
                {
                    using (Torvoza.Kingshop.RetailOrder.frmSelectStock frmStock = new frmSelectStock())
                    {
                        frmStock.dsRetailOrder = dsUpdate;
                        frmStock.KSCustomer_ID = kSCustomer_ID;
                        // The dialog receives the shop, the multi-store flag and the shared area
                        // so it can limit the stocks it offers.
                        frmStock.isMultiStoreOrder = hasMultiStoreOrder;
                        frmStock.OnlineArea_ID = currentArea_ID;
                        if (frmStock.ShowDialog() == DialogResult.OK)
                        {
                            foreach (DataRow row in dtUpdate.Rows)
                            {
                                // The chosen stock goes into one column and the other is cleared,
                                // so an order never keeps both a warehouse and a customer unit.
                                if (frmStock.StockType.ToString() == "2")
                                {
                                    row["Warehouse_No"] = frmStock.StockId.ToString().Trim();
                                    row["Customer_ID"] = "";
                                }
                                else
                                {
                                    row["Customer_ID"] = frmStock.StockId.ToString().Trim();
                                    row["Warehouse_No"] = "";

                                }
                            }
                            foreach (DataRow row in dsUpdate.Tables["KS2_RetailOrderLog"].Rows)
                            {
                                if (row["ItemName"].ToString() == "StockId")
                                    row["NewValue"] = frmStock.StockId.ToString().Trim();

                                if (row["ItemName"].ToString() == "StockName")
                                    row["NewValue"] = frmStock.StockName.ToString().Trim();

                                // A StockType log row whose type did not change is marked
                                // "Deleted". For example, old "2" and new "2" is dropped, while
                                // old "1" and new "2" is logged.
                                if (row["ItemName"].ToString() == "StockType")
                                {
                                    if (row["OldValue"].ToString() == frmStock.StockType.ToString())
                                    {
                                        row["NewValue"] = "Deleted";
                                    }
                                    else
                                        row["NewValue"] = frmStock.StockType.ToString().Trim();
                                }
                            }

                            // Removing the rows inside Select's result array is fine because
                            // Select returns a separate array, not a live view.
                            foreach (DataRow row in dsUpdate.Tables["KS2_RetailOrderLog"].Select(" NewValue = 'Deleted'"))
                            {
                                dsUpdate.Tables["KS2_RetailOrderLog"].Rows.Remove(row);
                            }
                            // Saved before the shortage calculation, so the calculation sees the
                            // new unit.
                            KS2_RetailOrderProcess.UpdateWarehouseNo(dsUpdate, GlobalObject.UserID);

                            #region 修改配货单位后自动计算缺货
                            DataSet dsCalculation = new DataSet();
                            DataTable dtCalculation = new DataTable();
                            dsCalculation.Tables.Add(dtCalculation);
                            dtCalculation.Columns.Add("RetailOrderID");
                            dtCalculation.TableName = "KS2_RetailOrder";

                            // ToTable(true, …) keeps distinct RetailOrderIDs, so each order is
                            // recalculated once.
                            foreach (DataRow row in dsUpdate.Tables["KS2_RetailOrder"].DefaultView.ToTable(true, new string[] { "RetailOrderID" }).Rows)
                            {
                                DataRow dr = dtCalculation.NewRow();
                                dr["RetailOrderID"] = row["RetailOrderID"];
                                dtCalculation.Rows.Add(dr);
                            }
                            KS2_RetailOrderProcess.CalculationStock(dsCalculation);
                            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "计算缺货", "", "");
                            #endregion 修改配货单位后自动计算缺货
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion 修改配货单位

        #region 修改操作备注
        /// <summary>
        /// Re-queries the whole list after a successful remark change so that the new remarks and
        /// statuses show.
        /// </summary>
        private void btnUpdateRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            if (UpdateOperatorRemark(drs))
            {
                btnQuery_ItemClick(null, null);
            }
        }

        /// <summary>
        /// 修改操作备注(客服备注)
        /// </summary>
        /// <param name="drs"></param>
        private bool UpdateOperatorRemark(DataRow[] drs)
        {
            // Checks the selected orders, asks for one operator remark in frmSetRemark, applies it
            // to every order, and saves it with an order-log row and a remark-log row per order.
            // Returns true only after a confirmed save.
            DataSet dsOrderLog = new DataSet();

            //客服备注表
            DataTable dtRemark = new DataTable();
            dtRemark.Columns.Add("RetailOrderID");
            dtRemark.Columns.Add("OperatorRemark");
            dtRemark.TableName = "OperatorRemark";
            dsOrderLog.Tables.Add(dtRemark);

            dsOrderLog.Tables.Add(_DsMain.Tables["KS2_RetailOrderLog"].Clone());
            dsOrderLog.Tables.Add(_DsMain.Tables["KS2_RetailOrderRemarkLog"].Clone());

            // The per-shop permission is cached, so the option is read once per distinct trimmed
            // KSCustomer_ID.
            Dictionary<string, bool> canSetCustomerService = new Dictionary<string, bool>();

            if (drs.Length != 0)
            {
                foreach (DataRow row in drs)
                {
                    string customer_id = ConvertService.ConvertToString(row["KSCustomer_ID"]).Trim();
                    if (!canSetCustomerService.ContainsKey(customer_id))
                    {
                        canSetCustomerService.Add(customer_id, ConvertService.ConvertToBool(KS2_OptionsProcess.GetOptionsData(customer_id, "KS2_ProcessedOrderCanUpdateOperatorRemark")));
                    }
                    //是否允许设置客服备注
                    if (canSetCustomerService[customer_id] || (row["OperatorStatusID"].ToString() == "0" && (row["OrderStatusID"].ToString() == "1" || row["OrderStatusID"].ToString() == "2" || row["OrderStatusID"].ToString() == "3")))
                    {
                        DataRow dr = dtRemark.NewRow();
                        dr["RetailOrderID"] = row["RetailOrderID"];
                        dr["OperatorRemark"] = row["OperatorRemark"];
                        dtRemark.Rows.Add(dr);


                        // OldValue keeps the remark from before the change. NewValue is filled
                        // after the dialog.
                        DataRow drOrderLog = dsOrderLog.Tables["KS2_RetailOrderLog"].NewRow();
                        drOrderLog["AutoID"] = System.Guid.NewGuid().ToString();
                        drOrderLog["RetailOrderID"] = row["RetailOrderID"];
                        drOrderLog["ItemName"] = "OperatorRemark";
                        drOrderLog["OldValue"] = row["OperatorRemark"];
                        drOrderLog["Operator"] = GlobalObject.UserID;
                        dsOrderLog.Tables["KS2_RetailOrderLog"].Rows.Add(drOrderLog);

                        DataRow drOrderRemarkLog = dsOrderLog.Tables["KS2_RetailOrderRemarkLog"].NewRow();
                        drOrderRemarkLog["AutoID"] = System.Guid.NewGuid().ToString();
                        drOrderRemarkLog["RetailOrderID"] = row["RetailOrderID"];
                        drOrderRemarkLog["Operator"] = GlobalObject.UserID;
                        drOrderRemarkLog["RelationRetailOrderID"] = row["RetailOrderID"];
                        dsOrderLog.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(drOrderRemarkLog);
                    }
                    else
                    {
                        // One order that does not qualify cancels the whole batch before the
                        // dialog opens.
                        BusinessCommon.ShowMessage("在订单处理界面仅未处理状态订单可以修改客服备注", "");
                        return false;
                    }
                }
            }
            if (dtRemark.Rows.Count > 0)
            {
                string operatorRemark = string.Empty;
                // Only a single selection pre-fills the existing remark. A batch starts with an
                // empty remark.
                if (drs.Length == 1)
                {//当只选中一行是显示已有备注
                    operatorRemark = ConvertService.ConvertToString(drs[0]["OperatorRemark"]).Trim();
                }
                using (frmSetRemark frmRemark = new frmSetRemark() {OperatorRemark = operatorRemark})
                {
                    if (frmRemark.ShowDialog() == DialogResult.OK)
                    {
                        // Every order gets the same trimmed remark, replacing what it had before.
                        foreach (DataRow row in dtRemark.Rows)
                        {
                            row["OperatorRemark"] = frmRemark.OperatorRemark.ToString().Trim();
                        }
                        foreach (DataRow row in dsOrderLog.Tables["KS2_RetailOrderLog"].Rows)
                        {
                            row["NewValue"] = frmRemark.OperatorRemark.ToString().Trim();
                        }
                        foreach (DataRow row in dsOrderLog.Tables["KS2_RetailOrderRemarkLog"].Rows)
                        {
                            // The remark-log rows carry a fixed description instead of the remark
                            // text itself.
                            row["Remark"] = "修改客服备注";
                        }
                        KS2_RetailOrderProcess.RetailOrderOperatorRemarkUpdate(dsOrderLog, GlobalObject.UserID);

                        return true;
                    }
                }
            }
            return false;
        }

        #endregion 修改操作备注

    }
}
