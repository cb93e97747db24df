/*
 * Static helpers for editing a bill: they set the captions and visibility of size columns in a
 * grid, prune empty detail rows, fill wholesale prices, find duplicate rows and build
 * stock-shortfall tables. A bill has goods lines (dsBill.Tables[1] or dtGoodsDetail) and size
 * lines (dsBill.Tables[2] or dtSizeDetail). The two are joined by the column named in
 * goodsDetailIDField, and each size line holds quantities in columns S1..S{sizeCount}. Each stock
 * check works the same way. It builds a result table with quantity, stock and difference columns
 * per size plus expression totals. It then walks the live size lines, finds each line's goods
 * number through the goods lines, matches a stock row by goods number, ColorID and Long, and adds
 * a result row for each line that falls short.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>地方的公共方法类</summary>
    public partial class BusinessCommon
    {
        /// <summary>设置GridView的字段标题（用于单据中的尺码字段）</summary>
        /// <param name="gridView">GridView</param>
        /// <param name="sizeList">尺码列表</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="invisibleNoUserSize">是否隐藏无数据的尺数</param>
        /// <param name="bestFitColumn">是否自适应宽度</param>
        public static void SetGridViewSizeFieldCaption(GridView gridView, string[] sizeList, int sizeCount, bool invisibleNoUserSize, bool bestFitColumn)
        {
            // Holds the VisibleIndex of the size-1 column once that column is shown, and later
            // visible columns are placed relative to it. It stays 0 when the size-1 column is
            // missing or hidden.
            int fisrtVisIbleIndex = 0;
            for (int i = 0; i < sizeCount; ++i)
            {
                // Size columns are numbered from 1, so loop index 0 maps to "s1". The lowercase
                // name is tried first and the uppercase name second.
                GridColumn gridColumn = gridView.Columns.ColumnByFieldName("s" + (i + 1));
                //如果为空，尝试用S来检索字段(因为某些单据以S来作为尺码列名称)
                if (gridColumn == null)
                {
                    gridColumn = gridView.Columns.ColumnByFieldName("S" + (i + 1));
                }
                // A column found under neither name is skipped without error, so sizeCount may be
                // larger than the number of size columns in the grid.
                if (gridColumn != null)
                {
                    //是否显示尺码
                    bool visible = true;
                    //是否有尺码数据
                    if (i < sizeList.Length)
                    {
                        // The caption comes straight from sizeList. A caption that is blank after
                        // trimming hides the column only when invisibleNoUserSize is set;
                        // otherwise the column stays shown with a blank header.
                        gridColumn.Caption = sizeList[i];
                        //当尺码数据为空时,判断是否显示此数据行
                        if (string.IsNullOrEmpty(gridColumn.Caption.Trim()))
                        {
                            if (invisibleNoUserSize)
                            {
                                visible = false;
                            }
                            else
                            {
                                visible = true;
                            }
                        }
                    }
                    else
                    {
                        //判断是否隐藏无数据的尺数
                        gridColumn.Caption = " ";
                        // Sizes past the end of sizeList get a single-space caption. They are
                        // hidden only when invisibleNoUserSize is set, and otherwise keep whatever
                        // visibility the grid already gave them.
                        if (invisibleNoUserSize)
                        {
                            visible = false;
                        }
                    }
                    // A visible column other than size 1 is moved only when invisibleNoUserSize is
                    // set. Otherwise its position and Visible flag are left as the grid had them.
                    if (visible)
                    {
                        //、设置第一个显示的字段的VisibleIndex
                        if (i == 0)
                        {
                            // The column is made visible before its VisibleIndex is read, so the
                            // stored value is a real display position.
                            gridColumn.Visible = true;
                            // The later columns are placed at this index plus their loop offset.
                            // Example: if size 1 sits at 5, the size-4 column (i = 3) is put at 8.
                            // This keeps the sizes in order even when columns between them are
                            // hidden.
                            fisrtVisIbleIndex = gridColumn.VisibleIndex;
                        }//、如果不是第一个字段,则其VisibleIndex指定为第一个显示的字段VisibleIndex加上字段的Index
                        else if (visible & invisibleNoUserSize)
                        {
                            gridColumn.VisibleIndex = fisrtVisIbleIndex + i;
                        }
                    }
                    else
                    {
                        //visible == false时，不用理过gridColumn.visibleIndex了
                        gridColumn.Visible = false;
                    }

                }
            }
            // Best fit runs after every caption is set, so the column widths reflect the new
            // captions.
            if (bestFitColumn)
            {
                GenericCommon.GridViewBestFitColumns(gridView);
            }
        }

        /// <summary>检查空数据行</summary>
        /// <param name="dtGoodsDetail">商品数据表</param>
        /// <param name="dtSizeDetail">尺码数据表</param>
        /// <param name="goodsDetailIDField">商品编号字段名</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <returns>是否已无非空行</returns>
        public static bool BillCheckEmptyRows(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, int sizeCount)
        {
            DataRow dr = null;
            DataRow sDr = null;
            DataRow[] drs = null;
            bool hasData = false;
            //删除无商品信息的明细数量
            //若商品信息的数量及尺码数量都为零，则删除此行
            //判断主表是否有数据
            for (int row = dtSizeDetail.Rows.Count; row > 0; row--)
            {
                hasData = false;
                sDr = dtSizeDetail.Rows[row - 1];
                // Rows already marked Deleted are skipped, because reading their fields would
                // throw.
                if (sDr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Looks up the goods line that owns this size line. The ID is written into the
                // filter as a quoted string.
                dr = GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail, goodsDetailIDField + " = '" + ConvertService.ConvertToString(sDr[goodsDetailIDField]) + "'");
                // A size line whose goods line has an empty Goods_No is dropped, whatever its
                // quantities. When no goods line is found at all, dr is null and the line falls
                // through to the quantity test.
                if (dr != null && ConvertService.ConvertToString(dr["Goods_No"]) == "")
                {
                    sDr.Delete();
                    continue;
                }
                //检查尺码数量
                for (int i = 1; i <= sizeCount; i++)
                {
                    if (ConvertService.ConvertToDecimal(sDr["S" + i]) != 0)
                    {
                        hasData = true;
                        break;
                    }
                }
                if (!hasData)
                {
                    sDr.Delete();
                }
            }

            //删除无尺码明细的相应商品信息的行
            for (int row = dtGoodsDetail.Rows.Count; row > 0; row--)
            {
                dr = dtGoodsDetail.Rows[row - 1];
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                drs = dtSizeDetail.Select(goodsDetailIDField + " = '" + ConvertService.ConvertToString(dr[goodsDetailIDField]) + "'");
                if (drs.Length == 0)
                {
                    dr.Delete();
                }
            }
            // Rows marked Deleted but still in Rows are counted through GetChanges. Deleted rows
            // that were Added are already gone from Rows. The difference is therefore the number
            // of live goods lines, and the method returns true when that number is zero. Example:
            // 3 rows with 2 marked deleted gives 3 - 2 = 1, so it returns false. Rows deleted
            // before this call are counted as well.
            DataTable dtChanges = dtGoodsDetail.GetChanges(DataRowState.Deleted);
            if (dtChanges != null)
            {
                return dtGoodsDetail.Rows.Count - dtChanges.Rows.Count <= 0;
            }
            else
            {
                return dtGoodsDetail.Rows.Count <= 0;
            }
        }

        /// <summary>获取满足 客户批价价格的商品批价价格</summary>
        /// <remarks>当dtGoods=null时，用于返回商品在当前客户的批发价格，若变量dtGoods不为null时，则对dtGoods中商品的批价价格赋值
        /// </remarks>
        /// <param name="goodsNo">商品货号</param>
        /// <param name="customerID">客户编号</param>
        /// <param name="dtGoods">商品表</param>
        /// <returns>批发价格信息</returns>
        public static decimal GetDpPriceByBatch(string goodsNo, string customerID, DataTable dtGoods)
        {
            decimal dpPriceByBatch = 0;
            DataTable dtGoodsNOList = null;
            //兼容参数goodsNo
            if (string.IsNullOrEmpty(customerID) || string.IsNullOrEmpty(goodsNo) && (dtGoods == null || dtGoods.Rows.Count == 0))
            {
                return dpPriceByBatch;
            }
            if (dtGoods != null)
            {
                // Projects only the Goods_No column through DefaultView, so any filter and sort on
                // the view apply. Duplicate goods numbers are kept because distinct is false.
                dtGoodsNOList = dtGoods.DefaultView.ToTable(false, "Goods_No");
            }
            // The single goods number and the projected list are both passed to the price lookup.
            DataTable dtDpPrice = Torvoza.Fgs.Agent.Generic.GetGoodsDpPrice(customerID, goodsNo, dtGoodsNOList);
            if (dtDpPrice != null && dtDpPrice.Rows.Count > 0)
            {
                // In single-item mode the first price row becomes the return value. When a table
                // is given, the method returns 0 and writes the prices into the table's rows
                // instead.
                if (dtGoods == null)
                {
                    dpPriceByBatch = ConvertService.ConvertToDecimal(dtDpPrice.Rows[0]["DpPriceByBatch"]);
                }
                else
                {
                    DataRow seleDr = null;
                    foreach (DataRow dr in dtGoods.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // Each live goods row is matched to a price row by Goods_No. A row with no
                        // match gets 0. When the lookup returns no rows at all, this loop does not
                        // run and the existing prices stay as they were.
                        seleDr = GenericCommon.GetDataRowByDataTableSelect(dtDpPrice, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");
                        if (seleDr == null)
                        {
                            dr["DpPriceByBatch"] = 0;
                            continue;
                        }
                        dr["DpPriceByBatch"] = seleDr["DpPriceByBatch"];
                    }
                }

            }
            return dpPriceByBatch;
        }

        /// <summary>获取满足 客户批价价格的商品批价价格(获取不同价格自动赋值到指定字段)</summary>
        /// <param name="goodsNo">商品货号</param>
        /// <param name="customerID">客户编号</param>
        /// <param name="dtGoods">商品表</param>
        /// <param name="dpPriceFieldName">填入值的字段</param>
        /// <param name="getdpPriceFieldName">取值得字段</param>
        /// <returns></returns>
        public static decimal GetDpPriceByBatch(string goodsNo, string customerID, DataTable dtGoods, string dpPriceFieldName, string getdpPriceFieldName)
        {
            decimal dpPriceByBatch = 0;
            DataTable dtGoodsNOList = null;
            // Only customerID is checked here, so an empty goodsNo with no goods table still calls
            // the price lookup.
            if (string.IsNullOrEmpty(customerID))
            {
                return dpPriceByBatch;
            }
            if (dtGoods != null)
            {
                dtGoodsNOList = dtGoods.DefaultView.ToTable(false, "Goods_No");
            }
            DataTable dtDpPrice = Torvoza.Fgs.Agent.Generic.GetGoodsDpPrice(customerID, goodsNo, dtGoodsNOList);
            if (dtDpPrice != null && dtDpPrice.Rows.Count > 0)
            {
                if (dtGoods == null)
                {
                    // In single-item mode the value is read from the source column
                    // getdpPriceFieldName of the returned table.
                    dpPriceByBatch = ConvertService.ConvertToDecimal(dtDpPrice.Rows[0][getdpPriceFieldName]);
                }
                else
                {
                    DataRow seleDr = null;
                    foreach (DataRow dr in dtGoods.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        seleDr = GenericCommon.GetDataRowByDataTableSelect(dtDpPrice, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");
                        if (seleDr == null)
                        {
                            // Unmatched rows are set to 0 in the caller's target column,
                            // dpPriceFieldName.
                            dr[dpPriceFieldName] = 0;
                            continue;
                        }
                        // The value is copied from the column getdpPriceFieldName of the price row
                        // into the column dpPriceFieldName of the goods row, so the two names may
                        // differ.
                        dr[dpPriceFieldName] = seleDr[getdpPriceFieldName];
                    }
                }

            }
            return dpPriceByBatch;
        }

        /// <summary>获取客户送货地址信息列表</summary>
        /// <param name="customerID">客户编号</param>
        /// <returns>客户送货地址信息列表</returns>
        public static DataTable GetCustomerAddressList(string customerID)
        {
            // Hands the customer ID to the customer agent and returns its table unchanged.
            DataTable dtAddress = Torvoza.Fgs.Agent.Customer.GetCustomerAddressList(customerID);
            return dtAddress;
        }


        /// <summary>检查商品是否重复</summary>
        /// <param name="dtGoodsDetail">商品数据</param>
        /// <param name="focusedRow">当前行</param>
        /// <param name="goodsNo">商品货号</param>
        /// <param name="goodsDetailIDField">商品编号字段名称</param>
        /// <param name="existIndex">重复行</param>
        /// <returns>是否重复</returns>
        public static bool ExistGoodsIDEx(DataTable dtGoodsDetail, DataRow focusedRow, string goodsNo, string goodsDetailIDField, ref int existIndex)
        {
            // Works on a copy so that removing the focused row below does not change the caller's
            // table. Copy keeps the row order, so indexes in the copy match the original until the
            // removal.
            DataTable dtTemp = dtGoodsDetail.Copy();
            DataRow[] drs = dtTemp.Select(goodsDetailIDField + "='" + ConvertService.ConvertToString(focusedRow[goodsDetailIDField]) + "'");
            int currentRow = 0;
            // focusedRow must belong to dtGoodsDetail. Otherwise IndexOf gives -1 and the RemoveAt
            // below fails.
            currentRow = dtGoodsDetail.Rows.IndexOf(focusedRow);
            //重复规则改为尺数据除去当前正在编辑的商品
            dtTemp.Rows.RemoveAt(currentRow);
            // Searches the remaining rows for the given goods number. A result of 0 or more means
            // a match was found.
            int index = LocateRowByMultipleValues(dtTemp, new string[] { "Goods_No" }, new string[] { goodsNo });
            // Turns the index in the shortened copy into a 1-based position in the full table.
            // Matches at or after the removed position move up one more place. Example: currentRow
            // 2 and a match at copy index 3 give 5, which is original index 4. A match at copy
            // index 1 gives 2.
            existIndex = index + 1;
            if (!(index < currentRow))
            {
                existIndex = existIndex + 1;
            }
            return index >= 0;
        }


        /// <summary>检查指定名称数据是否重复</summary>
        /// <param name="dtGoodsDetail">数据对象</param>
        /// <param name="focusedRow">当前行</param>
        /// <param name="fields">字段名列表</param>
        /// <param name="values">字段数据列表</param>
        /// <param name="goodsDetailIDField">商品编号字段名</param>
        /// <param name="existIndex">重复行</param>
        /// <returns>是否重复</returns>
        public static bool ExistSameRecord(DataTable dtGoodsDetail, DataRow focusedRow, string[] fields, string[] values, string goodsDetailIDField, ref int existIndex)
        {
            DataTable dtTmp = dtGoodsDetail.Copy();
            // Every row that shares the focused row's ID is removed from the copy, so neither the
            // edited row nor its siblings with the same ID count as duplicates.
            DataRow[] drs = dtTmp.Select(goodsDetailIDField + "='" + ConvertService.ConvertToString(focusedRow[goodsDetailIDField]) + "'");
            int currentRow = 0;
            foreach (DataRow dr in drs)
            {
                // Records the position of each row just before it is removed. After the loop,
                // currentRow holds the position of the last removed row, or 0 when no row shared
                // the ID.
                currentRow = dtTmp.Rows.IndexOf(dr);
                dtTmp.Rows.Remove(dr);
            }
            int index = LocateRowByMultipleValues(dtTmp, fields, values);
            // Gives a 1-based display position, shifted by one when the match lies at or after
            // currentRow, as in ExistGoodsIDEx. Example: with one row removed at 1 and a match at
            // copy index 1, the result is 3.
            existIndex = index + 1;
            if (!(index < currentRow))
            {
                existIndex = existIndex + 1;
            }
            if (index >= 0)//比较指定的商品是否存在
            {
                return true;
            }
            return false;
        }


        /// <summary>检查库存是否下溢</summary>
        /// <param name="warehouseNo">仓库编号</param>
        /// <param name="dsBill">单据明细数据</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="dsOrginal">原尺数据</param>
        /// <param name="sortingID">货位编号</param>
        /// <param name="IsAllowMinusStock">是否允许负库存</param>
        /// <param name="goodsDetailIDField">商品编号字段名</param>
        /// <returns>库存数据表</returns>
        public static DataSet BillCheckStockUsableByWarehouse(string warehouseNo, DataSet dsBill, int sizeCount, DataSet dsOrginal, string sortingID, bool IsAllowMinusStock, string goodsDetailIDField)
        {
            // Passes isNegativeCheck as true, so every shortfall is reported, including those on
            // lines with zero or negative quantities.
            return BillCheckStockUsableByWarehouse(warehouseNo, dsBill, sizeCount, dsOrginal, sortingID, IsAllowMinusStock, goodsDetailIDField, true);
        }
        /// <summary>检查库存是否下溢</summary>
        /// <param name="warehouseNo">仓库编号</param>
        /// <param name="dsBill">单据明细数据</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="dsOrginal">原尺数据</param>
        /// <param name="sortingID">货位编号</param>
        /// <param name="IsAllowMinusStock">是否允许负库存</param>
        /// <param name="goodsDetailIDField">商品编号字段名</param>
        /// <param name="isNegativeCheck">是否检查负库存</param>
        /// <returns>库存数据表</returns>
        public static DataSet BillCheckStockUsableByWarehouse(string warehouseNo, DataSet dsBill, int sizeCount, DataSet dsOrginal, string sortingID, bool IsAllowMinusStock, string goodsDetailIDField, bool isNegativeCheck)
        {
            int i;
            DataSet dtoRet = new DataSet();
            // The goods list taken from the bill is used as the query parameter, so the stock
            // lookup covers the bill's goods.
            DataSet commandParameter = BillGetGoodsList(dsBill);
            //从实时库存检索，目前采用从数据库检索方式
            DataTable dtStock = Torvoza.Fgs.Agent.Stock.GetUsableStock(Torvoza.Common.GlobalObject.UserID, warehouseNo, null, "", commandParameter, sortingID, "", "");
            // The result DataSet holds this single table. Callers read the shortfall rows from its
            // first table.
            DataTable dt = new DataTable();
            dtoRet.Tables.Add(dt);
            string goodsNo = "";
            string filterString = "";
            bool hasError = false;
            //生成错误列表
            string currentSumField = "";
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            // Builds the total expression one size at a time. For sizeCount 2 it reads
            // "ISNULL(当前数量$S1,0) + ISNULL(当前数量$S2,0)". ISNULL lets blank sizes count as 0.
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前数量$S" + i, GetSizeQtyFieldType());
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前数量$S" + i + ",0)";
            }
            // The quantity total is an expression column, so it stays in step with the size
            // columns.
            dt.Columns.Add("当前数量$合计", GetSizeQtyFieldType(), currentSumField);
            currentSumField = "";
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前库存数$S" + i, GetSizeQtyFieldType());
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前库存数$S" + i + ",0)";
            }
            dt.Columns.Add("当前库存数$合计", GetSizeQtyFieldType(), currentSumField);
            for (i = 1; i <= sizeCount; i++)
            {
                // Difference per size is stock minus the bill quantity, with nulls taken as 0. A
                // negative value shows a shortage. Example: stock 3 and quantity 5 give -2.
                dt.Columns.Add("差异数$S" + i, GetSizeQtyFieldType(), "ISNULL(当前库存数$S" + i + ",0) -ISNULL(当前数量$S" + i + ",0)");
            }
            dt.Columns.Add("差异数$合计", GetSizeQtyFieldType(), "ISNULL([当前库存数$合计],0) -ISNULL([当前数量$合计],0)");
            // The size lines in Tables[2] drive the check. Each one becomes at most one result
            // row.
            foreach (DataRow dr in dsBill.Tables[2].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Finds the goods line for this size line by the shared ID value, to get its
                // Goods_No.
                DataRow[] drs1 = dsBill.Tables[1].Select(goodsDetailIDField + " = '" + dr[goodsDetailIDField].ToString() + "' ");
                goodsNo = "";
                if (drs1.Length != 0)
                {
                    // goodsNo is reset per line. A size line with no goods line gets an empty
                    // goods number.
                    goodsNo = drs1[0]["Goods_No"].ToString();
                }
                // The stock row is matched on goods number, color and length written as quoted
                // text into the filter. Only the first match is used.
                filterString = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";
                filterString = string.Format(filterString, goodsNo, ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"]));
                drs1 = dtStock.Select(filterString);
                DataRow drNew = dt.NewRow();
                drNew["Goods_No"] = goodsNo;
                drNew["ColorID"] = dr["ColorID"];
                drNew["Long"] = dr["Long"];
                drNew["当前数量$合计"] = dr["Quantity"];
                // This stays true when no size on the line has a positive quantity, that is, when
                // every size is zero or negative. It is used only when no stock row is found.
                bool negativeCheck = true;
                for (i = 1; i <= sizeCount; i++)
                {
                    drNew["当前数量$S" + i] = dr["S" + i];
                    if (ConvertService.ConvertToDecimal(dr["S" + i]) > 0)
                    {
                        negativeCheck = false;
                    }
                }
                //检查有相关库存信息
                if (drs1.Length != 0)
                {
                    DataRow drs = drs1[0];
                    for (i = 1; i <= sizeCount; i++)
                    {
                        // Only sizes with a nonzero quantity are compared and get a stock value.
                        // Other sizes keep a null stock value, which the totals treat as 0.
                        if (ConvertService.ConvertToDecimal(dr["S" + i]) != 0)
                        {
                            drNew["当前库存数$S" + i] = drs["S" + i];
                            //[原结果数 - 新订货数 > 实际的可用数] 时，判断错误     UsableQty >= OldQty - Qty
                            decimal oldSizeQty = 0;
                            if(dsOrginal!=null)
                            {
                                // The saved version of the same size line is found by AutoID. Its
                                // quantity is set against the new one, so editing a saved bill
                                // needs stock only for the increase. Example: stock 2, saved 5,
                                // new 6 gives 2 < 1, which is false, so no shortage. A new
                                // quantity of 8 gives 2 < 3, which is a shortage.
                                DataRow dro = GenericCommon.GetDataRowByDataTableSelect(dsOrginal.Tables[2],"AutoID = " + ConvertService.ConvertToString(dr["AutoID"]));
                                if (dro != null)
                                {
                                    oldSizeQty = ConvertService.ConvertToDecimal(dro["S" + i]);
                                }
                            }
                            if (ConvertService.ConvertToDecimal(drs["S" + i]) < ConvertService.ConvertToDecimal(dr["S" + i])-oldSizeQty)
                            {
                                // With isNegativeCheck false, only positive quantities can raise a
                                // shortage. Zero or negative quantities whose stock falls short of
                                // the change are then ignored.
                                if (isNegativeCheck || (!isNegativeCheck && ConvertService.ConvertToDecimal(dr["S" + i]) > 0))
                                {
                                    hasError = true;
                                }
                            }
                        }
                    }
                    // One result row is added per line with at least one short size. The flag is
                    // then reset so it does not carry over to the next line.
                    if (hasError)
                    {
                        dt.Rows.Add(drNew);
                        hasError = false;
                    }
                }
                else//未检查到商品
                {
                    // A line with no matching stock row is reported. When isNegativeCheck is
                    // false, it is reported only if some size has a positive quantity.
                    if (isNegativeCheck || (!isNegativeCheck && !negativeCheck))
                        dt.Rows.Add(drNew);
                }
            }
            return dtoRet;
        }
        /// <summary>检查库存是否下溢</summary>
        /// <param name="warehouseNo">仓库编号</param>
        /// <param name="dsBill">单据明细数据</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="dsOrginal">原尺数据</param>
        /// <param name="sortingID">货位编号</param>
        /// <param name="IsAllowMinusStock">是否允许负库存</param>
        /// <param name="goodsDetailIDField">商品编号字段名</param>
        /// <param name="registerKey">操作编号</param>
        /// <returns>库存数据表</returns>
        public static DataSet BillCheckStockUsableByWarehouse(string warehouseNo, DataSet dsBill, int sizeCount, DataSet dsOrginal, string sortingID, bool IsAllowMinusStock, string goodsDetailIDField, string registerKey)
        {
            int i;
            DataSet dtoRet = new DataSet();
            DataSet commandParameter = BillGetGoodsList(dsBill);
            //从实时库存检索，目前采用从数据库检索方式
            DataTable dtStock = Torvoza.Fgs.Agent.Stock.GetUsableStock(Torvoza.Common.GlobalObject.UserID, warehouseNo, null, "", commandParameter, sortingID, "", "", registerKey);
            DataTable dt = new DataTable();
            dtoRet.Tables.Add(dt);
            string goodsNo = "";
            string filterString = "";
            bool hasError = false;
            //生成错误列表
            string currentSumField = "";
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前数量$S" + i, GetSizeQtyFieldType());
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前数量$S" + i + ",0)";
            }
            dt.Columns.Add("当前数量$合计", GetSizeQtyFieldType(), currentSumField);
            currentSumField = "";
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前库存数$S" + i, GetSizeQtyFieldType());
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前库存数$S" + i + ",0)";
            }
            dt.Columns.Add("当前库存数$合计", GetSizeQtyFieldType(), currentSumField);
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("差异数$S" + i, GetSizeQtyFieldType(), "ISNULL(当前库存数$S" + i + ",0) -ISNULL(当前数量$S" + i + ",0)");
            }
            dt.Columns.Add("差异数$合计", GetSizeQtyFieldType(), "ISNULL([当前库存数$合计],0) -ISNULL([当前数量$合计],0)");
            foreach (DataRow dr in dsBill.Tables[2].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow[] drs1 = dsBill.Tables[1].Select(goodsDetailIDField + " = '" + dr[goodsDetailIDField].ToString() + "' ");
                // goodsNo is not reset on each line here. A size line with no goods line therefore
                // keeps the goods number of the previous line.
                if (drs1.Length != 0)
                {
                    goodsNo = drs1[0]["Goods_No"].ToString();
                }
                filterString = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";
                filterString = string.Format(filterString, goodsNo, ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"]));
                drs1 = dtStock.Select(filterString);
                DataRow drNew = dt.NewRow();
                drNew["Goods_No"] = goodsNo;
                drNew["ColorID"] = dr["ColorID"];
                drNew["Long"] = dr["Long"];
                drNew["当前数量$合计"] = dr["Quantity"];
                for (i = 1; i <= sizeCount; i++)
                {
                    drNew["当前数量$S" + i] = dr["S" + i];
                }

                //检查有相关库存信息
                if (drs1.Length != 0)
                {
                    DataRow drs = drs1[0];
                    for (i = 1; i <= sizeCount; i++)
                    {
                        if (ConvertService.ConvertToDecimal(dr["S" + i]) != 0)
                        {
                            drNew["当前库存数$S" + i] = drs["S" + i];
                            //[原结果数 - 新订货数 > 实际的可用数] 时，判断错误     UsableQty >= OldQty - Qty
                            decimal oldSizeQty = 0;
                            if (dsOrginal != null)
                            {
                                DataRow dro = GenericCommon.GetDataRowByDataTableSelect(dsOrginal.Tables[2], "AutoID = " + ConvertService.ConvertToString(dr["AutoID"]));
                                if (dro != null)
                                {
                                    oldSizeQty = ConvertService.ConvertToDecimal(dro["S" + i]);
                                }
                            }
                            // The condition is stock < new quantity - saved quantity for every
                            // nonzero size, with no exception for non-positive quantities.
                            if (ConvertService.ConvertToDecimal(drs["S" + i]) < ConvertService.ConvertToDecimal(dr["S" + i]) - oldSizeQty)
                            {
                                hasError = true;
                            }
                        }
                    }
                    if (hasError)
                    {
                        dt.Rows.Add(drNew);
                        hasError = false;
                    }
                }
                else//未检查到商品
                {
                    // Every size line with no matching stock row is reported, whatever its
                    // quantities.
                    dt.Rows.Add(drNew);
                }
            }
            return dtoRet;
        }
        /// <summary>检查库存是否下溢-指派器用</summary>
        /// <param name="warehouseNo">仓库编号</param>
        /// <param name="dsBill">单据明细数据</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="dsOrginal">原尺数据</param>
        /// <param name="sortingID">货位编号</param>
        /// <param name="IsAllowMinusStock">是否允许负库存</param>
        /// <param name="goodsDetailIDField">商品编号字段名</param>
        /// <param name="customerID">客户编号</param>
        /// <param name="mode">模式</param>
        /// <param name="registerKey">操作编号</param>
        /// <returns>库存数据表</returns>
        public static DataSet BillCheckStockUsableByAssignScalar(string warehouseNo, DataSet dsBill, int sizeCount, DataSet dsOrginal, string sortingID, bool IsAllowMinusStock, string goodsDetailIDField, string customerID, string mode, string registerKey)
        {
            int i;
            DataSet dtoRet = new DataSet();
            DataSet commandParameter = BillGetGoodsList(dsBill);
            DataTable dtStock = null;
            //查询数据库中库存
            dtStock = Fgs.Agent.AssignScalar.GetUsableStockForScalar(warehouseNo, customerID, mode, commandParameter, sortingID, registerKey).Tables[0];
            DataTable dt = new DataTable();
            dtoRet.Tables.Add(dt);
            string goodsNo = "";
            string filterString = "";
            bool hasError = false;
            //生成错误列表
            string currentSumField = "";
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前数量$S" + i, GetSizeQtyFieldType());
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前数量$S" + i + ",0)";
            }
            dt.Columns.Add("当前数量$合计", GetSizeQtyFieldType(), currentSumField);
            currentSumField = "";
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前库存数$S" + i, GetSizeQtyFieldType());
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前库存数$S" + i + ",0)";
            }
            dt.Columns.Add("当前库存数$合计", GetSizeQtyFieldType(), currentSumField);
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("差异数$S" + i, GetSizeQtyFieldType(), "ISNULL(当前库存数$S" + i + ",0) -ISNULL(当前数量$S" + i + ",0)");
            }
            dt.Columns.Add("差异数$合计", GetSizeQtyFieldType(), "ISNULL([当前库存数$合计],0) -ISNULL([当前数量$合计],0)");
            foreach (DataRow dr in dsBill.Tables[2].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Lines are matched and checked with the same rules as the registerKey overload:
                // goodsNo carries over when no goods line is found, and a saved quantity found by
                // AutoID offsets the new one.
                DataRow[] drs1 = dsBill.Tables[1].Select(goodsDetailIDField + " = '" + dr[goodsDetailIDField].ToString() + "' ");
                if (drs1.Length != 0)
                {
                    goodsNo = drs1[0]["Goods_No"].ToString();
                }
                filterString = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";
                filterString = string.Format(filterString, goodsNo, ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"]));
                drs1 = dtStock.Select(filterString);
                DataRow drNew = dt.NewRow();
                drNew["Goods_No"] = goodsNo;
                drNew["ColorID"] = dr["ColorID"];
                drNew["Long"] = dr["Long"];
                drNew["当前数量$合计"] = dr["Quantity"];
                for (i = 1; i <= sizeCount; i++)
                {
                    drNew["当前数量$S" + i] = dr["S" + i];
                }
                //检查有相关库存信息
                if (drs1.Length != 0)
                {
                    DataRow drs = drs1[0];
                    for (i = 1; i <= sizeCount; i++)
                    {
                        if (ConvertService.ConvertToDecimal(dr["S" + i]) != 0)
                        {
                            drNew["当前库存数$S" + i] = drs["S" + i];
                            //[原结果数 - 新订货数 > 实际的可用数] 时，判断错误     UsableQty >= OldQty - Qty
                            decimal oldSizeQty = 0;
                            if (dsOrginal != null)
                            {
                                DataRow dro = GenericCommon.GetDataRowByDataTableSelect(dsOrginal.Tables[2], "AutoID = " + ConvertService.ConvertToString(dr["AutoID"]));
                                if (dro != null)
                                {
                                    oldSizeQty = ConvertService.ConvertToDecimal(dro["S" + i]);
                                }
                            }
                            if (ConvertService.ConvertToDecimal(drs["S" + i]) < ConvertService.ConvertToDecimal(dr["S" + i]) - oldSizeQty)
                            {
                                hasError = true;
                            }
                        }
                    }
                    if (hasError)
                    {
                        dt.Rows.Add(drNew);
                        hasError = false;
                    }
                }
                else//未检查到商品
                {
                    // A line with no stock row in the assignment result is always reported.
                    dt.Rows.Add(drNew);
                }
            }
            return dtoRet;
        }

        /// <summary>检查库存是否下溢</summary>
        /// <param name="warehouseNo">仓库编号</param>
        /// <param name="dsBill">单据明细数据</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="goodsDetailIDField">商品编号字段名</param>
        /// <returns>库存数据表</returns>
        public static DataSet BillCheckStockByWarehouse(string warehouseNo, DataSet dsBill, int sizeCount, string goodsDetailIDField)
        {
            int i;
            DataSet dtoRet = new DataSet();
            DataSet commandParameter = BillGetGoodsList(dsBill);
            //从实时库存检索，目前采用从数据库检索方式
            DataTable dtStock = Torvoza.Fgs.Agent.Stock.GetWarehouseStock(warehouseNo, commandParameter);
            DataTable dt = new DataTable();
            dtoRet.Tables.Add(dt);
            string goodsNo = "";
            string filterString = "";
            bool hasError = false;
            //生成错误列表
            string currentSumField = "";
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            for (i = 1; i <= sizeCount; i++)
            {
                // These columns are typed decimal directly, where the other checks use
                // GetSizeQtyFieldType.
                dt.Columns.Add("当前数量$S" + i, typeof(decimal));
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前数量$S" + i + ",0)";
            }
            dt.Columns.Add("当前数量$合计", typeof(decimal), currentSumField);
            currentSumField = "";
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前库存数$S" + i, typeof(decimal));
                if (i > 1)
                {
                    currentSumField += " + ";
                }
                currentSumField = currentSumField + "ISNULL(当前库存数$S" + i + ",0)";
            }
            dt.Columns.Add("当前库存数$合计", typeof(decimal), currentSumField);
            for (i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("差异数$S" + i, typeof(decimal), "ISNULL(当前库存数$S" + i + ",0) -ISNULL(当前数量$S" + i + ",0)");
            }
            dt.Columns.Add("差异数$合计", typeof(decimal), "ISNULL([当前库存数$合计],0) -ISNULL([当前数量$合计],0)");
            foreach (DataRow dr in dsBill.Tables[2].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow[] drs1 = dsBill.Tables[1].Select(goodsDetailIDField + " = '" + dr[goodsDetailIDField].ToString() + "' ");
                if (drs1.Length != 0)
                {
                    goodsNo = drs1[0]["Goods_No"].ToString();
                }
                filterString = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";
                filterString = string.Format(filterString, goodsNo, ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"]));
                drs1 = dtStock.Select(filterString);
                DataRow drNew = dt.NewRow();
                drNew["Goods_No"] = goodsNo;
                drNew["ColorID"] = dr["ColorID"];
                drNew["Long"] = dr["Long"];
                drNew["当前数量$合计"] = dr["Quantity"];
                for (i = 1; i <= sizeCount; i++)
                {
                    // Only positive quantities are copied into the result. Zero and negative sizes
                    // stay null and count as 0 in the totals.
                    if (ConvertService.ConvertToDecimal(dr["S" + i]) > 0)
                    {
                        drNew["当前数量$S" + i] = dr["S" + i];
                    }
                }
                //未检查到商品时，以空库存行比较
                DataRow drStock = null;
                // When no stock row matches, an empty row is added to dtStock so the comparison
                // below has a row to read. Its size fields hold no values, and its Goods_No is not
                // set, so it matches no later filter.
                if (drs1.Length == 0)
                {
                    drStock = dtStock.NewRow();
                    dtStock.Rows.Add(drStock);
                }
                else
                {
                    drStock = drs1[0];
                }
                for (i = 1; i <= sizeCount; i++)
                {
                    //检查有相关库存信息
                    if (ConvertService.ConvertToDecimal(dr["S" + i]) > 0)
                    {
                        drNew["当前库存数$S" + i] = drStock["S" + i];
                        if (ConvertService.ConvertToDecimal(drStock["S" + i]) < ConvertService.ConvertToDecimal(dr["S" + i]))
                        {
                            hasError = true;
                        }
                    }
                }
                // One result row is added per line with a short size. The flag is then cleared for
                // the next line.
                if (hasError)
                {
                    dt.Rows.Add(drNew);
                    hasError = false;
                }
            }
            return dtoRet;
        }

    }
}
