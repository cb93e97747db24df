/*
 * Event handlers and helpers for a sorting form that assigns order quantities from warehouse stock
 * and records them as a temporary stock hold. The chkCustomerHorz check box picks one of two
 * layouts. When it is off, the form uses dgDetail and dgOtherInfo, and when it is on, it uses
 * dgDetailHorz and dgOtherInfoHorz; the two layouts have different table shapes. Holds are saved
 * and deleted under one GUID that GetCurrentID creates lazily in _CurrentID, and the form deletes
 * that hold when it is disposed. The all-size sorting action first returns any assigned quantities
 * to the stock and owed rows, then reassigns, refreshes the credit data and saves the hold. Size
 * lists are cached in _dtGoodsSizeList and cancelled sizes are read from _DtGoodsSizeCancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;

namespace Torvoza.Eip
{
    public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        #region 避免重复性库存配货
        /// <summary>
        /// Records the current assignment as a stock hold under GetCurrentID's GUID, so each later
        /// save and the final delete work on the same hold. The layout decides which detail table
        /// is sent and which OccupyStock method is called.
        /// </summary>
        private void SaveTempStock()
        {
            // Per-size layout: the detail table is sent as it stands, and the credit figures are
            // refreshed only in this branch.
            if (!this.chkCustomerHorz.Checked)
            {
                DataTable dt = (DataTable)this.dgDetail.DataSource;
                DataSet dsSave = GetSaveData(dt);
                OccupyStock.SaveSortingOccupyByHorizontal(GetCurrentID(), this.sltWarehouse.Value, "", null, dsSave, GlobalObject.UserID);
                UpdateCrecitSortingData();
            }
            else
            {
                DataTable dt = ((DataTable)this.dgDetailHorz.DataSource);
                // Keeps only the keys and the summed quantity. ToTable returns a new table, so the
                // renaming below does not touch the grid's own table.
                dt = dt.DefaultView.ToTable(false, "Goods_No", "ColorID", "Long", "Size", "SumAssignQuantity");
                // The summed column is renamed to Quantity, presumably so GetSaveData receives the
                // same column name the per-size branch supplies.
                dt.Columns["SumAssignQuantity"].ColumnName = "Quantity";
                DataSet dsSave = GetSaveData(dt);
                OccupyStock.SaveSortingOccupyByVertical(GetCurrentID(), this.sltWarehouse.Value, "", null, dsSave, GlobalObject.UserID);
            }
        }

        /// <summary>
        /// Creates the GUID on the first call and returns the same value on every later call, so
        /// saves and the delete on dispose share one key.
        /// </summary>
        private string GetCurrentID()
        {
            if (_CurrentID.Equals(System.Guid.Empty))
            {
                _CurrentID = System.Guid.NewGuid();
            }
            return _CurrentID.ToString();
        }

        /// <summary>
        /// Removes both kinds of hold stored under the current ID.
        /// </summary>
        private void DeleteTempStock()
        {
            // GetCurrentID creates an ID if none exists yet, so this never reads an unset field.
            string orderID = GetCurrentID();
            if (orderID != System.Guid.Empty.ToString())
            {
                AssignScalarOccupyStock.Delete(orderID);
                OccupyStock.Delete(orderID);
            }
        }

        #endregion

        /// <summary>
        /// Runs when the form is torn down, so the temporary hold is released even if the user
        /// never saves.
        /// </summary>
        private void SmartSortingForm_Disposed(object sender, EventArgs e)
        {
            DeleteTempStock();
            BusinessCommon.SaveUserIni(GlobalObject.UserID, "SmartSortingQiMa", this.chkQiMa.Checked ? "1" : "0");//齐码配货设置快捷,在用户配置中保存,下次进不会直接勾中
        }

        /// <summary>
        /// Ticks only the rows that pass the grid's active filter. The DevExpress filter criteria
        /// are turned into a DataTable.Select expression, so hidden rows stay unticked; with no
        /// filter, every row is ticked.
        /// </summary>
        private void barButtonItemFull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow[] drSelect = ((DataTable)dgMain.DataSource).Select(CriteriaToWhereClauseHelper.GetDataSetWhere(this.gvMain.ActiveFilterCriteria));
            if (drSelect.Length == 0) return;
            foreach (DataRow dr in drSelect)
            {
                dr["Select"] = true;
            }
        }

        /// <summary>
        /// Unlike the select-all action, this clears every row of the table, whether or not the
        /// grid filter hides it.
        /// </summary>
        private void barButtonItemNull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dtMain = dgMain.DataSource as DataTable;
            if (!GenericCommon.IsHasRow(dtMain)) return;
            foreach (DataRow dr in dtMain.Rows)
            {
                dr["Select"] = false;
            }
        }

        /// <summary>
        /// 店铺横排时当前行的可用库存数显示为红色
        /// </summary>
        private void gvDetailHorz_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the focused row's UsableStockQuantity cell turns red, and only while the
            // per-store layout is active.
            if (e.RowHandle == gvDetailHorz.FocusedRowHandle && e.Column.FieldName == "UsableStockQuantity" && chkCustomerHorz.Checked)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Shows each store's assigned quantity and amount in a dialog. The dialog opens only when
        /// at least one store row was produced.
        /// </summary>
        private void btnSumSortingQty_Click(object sender, EventArgs e)
        {
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("店铺编号", typeof(string));
            dtResult.Columns.Add("店铺简称", typeof(string));
            dtResult.Columns.Add("数量", typeof(int));
            dtResult.Columns.Add("金额", typeof(decimal));

            if (!this.chkCustomerHorz.Checked)
            {
                DataTable dtDetail = this.dgDetail.DataSource as DataTable;
                if (dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    // Per-size layout: rows are grouped by store ID and short name, and their
                    // Quantity and Amount columns are summed.
                    var bb = dtDetail.AsEnumerable().GroupBy(c => new
                    {
                        Customer_ID = c.Field<string>("Customer_ID"),
                        Abbrev = c.Field<string>("Abbrev")
                    }).Select(s => new
                    {
                        Customer_ID = s.Select(p => p.Field<string>("Customer_ID")).First(),
                        Quantity = s.Sum(p => Convert.ToInt32(p.Field<int>("Quantity"))),
                        Amount = s.Sum(p => Convert.ToDecimal(p.Field<decimal>("Amount"))),
                        Abbrev = s.Select(p => p.Field<string>("Abbrev")).First()
                    });

                    foreach (var item in bb.ToList())
                    {
                        DataRow newrow = dtResult.NewRow();
                        newrow["店铺编号"] = item.Customer_ID;
                        newrow["店铺简称"] = item.Abbrev;
                        newrow["数量"] = item.Quantity;
                        newrow["金额"] = item.Amount;
                        dtResult.Rows.Add(newrow);
                    }
                }
            }
            else
            {
                // Per-store layout: the handler returns without a dialog if there are no orders,
                // none is ticked, or the detail table is empty.
                DataTable dtMain = (DataTable)dgMain.DataSource;
                if (dtMain == null || dtMain.Rows.Count <= 0) return;
                DataRow[] drSelect = dtMain.Select("Select=1");
                if (drSelect == null || drSelect.Length == 0) return;

                DataTable dtDetail = (DataTable)dgDetailHorz.DataSource;
                if (dtDetail == null || dtDetail.Rows.Count <= 0) return;

                foreach (var drSelectRow in drSelect)
                {
                    string customerID = ConvertService.ConvertToString(drSelectRow["Customer_ID"]);
                    string abbrev = ConvertService.ConvertToString(drSelectRow["Abbrev"]);
                    // In this layout each order has its own column in the detail and price tables,
                    // named by its OrderID, so this value picks the column to read.
                    string dyID = ConvertService.ConvertToString(drSelectRow["OrderID"]);
                    // A store with several selected orders gets one row, and each of its selected
                    // orders is added into that row.
                    DataRow[] drExisting = dtResult.Select("店铺编号='" + customerID + "'");

                    decimal totalAmount = 0;
                    int quantity = 0;

                    // Every non-deleted detail line counts toward each ticked order. Example:
                    // BalancePrice 50 and 3 in the order's column add 3 to the quantity and 150 to
                    // the amount.
                    foreach (DataRow drDetail in dtDetail.Rows)
                    {
                        // 删除的不算
                        if (drDetail.RowState == DataRowState.Deleted) continue;

                        // The matching price row is the BalancePrice row for the same goods,
                        // colour, length and size. If none is found, the price is 0 and the line
                        // adds quantity but no amount.
                        string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'BalancePrice'",
                            drDetail["Goods_No"].ToString(),
                            drDetail["ColorID"].ToString(),
                            drDetail["Long"].ToString(),
                            drDetail["Size"].ToString());
                        decimal unitPrice = 0;
                        DataRow otherRow = GenericCommon.GetDataRowByDataTableSelect(this.dgOtherInfoHorz.DataSource as DataTable, filter);
                        if (otherRow != null) unitPrice = ConvertService.ConvertToDecimal(otherRow[dyID]);

                        // The quantity comes from the same order column that supplied the price.
                        int qty = ConvertService.ConvertToInt(drDetail[dyID]);
                        totalAmount += unitPrice * qty;
                        quantity += qty;
                    }

                    // Merging into an existing row instead of adding a new one keeps a single row
                    // per store ID.
                    if (drExisting.Length > 0)
                    {
                        drExisting[0]["数量"] = ConvertService.ConvertToInt(drExisting[0]["数量"]) + quantity;
                        drExisting[0]["金额"] = ConvertService.ConvertToDecimal(drExisting[0]["金额"]) + totalAmount;
                        continue;
                    }

                    DataRow newrow = dtResult.NewRow();
                    newrow["店铺编号"] = customerID;
                    newrow["店铺简称"] = abbrev;
                    newrow["数量"] = quantity;
                    newrow["金额"] = totalAmount;
                    dtResult.Rows.Add(newrow);
                }
            }

            if (dtResult.Rows.Count > 0)
            {
                FormImportError frm = new FormImportError(dtResult);
                frm.Text = "累计配货数";
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the orders whose IDs are in _DsOrderID into the main grid and ticks all of them.
        /// It returns early if no IDs were supplied.
        /// </summary>
        private void InitOrderList()
        {
            if (_DsOrderID == null || _DsOrderID.Tables[0].Rows.Count == 0) return;

            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = dsFilter.Tables[0];
            // Adds a filter on m_OrderID built from the OrderID column of every row in _DsOrderID.
            BusinessCommon.AddFilterFromDataTable(dtFilter, "m_OrderID", "OrderID", _DsOrderID.Tables[0]);

            DataSet ds = Torvoza.Fgs.Agent.SmartSorting.FindOrders(dsFilter);
            dgMain.DataSource = ds.Tables[0];
            Common.GenericCommon.GridViewBestFitColumns(gvMain);

            DataTable dtMain = dgMain.DataSource as DataTable;
            if (!GenericCommon.IsHasRow(dtMain)) return;
            // Every loaded order starts ticked, so the detail and summary actions cover all of
            // them until the user clears some.
            foreach (DataRow dr in dtMain.Rows)
            {
                dr["Select"] = true;
            }
        }

        /// <summary>
        /// Returns false and focuses the warehouse box when its text is empty or only whitespace;
        /// otherwise returns true.
        /// </summary>
        private bool CheckWarehouse()
        {
            if (sltWarehouse.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入仓库"), "");
                sltWarehouse.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// All-size (full run) sorting, which only works in the per-size layout. The per-store
        /// layout shows a message and returns before anything is saved.
        /// </summary>
        private void barItemSortingByAllOneSize_ItemClick(object sender, EventArgs e)
        {
            if (!this.chkCustomerHorz.Checked)
            {
                DataTable dtDetail = this.dgDetail.DataSource as DataTable;
                DataTable dtOtherInfo = this.dgOtherInfo.DataSource as DataTable;
                int maxSizeCount = CacheManager.MaxSizeCount;
                string sGoodsNo = string.Empty;
                string sColorID = string.Empty;
                string sGoodsLong = string.Empty;
                string sOrderID = string.Empty;

                //先把各个订单尺码数据分配到只有一个订单的地方去(方便下面的计算,标识这是用库存配货),然后再配货,然后再配回去
                if (ConvertService.ConvertToInt(dtDetail.Compute("SUM(Quantity)", "")) > 0)
                {
                    // For each detail line, every size quantity already assigned is added back to
                    // all UsableStock rows for the goods, colour and length, and to this order's
                    // OrderOweDetail row. This keeps the following assignment from counting the
                    // same stock twice.
                    foreach (DataRow drDetail in dtDetail.Rows)
                    {
                        sGoodsNo = ConvertService.ConvertToString(drDetail["goods_No"]).Trim();
                        sColorID = ConvertService.ConvertToString(drDetail["colorID"]).Trim();
                        sGoodsLong = ConvertService.ConvertToString(drDetail["Long"]).Trim();
                        sOrderID = ConvertService.ConvertToString(drDetail["OrderID"]).Trim();

                        // These stock rows are matched without Customer_ID or OrderID, so all
                        // orders' stock rows for this item receive the quantity that is returned.
                        DataRow[] drsUsableStock = (from r in dtOtherInfo.AsEnumerable()
                                                    where ConvertService.ConvertToString(r["Goods_No"]).Trim() == sGoodsNo &&
                                                    ConvertService.ConvertToString(r["ColorID"]).Trim() == sColorID &&
                                                    ConvertService.ConvertToString(r["Long"]).Trim() == sGoodsLong &&
                                                    ConvertService.ConvertToString(r["ItemKey"]).Trim() == "UsableStock"
                                                    select r).ToArray();
                        DataRow[] drsOrderOweDetail = (from r in dtOtherInfo.AsEnumerable()
                                                       where ConvertService.ConvertToString(r["Goods_No"]).Trim() == sGoodsNo &&
                                                       ConvertService.ConvertToString(r["ColorID"]).Trim() == sColorID &&
                                                       ConvertService.ConvertToString(r["Long"]).Trim() == sGoodsLong &&
                                                       ConvertService.ConvertToString(r["OrderID"]).Trim() == sOrderID &&
                                                       ConvertService.ConvertToString(r["ItemKey"]).Trim() == "OrderOweDetail"
                                                       select r).ToArray();
                        string sColumn = string.Empty;
                        for (int i = 1; i <= maxSizeCount; i++)
                        {
                            sColumn = "S" + i.ToString();
                            if (ConvertService.ConvertToInt(drDetail[sColumn]) > 0)
                            {
                                foreach (DataRow drUsableStock in drsUsableStock)
                                    drUsableStock[sColumn] = ConvertService.ConvertToInt(drUsableStock[sColumn]) + ConvertService.ConvertToInt(drDetail[sColumn]);
                                foreach (DataRow drOrderOweDetail in drsOrderOweDetail)
                                    drOrderOweDetail[sColumn] = ConvertService.ConvertToInt(drOrderOweDetail[sColumn]) + ConvertService.ConvertToInt(drDetail[sColumn]);
                            }
                            drDetail[sColumn] = 0;
                        }
                    }
                }
                // Each line is reassigned in the detail table's row order. Stock taken by an
                // earlier line is no longer available to later lines.
                foreach (DataRow drDetail in dtDetail.Rows)
                    SortingForAllOneSize(drDetail, dtOtherInfo, dtDetail);

                // Credit figures are refreshed before the hold is saved, which is the same order
                // SaveTempStock uses in this layout.
                UpdateCrecitSortingData();
            }
            else
            {
                //横排齐码配货 未支持 先作出这限制处理
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "齐码配货只支持尺码横排 !"), this.Text);
                return;
            }
            // Reached only after the per-size path, so the new assignment replaces the hold saved
            // under the current ID.
            SaveTempStock();
        }


        /// <summary>
        /// Assigns one detail line the same quantity in every active size of its goods. That
        /// quantity is the smallest owed or usable figure across those sizes, and it becomes 0 if
        /// any active size has nothing owed or no stock.
        /// </summary>
        private void SortingForAllOneSize(DataRow drDetail, DataTable dtOtherInfo, DataTable dtDetail)
        {
            string goodsNo = ConvertService.ConvertToString(drDetail["Goods_No"]).Trim();
            string customerID = ConvertService.ConvertToString(drDetail["Customer_ID"]).Trim();
            string orderID = ConvertService.ConvertToString(drDetail["OrderID"]).Trim();
            string colorID = ConvertService.ConvertToString(drDetail["ColorID"]).Trim();
            string goodsLong = ConvertService.ConvertToString(drDetail["Long"]).Trim();

            IEnumerable<DataRow> orderOweDetailRows = (from r in dtOtherInfo.AsEnumerable()
                                                       where ConvertService.ConvertToString(r["Goods_No"]).Trim() == goodsNo &&
                                                       ConvertService.ConvertToString(r["ColorID"]).Trim() == colorID &&
                                                       ConvertService.ConvertToString(r["Long"]).Trim() == goodsLong &&
                                                       ConvertService.ConvertToString(r["Customer_ID"]).Trim() == customerID &&
                                                       ConvertService.ConvertToString(r["OrderID"]).Trim() == orderID &&
                                                       ConvertService.ConvertToString(r["ItemKey"]).Trim() == "OrderOweDetail"
                                                       select r);
            // The owed row and the single stock row below must match customer and order too. If
            // either is missing, the size check is skipped, iValue stays at its ceiling, and every
            // size of the line is set to 0.
            DataRow drOrderOweDetail = orderOweDetailRows.FirstOrDefault();

            IEnumerable<DataRow> usableStockRows = (from r in dtOtherInfo.AsEnumerable()
                                                    where ConvertService.ConvertToString(r["Goods_No"]).Trim() == goodsNo &&
                                                    ConvertService.ConvertToString(r["ColorID"]).Trim() == colorID &&
                                                    ConvertService.ConvertToString(r["Long"]).Trim() == goodsLong &&
                                                    ConvertService.ConvertToString(r["Customer_ID"]).Trim() == customerID &&
                                                    ConvertService.ConvertToString(r["OrderID"]).Trim() == orderID &&
                                                    ConvertService.ConvertToString(r["ItemKey"]).Trim() == "UsableStock"
                                                    select r);
            DataRow drUsableStock = usableStockRows.FirstOrDefault();

            // These rows are matched only on goods, colour and length. Stock is taken from all of
            // them, just as the give-back step adds to all of them.
            IEnumerable<DataRow> usableStockRowsAll = (from r in dtOtherInfo.AsEnumerable()
                                                       where ConvertService.ConvertToString(r["Goods_No"]).Trim() == goodsNo &&
                                                       ConvertService.ConvertToString(r["ColorID"]).Trim() == colorID &&
                                                       ConvertService.ConvertToString(r["Long"]).Trim() == goodsLong &&
                                                       ConvertService.ConvertToString(r["ItemKey"]).Trim() == "UsableStock"
                                                       select r);
            DataRow[] drsUsableStock = usableStockRowsAll.ToArray();

            // Sizes come from the cached size list, so only the goods' own size columns are looked
            // at.
            DataTable dtGoodsSize = getGoodsSizeList(goodsNo);
            int iOrderOweDetail = 0;
            int iUsableStock = 0;
            // The starting ceiling is lowered to the smallest owed or usable figure among the
            // active sizes.
            int iValue = 10000000;
            string sColumn = string.Empty;

            // Example: owed 2, 3, 4 and usable 5, 1, 6 give iValue 1. If any usable figure were 0,
            // iValue would be 0 and nothing would be assigned. Cancelled sizes are ignored in this
            // check.
            foreach (DataRow drGoodsSize in dtGoodsSize.Rows)
            {
                sColumn = ConvertService.ConvertToString(drGoodsSize["FieldName"]).Trim(); ;
                if (drOrderOweDetail != null && drUsableStock != null && !BusinessCommon.IsCancelSizeColBySizeHorizontal(sColumn, drDetail, _DtGoodsSizeCancel))
                {
                    iOrderOweDetail = ConvertService.ConvertToInt(drOrderOweDetail[sColumn]);
                    iUsableStock = ConvertService.ConvertToInt(drUsableStock[sColumn]);
                    if (iOrderOweDetail <= 0 || iUsableStock <= 0)
                    {
                        iValue = 0;
                        break;
                    }
                    if (iValue > iOrderOweDetail) iValue = iOrderOweDetail;
                    if (iValue > iUsableStock) iValue = iUsableStock;
                }
            }

            // With iValue above 0, each active size gets iValue, which is taken from the owed row
            // and every matching stock row; cancelled sizes are set to 0.
            if (iValue > 0)
            {
                foreach (DataRow drGoodsSize in dtGoodsSize.Rows)
                {
                    sColumn = ConvertService.ConvertToString(drGoodsSize["FieldName"]).Trim();
                    if (drOrderOweDetail != null && drUsableStock != null && !BusinessCommon.IsCancelSizeColBySizeHorizontal(sColumn, drDetail, _DtGoodsSizeCancel))
                    {
                        drDetail[sColumn] = iValue;
                        foreach (DataRow drGoods in drsUsableStock)
                            drGoods[sColumn] = ConvertService.ConvertToInt(drGoods[sColumn]) - iValue;
                        drOrderOweDetail[sColumn] = ConvertService.ConvertToInt(drOrderOweDetail[sColumn]) - iValue;
                    }
                    else
                        drDetail[sColumn] = 0;
                }
            }
        }

        /// <summary>
        /// 可配数量 + 初始数量 显示红色 用来区分
        /// </summary>
        private void gvDetail_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                // Colours a size cell red when it has an assigned quantity and the store still
                // owes that size.
                DataRow dr = gvDetail.GetDataRow(e.RowHandle);
                string Goods_No = ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                string ColorID = ConvertService.ConvertToString(dr["ColorID"]).Trim();
                string Long = ConvertService.ConvertToString(dr["Long"]).Trim();
                string Customer_ID = ConvertService.ConvertToString(dr["Customer_ID"]).Trim();
                DataTable dtOtherInfo = this.dgOtherInfo.DataSource as DataTable;
                // The owed row is matched without OrderID, so the first owed row for this store
                // and item is used.
                IEnumerable<DataRow> orderOweDetailRows = (from r in dtOtherInfo.AsEnumerable()
                                                           where ConvertService.ConvertToString(r["Goods_No"]).Trim() == Goods_No &&
                                                           ConvertService.ConvertToString(r["ColorID"]).Trim() == ColorID &&
                                                           ConvertService.ConvertToString(r["Long"]).Trim() == Long &&
                                                           ConvertService.ConvertToString(r["Customer_ID"]).Trim() == Customer_ID &&
                                                           ConvertService.ConvertToString(r["ItemKey"]).Trim() == "OrderOweDetail"
                                                           select r);
                // 初始数量
                DataRow drOrderOweDetail = orderOweDetailRows.FirstOrDefault();
                // Both the owed figure and the cell's own value must be above 0; otherwise the
                // default colour stays.
                if (drOrderOweDetail != null && ConvertService.ConvertToInt(drOrderOweDetail[e.Column.FieldName]) > 0 && ConvertService.ConvertToInt(dr[e.Column.FieldName]) > 0) e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Returns a separate table holding the size rows of one goods number. Rows are read from
        /// the shared _dtGoodsSizeList cache, and the database is queried when the cache has none
        /// for that goods.
        /// </summary>
        private DataTable getGoodsSizeList(string sGoodsNo)
        {
            DataTable dtGoodsSizeList = null;
            // The first call loads only the schema. Top 0 returns the columns with no rows, so the
            // cache starts empty.
            if (_dtGoodsSizeList == null)
                _dtGoodsSizeList = Generic.GetTableData("vGoodsSize", "Top 0 Goods_No, Size_class, Size, DisplayIndex, FieldName", "").Tables[0];
            // Copying and then clearing gives an empty table with the cache's columns. Callers
            // therefore receive their own rows, not the cache's.
            dtGoodsSizeList = _dtGoodsSizeList.Copy();
            dtGoodsSizeList.Rows.Clear();

            IEnumerable<DataRow> availableRows = (from r in _dtGoodsSizeList.AsEnumerable()
                                                  where ConvertService.ConvertToString(r["Goods_No"]).Trim() == sGoodsNo
                                                  select r);
            DataRow[] drs = availableRows.ToArray();

            // A goods number found in the cache is served without a database query.
            if (drs.Length > 0)
            {
                foreach (DataRow drGoodsSize in drs)
                    dtGoodsSizeList.ImportRow(drGoodsSize);
            }
            else
            {
                // Apostrophes in the goods number are doubled before it is placed in the filter
                // text. Rows found are added both to the cache and to the result, so later calls
                // use the cache. A goods number with no size rows is queried again on every call.
                DataTable dtTempGoodsSizeList = Generic.GetTableData("vGoodsSize", "Goods_No, Size_class, Size, DisplayIndex, FieldName", string.Format(" AND Goods_no = '{0}'", (sGoodsNo ?? string.Empty).Replace("'", "''"))).Tables[0];
                foreach (DataRow drGoodsSize in dtTempGoodsSizeList.Rows)
                {
                    _dtGoodsSizeList.ImportRow(drGoodsSize);
                    dtGoodsSizeList.ImportRow(drGoodsSize);
                }
            }
            return dtGoodsSizeList;
        }

        /// <summary>
        /// In size columns, values that convert to 0 are shown blank so that only real quantities
        /// stand out.
        /// </summary>
        private void gvOtherInfo_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
                if (ConvertService.ConvertToInt(e.Value).Equals(0)) e.DisplayText = "";
        }

        /// <summary>
        /// 将0取价格改为按单批次取价(如果有旧的价格则取值).优化性能
        /// </summary>
        private void SetData()
        {
            // Prices the rows of whichever detail table the current layout shows. Tables without a
            // UnitPrice column are left unchanged.
            DataTable dt = null;
            if (this.chkCustomerHorz.Checked)
            {
                dt = (DataTable)this.dgDetailHorz.DataSource;
            }
            else
            {
                dt = (DataTable)this.dgDetail.DataSource;
            }
            if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("UnitPrice"))
            {
                // Rows are grouped by store so that each store's prices are fetched with one batch
                // call.
                var result = dt.Select().GroupBy(s => s["Customer_ID"]);
                // When this option is "1", every row is repriced and discounts may be
                // recalculated. Otherwise only rows whose UnitPrice is 0 receive a price.
                Boolean getCurrPriceOfSorting = CacheManager.GetOption("GetCurrPriceOfSorting").Trim() == "1";
                bool getDiscount = CacheManager.GetOption("GetSortingDiscount") == "1";
                if (getCurrPriceOfSorting)
                {
                    foreach (var item in result)
                    {
                        //按照价格类型和货号到数据库里面获取单价
                        System.Data.DataTable batchbalanceprice = Generic.GetPriceByBatch(item.Key.ToString(), "", item.ToArray().DataRowsToDataTable());
                        //如果渠道指定最后一次送货价格，不管是否旧货都取该货号的最后一次送货价格
                        if (BusinessCommon.GetChannelOption("Cust_SortingUseLastDeliveryPrice", item.Key.ToString()) == "1")
                        {
                            // With the channel's last-delivery option, each row gets the store's
                            // last balance price for the goods, whatever the batch result held.
                            foreach (DataRow dr in item)
                            {
                                decimal price = 0;
                                string goodsNo = dr["Goods_No"].ToString();
                                price = WareOut.GetLastBalancePrice(item.Key.ToString(), goodsNo);
                                dr["UnitPrice"] = price;
                            }
                        }
                        else
                        {
                            // Each row is repriced from the batch table when it exists. If the
                            // batch result is null, the price is fetched row by row with the
                            // chosen order type.
                            foreach (DataRow dr in item)
                            {
                                decimal price = ConvertService.ConvertToDecimal(dr["UnitPrice"]);
                                string goodsNo = dr["Goods_No"].ToString();
                                if (batchbalanceprice == null)
                                {
                                    price = BusinessCommon.GetBalancePrice(item.Key.ToString(), goodsNo, this.cboOrderType.Text.Trim());
                                }
                                else
                                {
                                    price = BusinessCommon.GetBalancePriceFromBatchTable(batchbalanceprice, goodsNo, this.cboOrderType.Text.Trim());
                                }
                                dr["UnitPrice"] = price;
                            }
                        }
                        // The discount is UnitPrice divided by DpPrice, then formatted. Example:
                        // 80 / 100 gives 0.8 before formatting. A DpPrice of 0 gives a discount of
                        // 0, so the division is never by zero.
                        if (getDiscount)
                        {
                            foreach (DataRow dr in item)
                            {
                                decimal basePrice = ConvertService.ConvertToDecimal(dr["DpPrice"]);
                                dr["Discount"] = basePrice == 0 ? 0 : BusinessCommon.BillFormatBalanceDiscountDecimal(ConvertService.ConvertToDecimal(dr["UnitPrice"]) / basePrice);
                            }
                        }
                    }
                }
                else
                {
                    // This branch keeps any price already set and does not recalculate discounts.
                    foreach (var item in result)
                    {
                        //按照价格类型和货号到数据库里面获取单价
                        System.Data.DataTable batchbalanceprice = Generic.GetPriceByBatch(item.Key.ToString(), "", item.ToArray().DataRowsToDataTable());
                        foreach (DataRow dr in item)
                        {
                            decimal price = ConvertService.ConvertToDecimal(dr["UnitPrice"]);
                            string goodsNo = dr["Goods_No"].ToString();
                            // Only rows whose price is 0 are looked up, so prices the user has
                            // already entered are kept.
                            if (price.Equals(0))
                            {
                                if (batchbalanceprice == null)
                                {
                                    price = BusinessCommon.GetBalancePrice(item.Key.ToString(), goodsNo, this.cboOrderType.Text.Trim());
                                }
                                else
                                {
                                    price = BusinessCommon.GetBalancePriceFromBatchTable(batchbalanceprice, goodsNo, this.cboOrderType.Text.Trim());
                                }
                                dr["UnitPrice"] = price;
                            }
                        }
                    }
                }
            }
        }
    }
}
