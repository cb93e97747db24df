/*
 * Allocates available stock to order lines, size by size, in two grid layouts. In the vertical
 * layout each detail row carries size columns S1..Sn. In the horizontal layout each row is one
 * size and each order is a column. Sorting and SortingHorz fill one detail row either with the
 * smaller of the owed and usable quantities or, when chkSortingByOrderScale is checked, with a
 * share proportional to how much of the source owed quantity is still open, capped by source stock
 * less what other rows already hold; both scale the result by seRate.Value and write back the
 * reduced usable stock. The two CellValueChanged handlers react to manual edits: they commit the
 * row, save the occupied total through OccupyStock and refresh owed quantities, and the horizontal
 * one calls UpdateAmountHorz to recompute the customer's credit figures. State is shared through
 * the grids' DataTables, _DsOtherInfo and _dtOriginalOtherInfo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Json;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid.Views.Base;
namespace Torvoza.Eip
{
    public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Fills the size columns of one vertical detail row in place, together with its matching
        /// owed row and usable-stock rows. dtOtherInfo holds rows keyed by goods, color, length,
        /// customer, order and ItemKey, with S1..Sn columns. dtDetail holds every detail row, so
        /// the proportional branch can see what sibling rows have already taken.
        /// </summary>
        private void Sorting(DataRow drDetail, DataTable dtOtherInfo, DataTable dtDetail)
        {
            string goodsNo = drDetail["Goods_No"].ConvertToString().Trim();
            string   customerID = drDetail["Customer_ID"].ConvertToString().Trim(); string  orderID = drDetail["OrderID"].ConvertToString().Trim(); string colorID = drDetail["ColorID"].ConvertToString().Trim();
            string goodsLong = drDetail["Long"].ConvertToString().Trim();

            // The owed row for exactly this customer and order. Only the first match is used, and
            // if it is null every size gets 0 below.
            var dataRows = dtOtherInfo.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim().Equals(goodsNo, StringComparison.OrdinalIgnoreCase)
                 && r["ColorID"].ConvertToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase)
                 && r["Long"].ConvertToString().Trim().Equals(goodsLong, StringComparison.OrdinalIgnoreCase)
                 && r["Customer_ID"].ConvertToString().Trim().Equals(customerID, StringComparison.OrdinalIgnoreCase)
                    && r["OrderID"].ConvertToString().Trim().Equals(orderID, StringComparison.OrdinalIgnoreCase)
                    && r["ItemKey"].ConvertToString().Trim().Equals("OrderOweDetail", StringComparison.OrdinalIgnoreCase)).ToArray<DataRow>();
            DataRow drOrderOweDetail = dataRows.FirstOrDefault<DataRow>();

            // The usable-stock row for the same customer and order; it supplies the starting
            // usable quantity for each size.
            var dataRows1 = dtOtherInfo.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim().Equals(goodsNo, StringComparison.OrdinalIgnoreCase)
                 && r["ColorID"].ConvertToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase)
                 && r["Long"].ConvertToString().Trim().Equals(goodsLong, StringComparison.OrdinalIgnoreCase)
                 && r["Customer_ID"].ConvertToString().Trim().Equals(customerID, StringComparison.OrdinalIgnoreCase)
                    && r["OrderID"].ConvertToString().Trim().Equals(orderID, StringComparison.OrdinalIgnoreCase)
               && r["ItemKey"].ConvertToString().Trim().Equals("UsableStock", StringComparison.OrdinalIgnoreCase)).ToArray<DataRow>();
            DataRow drUsableStock = dataRows1.FirstOrDefault<DataRow>();

            // All usable-stock rows for this goods, color and length, whatever their customer or
            // order. Each one is overwritten with the new remaining stock, so every order sees the
            // same figure.
            var dataRows2 = dtOtherInfo.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim().Equals(goodsNo, StringComparison.OrdinalIgnoreCase)
                 && r["ColorID"].ConvertToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase)
                 && r["Long"].ConvertToString().Trim().Equals(goodsLong, StringComparison.OrdinalIgnoreCase)
                 && r["ItemKey"].ConvertToString().Trim().Equals("UsableStock", StringComparison.OrdinalIgnoreCase)).ToArray<DataRow>();
            DataRow[] drws = dataRows2;


            // Every detail row of the same goods, color and length, including drDetail itself,
            // used to total what has already been assigned per size.
            var dataRows3 = dtDetail.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim().Equals(goodsNo, StringComparison.OrdinalIgnoreCase)
                 && r["ColorID"].ConvertToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase)
                 && r["Long"].ConvertToString().Trim().Equals(goodsLong, StringComparison.OrdinalIgnoreCase)).ToArray<DataRow>();
            DataRow[] drsArray = dataRows3;

            // Sizes are numbered from 1, so columns S1 through S{MaxSizeCount} are visited.
            int size = CacheManager.MaxSizeCount;
            if (!chkSortingByOrderScale.Checked)//不按比例
            {

                for (int i = 1; i <= size; i++)
                {
                    string columnName = "S" + i.ToString();
                    // A size gets an assignment only when both lookup rows exist and the size is
                    // not cancelled for this row; otherwise it is forced to 0.
                    if (drOrderOweDetail != null
                        && drUsableStock != null
                        && !BusinessCommon.IsCancelSizeColBySizeHorizontal(columnName, drDetail, _DtGoodsSizeCancel))//横序列生成
                    {
                        int tocol = drOrderOweDetail[columnName].ConvertToInt();
                        int temp = drUsableStock[columnName].ConvertToInt();
                        int tempVertical = drDetail[columnName].ConvertToInt();
                        // Adds back this row's current assignment, so a rerun starts from the
                        // stock that was available before this row took anything.
                        temp = temp + tempVertical;
                        // Takes the smaller of owed and available. Example: owed 5, usable 3 and
                        // already assigned 1 give temp 4 and qty 4.
                        int qty = temp - tocol >= 0 ? tocol : temp;//判断可用库存是否大于本次其欠数量
                        // When qty is 0 or less, the current assignment is left unchanged rather
                        // than cleared.
                        if (qty > 0)
                        {
                            //使用库存 - 先计算配货数量
                            drDetail[columnName] = Math.Ceiling(qty * seRate.Value);
                            // Remaining stock is temp minus the rounded assignment. Continuing the
                            // example with seRate 1, every usable-stock row becomes 0 and the owed
                            // row drops from 5 to 1; with seRate 0.5 the row would get 2 instead.
                            foreach (DataRow dr in drws)//再计算可用库存
                            {
                                dr[columnName] = temp - drDetail[columnName].ConvertToInt();
                            }

                            //订单欠数量 - 计算订单欠数量
                            drOrderOweDetail[columnName] = drOrderOweDetail[columnName].ConvertToInt() - drDetail[columnName].ConvertToInt();
                        }
                    }
                    else
                        drDetail[columnName] = 0;
                }
            }
            else//按比例
            {
                //读取源可用库存
                var dataRows6 = _DsOtherInfo.Tables["WarehouseUseSotck"].AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim().Equals(goodsNo, StringComparison.OrdinalIgnoreCase)
                 && r["ColorID"].ConvertToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase)
                 && r["Long"].ConvertToString().Trim().Equals(goodsLong, StringComparison.OrdinalIgnoreCase)).ToArray<DataRow>();
                // Source usable stock from _DsOtherInfo, matched only by goods, color and length;
                // it is the reference figure the proportional share is computed from.
                DataRow drWarehouseUseSotck = dataRows6.FirstOrDefault<DataRow>();

                //读取订单欠数量
                var dataRows7 = _DsOtherInfo.Tables["OrderOweDetail"].AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim().Equals(goodsNo, StringComparison.OrdinalIgnoreCase)
                 && r["ColorID"].ConvertToString().Trim().Equals(colorID, StringComparison.OrdinalIgnoreCase)
                 && r["Long"].ConvertToString().Trim().Equals(goodsLong, StringComparison.OrdinalIgnoreCase)).ToArray<DataRow>();
                // A missing source owed row, like a missing source stock row, reads as 0 for every
                // size below.
                DataRow drOrderOweDetailRaw = dataRows7.FirstOrDefault<DataRow>();


                for (int i = 1; i <= size; i++)
                {
                    string columnName = "S" + i.ToString();
                    if (drOrderOweDetail != null
                        && drUsableStock != null
                        && !BusinessCommon.IsCancelSizeColBySizeHorizontal(columnName, drDetail, _DtGoodsSizeCancel))//横序列生成
                    {
                        int UsableStockQuantity = drUsableStock[columnName].ConvertToInt();//可用库存
                        int OrderOweDetailQuantity = drOrderOweDetail[columnName].ConvertToInt();//订单欠数量
                        int Quantity = drDetail[columnName].ConvertToInt();
                        // As in the other branch, this row's current assignment is added back to
                        // the usable stock.
                        UsableStockQuantity = UsableStockQuantity + Quantity;

                        //总共交配货数量
                        int totalAssignQuantity = 0;
                        // Sums the size over all sibling detail rows; subtracting this row's own
                        // quantity then leaves what the other rows already hold.
                        foreach (DataRow dr in drsArray)
                        {
                            totalAssignQuantity += dr[columnName].ConvertToInt();
                        }
                        totalAssignQuantity = totalAssignQuantity - Quantity;

                        //OrderOweDetailQuantity订单欠数量 / 原始订单欠数量 = 配货比例

                        decimal rate = (decimal)1.00;
                        // An owed quantity of 0 or less assigns nothing.
                        if (OrderOweDetailQuantity > 0)
                        {
                            int rawUsableStockQuantity = drWarehouseUseSotck?[columnName].ConvertToInt() ?? 0;//原始可用库存
                            int rawOrderOweDetailQuantity = drOrderOweDetailRaw?[columnName].ConvertToInt() ?? 0;//原始订单欠数量
                            // When source stock covers the whole source owed quantity, the row
                            // simply gets its full remaining owed quantity. Only a shortage is
                            // shared out proportionally.
                            if (rawUsableStockQuantity < rawOrderOweDetailQuantity)//原始库存小于原始订单欠数量时才参与到配货
                            {
                                // rate is the fraction of the source owed quantity that is still
                                // open.
                                rate = OrderOweDetailQuantity * 1.00M / rawOrderOweDetailQuantity;

                                // Example: owed 6 out of a source 12, with source stock 8 and
                                // seRate 1, gives rate 0.5 and qty 4. The product is rounded half
                                // away from zero before it is scaled and then rounded up.
                                int qty = (int)Math.Ceiling(Math.Round(rawUsableStockQuantity * rate, MidpointRounding.AwayFromZero) * seRate.Value);

                                // With no usable stock left the row gets nothing, even when the
                                // proportional share is positive.
                                if (UsableStockQuantity <= 0)
                                {
                                    drDetail[columnName] = 0;
                                }
                                else if (qty + totalAssignQuantity <= rawUsableStockQuantity)
                                {
                                    // Continuing the example, 4 is kept when other rows hold 3 or
                                    // less. If they hold 6, then 4 + 6 exceeds 8 and the row gets
                                    // the leftover 2.
                                    drDetail[columnName] = qty;
                                }
                                else
                                {

                                    // The leftover is clamped at 0 when other rows already hold
                                    // more than the source stock.
                                    if (rawUsableStockQuantity - totalAssignQuantity < 0)
                                    {
                                        drDetail[columnName] = 0;
                                    }
                                    else
                                    {
                                        drDetail[columnName] = (rawUsableStockQuantity - totalAssignQuantity);
                                    }
                                }

                            }

                            else
                                drDetail[columnName] = OrderOweDetailQuantity;
                        }
                        else
                            drDetail[columnName] = 0;

                        //订单欠数量 - 计算订单欠数量
                        drOrderOweDetail[columnName] = drOrderOweDetail[columnName].ConvertToInt() - drDetail[columnName].ConvertToInt();

                        // Unlike the non-proportional branch, the owed row above and the
                        // usable-stock rows here are rewritten for every handled size, even when
                        // the assignment is 0.
                        foreach (DataRow dr in drws)//再计算可用库存
                            dr[columnName] = UsableStockQuantity - drDetail[columnName].ConvertToInt();
                    }
                    else
                        drDetail[columnName] = 0;
                }
            }
        }

        /// <summary>
        /// Fills one order column of a horizontal detail row. Here each row is one size, and each
        /// order is a column named by orderID. The row's UsableStockQuantity column holds the
        /// remaining stock and is rewritten after assignment. Deleted rows are skipped because
        /// their current values cannot be read.
        /// </summary>
        private void SortingHorz(DataRow drDetail, string orderID)
        {
            if (drDetail.RowState == DataRowState.Deleted)
                return;

            string goodsNo = drDetail["Goods_No"].ConvertToString();
            string colorID = drDetail["ColorID"].ConvertToString();
            string goodsLong = drDetail["Long"].ConvertToString();
            string goodsSize = drDetail["Size"].ConvertToString();


            // Adding back this order's current assignment, as Sorting does, makes a rerun start
            // from the stock that existed before this order took its share.
            int usableStockQuantity = drDetail["UsableStockQuantity"].ConvertToInt();
            usableStockQuantity += drDetail[orderID].ConvertToInt();//计算当前分配到订单数列头数，重新写入可用库存信息

            DataTable dtOtherInfo = (DataTable)dgOtherInfoHorz.DataSource;
            // The owed row is found by goods, color, length and size in the horizontal other-info
            // grid; its orderID column holds what this order still owes.
            string filter = String.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'OrderOweDetail'", goodsNo, colorID, goodsLong, goodsSize);
            DataRow drOrderOweDetail = GenericCommon.GetDataRowByDataTableSelect(dtOtherInfo, filter);

            //物理可用库存 等于 可用库存 加 横排配货数量
            if (drOrderOweDetail != null && !BusinessCommon.IsCancelSizeColBySizeVertical(drDetail, _DtGoodsSizeCancel))
            {
                // Reached only when an owed row exists and the size is not cancelled. Otherwise
                // the final else sets the assignment to 0 and leaves UsableStockQuantity as it is.
                int qty = drOrderOweDetail[orderID].ConvertToInt();
                if (!chkSortingByOrderScale.Checked)
                {
                    // Same minimum rule as Sorting: usable 3 and owed 5 give 3. Only the detail
                    // row changes here; the owed row is not reduced.
                    int dqty = usableStockQuantity - qty >= 0 ? qty : usableStockQuantity;//判断可用库存是否大于本次其欠数量
                    if (dqty > 0)
                    {
                        //计算配货数量
                        drDetail[orderID] = Math.Ceiling(dqty * seRate.Value);
                        //计算可用库存
                        drDetail["UsableStockQuantity"] = usableStockQuantity - drDetail[orderID].ConvertToInt();
                    }
                }
                else
                {
                    decimal rate = (decimal)1.00;
                    if (qty > 0)
                    {
                        // The filter is rebuilt without ItemKey, so it matches both the source
                        // tables in _DsOtherInfo and all detail rows of this size.
                        filter = String.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", goodsNo, colorID, goodsLong, goodsSize);
                        //总共交配货数量
                        DataTable dtDetail = (DataTable)dgDetailHorz.DataSource;
                        DataRow[] drs = dtDetail.Select(filter);
                        int totalAssignQuantity = 0;
                        foreach (DataRow dr in drs)
                        {
                            totalAssignQuantity += dr[orderID].ConvertToInt();
                        }
                        // Subtracting this row leaves what the other rows of the same size already
                        // hold for this order.
                        totalAssignQuantity = totalAssignQuantity - drDetail[orderID].ConvertToInt();


                        //订单欠数量 / 原始订单欠数量 = 配货比例
                        DataRow dr1 = GenericCommon.GetDataRowByDataTableSelect(_DsOtherInfo.Tables["WarehouseUseSotck"], filter);
                        DataRow dr2 = GenericCommon.GetDataRowByDataTableSelect(_DsOtherInfo.Tables["OrderOweDetail"], filter);
                        // The source owed quantity comes from the Quantity column and the source
                        // stock from UsableStockQuantity; a missing row counts as 0.
                        int doQty = dr2?["Quantity"].ConvertToInt() ?? 0;//订单欠数量

                        int quantity = dr1?["UsableStockQuantity"].ConvertToInt() ?? 0; //源可用数量

                        // Same shortage test and proportional share as in Sorting. Example: qty 6,
                        // doQty 12, quantity 8 and seRate 1 give a share of 4, cut down to
                        // whatever stock the other rows leave.
                        if (quantity < doQty)
                        {
                            rate = qty * 1.00M / doQty;

                            int doqty = (int)Math.Ceiling(Math.Round(quantity * rate, MidpointRounding.AwayFromZero) * seRate.Value);

                            if (usableStockQuantity <= 0)
                            {
                                drDetail[orderID] = 0;
                            }
                            else if (doqty + totalAssignQuantity <= quantity)
                            {
                                drDetail[orderID] = doqty;
                            }
                            else
                            {

                                if (quantity - totalAssignQuantity < 0)
                                {
                                    drDetail[orderID] = 0;
                                }
                                else
                                {
                                    drDetail[orderID] = (quantity - totalAssignQuantity);
                                }
                            }

                        }
                        else
                            drDetail[orderID] = qty;


                    }
                    else
                        drDetail[orderID] = 0;


                    // In the proportional branch the remaining stock is written even when the
                    // assignment is 0.
                    drDetail["UsableStockQuantity"] = usableStockQuantity - drDetail[orderID].ConvertToInt();

                }
            }
            else
                drDetail[orderID] = 0;
        }

        /// <summary>
        /// Runs after a size cell is edited in the vertical grid. The filter and owed refresh read
        /// the focused row, while the occupancy save reads the row at e.RowHandle, so they agree
        /// only while the edited row is focused.
        /// </summary>
        private void gvDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Commits the edit to the bound DataRow first, so the Compute sum below includes the
            // new value.
            gvDetail.UpdateCurrentRow();

            UpdateCrecitSortingData();

            //Detail
            string filter = String.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}'",
                gvDetail.GetFocusedRowCellValue("Goods_No"),
                gvDetail.GetFocusedRowCellValue("ColorID"),
                gvDetail.GetFocusedRowCellValue("Long")
                );

            //orderdetail
            DataTable dtDetail = (DataTable)dgDetail.DataSource;
            // Total of the edited size column across all detail rows of the same goods, color and
            // length. This total, not the single cell, is what gets saved as occupied stock.
            int totalAmount = dtDetail.Compute(String.Format("SUM({0})", this.gvDetail.FocusedColumn.FieldName), filter).ConvertToInt();

            string goods_no = this.gvDetail.GetFocusedRowCellValue("Goods_No").ConvertToString().Trim();
            string colorID = this.gvDetail.GetFocusedRowCellValue("ColorID").ConvertToString().Trim();
            string longs = this.gvDetail.GetFocusedRowCellValue("Long").ConvertToString().Trim();
            string sOrderID = this.gvDetail.GetFocusedRowCellValue("OrderID").ConvertToString().Trim();

            String ordeid = gvDetail.FocusedColumn.FieldName;
            // The edited column's field name is passed as the size key for the occupancy record.
            OccupyStock.SaveSortingOccupyByFieldName(GetCurrentID(), sltWarehouse.Value, "",
                this.gvDetail.GetRowCellValue(e.RowHandle, "Goods_No").ToString().ConvertToString(),
                this.gvDetail.GetRowCellValue(e.RowHandle, "ColorID").ConvertToString(),
                    this.gvDetail.GetRowCellValue(e.RowHandle, "Long").ConvertToString(),
                    e.Column.FieldName, totalAmount, GlobalObject.UserID
                );

            DataRow[] paras = null;
            DataRow[] drOrderOweDetail = null;
            // Original owed rows from the _dtOriginalOtherInfo snapshot. Unlike Sorting, matching
            // here is case-sensitive after trimming.
            var dataRows = _dtOriginalOtherInfo.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim() == goods_no
                      && r["ColorID"].ConvertToString().Trim() == colorID
                      && r["Long"].ConvertToString().Trim() == longs && r["OrderID"].ConvertToString().Trim() == sOrderID
                   && r["ItemKey"].ConvertToString().Trim() == "OrderOweDetail").ToArray<DataRow>();
            paras = dataRows;


            var dataRows2 = ((DataTable)dgOtherInfo.DataSource).AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim() == goods_no
               && r["ColorID"].ConvertToString().Trim() == colorID
               && r["Long"].ConvertToString().Trim() == longs && r["OrderID"].ConvertToString().Trim() == sOrderID
            && r["ItemKey"].ConvertToString().Trim() == "OrderOweDetail").ToArray<DataRow>();
            drOrderOweDetail = dataRows2;
            // Each current owed row is reset to its original owed quantity minus the new cell
            // value, so repeated edits don't accumulate; original 10 and a new value of 4 give 6.
            // Rows are paired by position, so both lookups must return corresponding rows in the
            // same order.
            for (int i = 0; i < drOrderOweDetail.Length; i++)
                drOrderOweDetail[i][ordeid] = paras[i][ordeid].ToString().ConvertToInt() - this.gvDetail.GetRowCellValue(e.RowHandle, ordeid).ToString().ConvertToInt();
        }

        /// <summary>
        /// Handles edits to an order column of the horizontal grid; edits to other columns are
        /// ignored.
        /// </summary>
        private void gvDetailHorz_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (IsCustomerColumn(e.Column))
            {

                gvDetailHorz.UpdateCurrentRow();
                // Recomputes the customer's credit figures for the edited order before the owed
                // total is refreshed.
                UpdateAmountHorz(e.Column.FieldName);
                //订单欠数量表
                string filter = String.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'OrderOweDetail'",
                    gvDetailHorz.GetFocusedRowCellValue("Goods_No"),
                    gvDetailHorz.GetFocusedRowCellValue("ColorID"),
                    gvDetailHorz.GetFocusedRowCellValue("Long"),
                    gvDetailHorz.GetFocusedRowCellValue("Size")
                    );

                DataTable dtOtherInfo = (DataTable)dgOtherInfoHorz.DataSource;
                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtOtherInfo, filter);
                // The remaining owed quantity is the row's total owed ('合计') minus the summed
                // assignment; a size with no owed row counts as owing nothing.
                int val = (dr?["合计"].ConvertToInt() ?? 0) - gvDetailHorz.GetFocusedRowCellValue("SumAssignQuantity").ConvertToInt();

                gvDetailHorz.SetRowCellValue(gvDetailHorz.FocusedRowHandle, "SUMOrderOweDetail", val);

                // Saves the row's SumAssignQuantity as occupied stock, keyed by the value in the
                // row's own FieldName column rather than by the edited column.
                OccupyStock.SaveSortingOccupyByFieldName(GetCurrentID(), sltWarehouse.Value, "",
                   this.gvDetailHorz.GetRowCellValue(e.RowHandle, "Goods_No").ToString().ConvertToString(),
                  this.gvDetailHorz.GetRowCellValue(e.RowHandle, "ColorID").ConvertToString(),
                  this.gvDetailHorz.GetRowCellValue(e.RowHandle, "Long").ConvertToString(),
                  this.gvDetailHorz.GetRowCellValue(e.RowHandle, "FieldName").ConvertToString(),
                   gvDetailHorz.GetRowCellValue(e.RowHandle, "SumAssignQuantity").ConvertToInt(), GlobalObject.UserID);
            }
        }

        /// <summary>
        /// Recalculates amount and quantity for one order over every horizontal detail row and
        /// writes the results into the customer credit grid. Each row's quantity is priced from the
        /// BalancePrice row of its size, using the same orderID column. A size without a price row
        /// counts at price 0.
        /// </summary>
        private void UpdateAmountHorz(string orderID)
        {
            // Despite the variable name, this is the detail table. It must belong to a DataSet,
            // because OrderCustomer is read from the same set below.
            DataTable dtOtherInfo = (DataTable)dgDetailHorz.DataSource;
            decimal money = 0;
            int qty = 0;
            DataRow dr = null;
            foreach (DataRow drow in dtOtherInfo.Rows)
            {
                if (drow.RowState == DataRowState.Deleted)
                    continue;

                //调价表
                string filter = String.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'BalancePrice'",
                    drow["Goods_No"],
                    drow["ColorID"],
                    drow["Long"],
                    drow["Size"]
                    );

                decimal price = 0;
                DataTable dtOtherInfo2 = (DataTable)dgOtherInfoHorz.DataSource;
                DataRow dr2 = GenericCommon.GetDataRowByDataTableSelect(dtOtherInfo2, filter);
                if (dr2 != null)
                    price = dr2[orderID].ConvertToDecimal();

                int qty1 = drow[orderID].ConvertToInt();
                money += (price * qty1);
                qty += qty1;
            }


            string customerID = "";
            // The customer is found through the order. Every credit row below is then looked up by
            // ItemName and this customer; a missing row is left alone, or read as 0.
            DataRow drCustomer = GenericCommon.GetDataRowByDataTableSelect(dtOtherInfo.DataSet.Tables["OrderCustomer"], "OrderID = '" + orderID + "'");
            if (drCustomer != null)
            {
                customerID = drCustomer["Customer_ID"].ConvertToString();
            }

            //更新该配货该订单的应收金额
            dr = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, String.Format("ItemName = '本次配货' AND Customer_ID = '{0}'", customerID));
            if (dr != null)
            {
                dr["ItemValue"] = money;
            }
            //更新该配货该订单的数量
            dr = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, String.Format("ItemName = '配货数量' AND Customer_ID = '{0}'", customerID));
            if (dr != null)
            {
                dr["ItemValue"] = qty;
            }


            decimal Rate = 0;
            dr = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, String.Format("ItemName = '出货订金代付比例' AND Customer_ID = '{0}'", customerID));
            if (dr != null)
            {
                Rate = dr["ItemValue"].ConvertToDecimal();
            }
            //更新订金代付            
            decimal yijin = money * Rate;
            dr = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, String.Format("ItemName = '订金代付' AND Customer_ID = '{0}'", customerID));
            if (dr != null)
            {
                dr["ItemValue"] = yijin;
            }

            //更新可用信用
            decimal val = 0;
            decimal xinyong = 0;
            dr = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, String.Format("ItemName = '累计应收' AND Customer_ID = '{0}'", customerID));
            if (dr != null)
                val = dr["ItemValue"].ConvertToDecimal();

            dr = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, String.Format("ItemName = '信用额度' AND Customer_ID = '{0}'", customerID));
            if (dr != null)
                xinyong = dr["ItemValue"].ConvertToDecimal();


            // '可用信用' is the '信用额度' limit less the '累计应收' receivables and this allocation's amount,
            // plus the deposit. Example: limit 10000, receivables 3000, amount 2000 and rate 0.3
            // give 10000 - 3000 - 2000 + 600 = 5600.
            dr = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, String.Format("ItemName = '可用信用' AND Customer_ID = '{0}'", customerID));
            if (dr != null)
            {
                dr["ItemValue"] = xinyong - val - money + yijin;
            }
        }
    }
}
