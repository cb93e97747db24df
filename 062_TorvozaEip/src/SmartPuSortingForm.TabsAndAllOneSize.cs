/*
 * Handles the wizard tabs of a sorting form and its "all one size" (齐码) allocation. Tab changes
 * check the warehouse, channel and goods inputs on page 1. Page 2 loads detail data when its
 * active grid is empty. The all-one-size pass reloads the detail, builds an owed-quantity table
 * from sorting rules scaled by seRate, and then fills each detail row only when stock covers every
 * size. chkCustomerHorz picks between the size-per-column grid (gvDetail) and the
 * customer-per-column grid (gvDetailHorz). Size lists per goods are cached in _dtGoodsSizeList,
 * and UpdateCrecitSortingData is called after quantities change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using PluginManager;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Json;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;

namespace Torvoza.Eip
{
    public partial class SmartPuSortingForm : Torvoza.Controls.Form
    {
        #region * 控件事件 *
        /// <summary>
        /// Sets Previous/Next for the page now shown: page 1 has no Previous and page 3 has no
        /// Next. On page 2, detail is queried only if the grid for the current layout has no rows,
        /// so a grid that already holds rows is not reloaded by revisiting the page.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage.Equals(xtraTabPage1))
            {
                btnPrevious.Enabled = false;
                btnNext.Enabled = true;
            }
            else if (xtraTabControl1.SelectedTabPage.Equals(xtraTabPage2))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                if (!chkCustomerHorz.Checked)
                {
                    if (gvDetail.RowCount == 0)
                        btnSerchDetail_Click(null, null);
                }
                else 
                {
                    if (gvDetailHorz.RowCount == 0)
                        btnSerchDetail_Click(null, null);
                }
                btnPrevious.Enabled = true;
                btnNext.Enabled = true;
            }
            else if (xtraTabControl1.SelectedTabPage.Equals(xtraTabPage3))
            {
                btnNext.Enabled = false;
                btnPrevious.Enabled = true;
            }
        }

        /// <summary>
        /// Only leaving page 1 is checked; leaving pages 2 or 3 is never blocked. The first empty
        /// field, checked in the order warehouse, channel, goods, shows its message, gets focus and
        /// cancels the change, so later fields are not reported in the same attempt.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (e.PrevPage.Equals(xtraTabPage1))
            {
                if (sltWarehouse.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("S02765", "", "请输入仓库"), string.Empty);
                    sltWarehouse.Focus();
                    e.Cancel = true;
                }
                else if (customerTreeButtonEdit1.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("S02058", "", "请选择渠道"), string.Empty);
                    customerTreeButtonEdit1.Focus();
                    e.Cancel = true;
                }
                else if (bmsGoods.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("S02214", "", "请选择货品"), string.Empty);
                    bmsGoods.Focus();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Size columns show a blank cell instead of 0, so only sizes with quantities stand out;
        /// other columns keep their normal text.
        /// </summary>
        private void gvOtherInfo_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
                if (e.Value.ConvertToInt().Equals(0))
                    e.DisplayText = "";
        }

        /// <summary>
        /// Only in the customer-per-column layout, the focused row's UsableStockQuantity cell is
        /// drawn in red so remaining stock is visible while editing.
        /// </summary>
        private void gvDetailHorz_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == gvDetailHorz.FocusedRowHandle
                && e.Column.FieldName == "UsableStockQuantity" 
                && chkCustomerHorz.Checked)
            {                
                e.Appearance.ForeColor = Color.Red;
            }
        }
        #endregion

        #region * 自定义方法 *
        /// <summary>
        /// Appends a one-row, one-column table named TmpSortingData that holds the trimmed
        /// temporary sorting number. If the text is blank, the dataset is left as is. The method
        /// returns true in both cases. DataSet.Tables.Add throws if the dataset already has a table
        /// with that name.
        /// </summary>
        private bool AddTmpSortingNoToSaveData(DataSet dsData)
        {
            string sTmpSortingNo = bteTemp.Text.Trim();
            if (sTmpSortingNo.Length > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("TmpSortingNo", typeof(string));

                dt.Rows.Add(new object[] { sTmpSortingNo });
                dt.TableName = "TmpSortingData";
                dsData.Tables.Add(dt);
            }
            return true;
        }

        /// <summary>
        /// Clears quantities for every row that shares the focused row's Goods_No and ColorID,
        /// across all customers, not just the focused row.
        /// </summary>
        private void btnClearQty_Click(object sender, EventArgs e)
        {
            if (!chkCustomerHorz.Checked)
            {
                // A negative handle means no data row is focused, for example a group row or an
                // empty grid, so there is nothing to match on.
                if (gvDetail.FocusedRowHandle < 0)
                    return;
                DataRow DataRow = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                DataTable dtDetial = (DataTable)dgDetail.DataSource;
                foreach (DataRow dr in dtDetial.Rows)
                {
                    if (dr["Goods_No"].ToString() == DataRow["Goods_No"].ToString()
                        && dr["ColorID"].ToString() == DataRow["ColorID"].ToString())
                    {
                        // Only size columns are set to null; key columns such as Goods_No and
                        // Customer_ID stay intact.
                        foreach (DataColumn dc in dtDetial.Columns)
                        {
                            if (BusinessCommon.IsSizeColumn(dc.ColumnName))
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
                // Refreshes the dependent sorting figures after the detail table changes.
                UpdateCrecitSortingData();
            }
            else
            {
                if (gvDetailHorz.FocusedRowHandle < 0)
                    return;
                DataRow DataRow = gvDetailHorz.GetDataRow(gvDetailHorz.FocusedRowHandle);
                // In this layout each customer is a column, so quantities are returned to the
                // row's available stock before the cells are cleared.
                DataTable dtDetialHorz = (DataTable)dgDetailHorz.DataSource;
                // Goods_No and ColorID have their quotes doubled before they are placed into the
                // filter.
                DataRow[] rows = dtDetialHorz.Select("Goods_No = '" + DataRow["Goods_No"].ToString().Replace("'", "''") + "' AND ColorID = '" + DataRow["ColorID"].ToString().Replace("'", "''") + "'");
                if (rows.Length != 0)
                {
                    foreach (DataRow dr in rows)
                    {
                        foreach (DataColumn dc in dtDetialHorz.Columns)
                        {
                            // A column counts as a customer column only if its name matches a
                            // Customer_ID in the dataset's Customer table. Other columns, such as
                            // Goods_No or UsableStockQuantity, find no row and are skipped.
                            DataRow drCustomer = GenericCommon.GetDataRowByDataTableSelect(dtDetialHorz.DataSet.Tables["Customer"], "Customer_ID = '" + dc.ColumnName + "'");
                            if (drCustomer != null)
                            {
                                // Adding back before nulling matters: with UsableStockQuantity 5
                                // and two customer cells of 2 and 3, the stock becomes 10 and both
                                // cells become null. Reversing the two lines would add zero.
                                dr["UsableStockQuantity"] = dr["UsableStockQuantity"].ConvertToInt() + dr[dc.ColumnName].ConvertToInt();
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
                UpdateCrecitSortingData();
            }
        }

        /// <summary>
        /// Each expand button forwards to the matching bar-item handler with null arguments, so
        /// both entry points share the same code.
        /// </summary>
        private void expandButtons1_CustomerClick(object sender, EventArgs e)
        {
            barItemSortingByCustomer_ItemClick(null, null);
        }

        private void expandButtons1_SortingClick(object sender, EventArgs e)
        {
            barItemSorting_ItemClick(null, null);
        }

        private void expandButtons1_AllOneSizeClick(object sender, EventArgs e)
        {
            barItemSortingByAllOneSize_ItemClick(null, null);
        }

        /// <summary>
        /// Runs all-one-size sorting. It only supports the size-per-column layout; the other layout
        /// shows a message and returns before any refresh.
        /// </summary>
        private void barItemSortingByAllOneSize_ItemClick(object sender, EventArgs e)
        {
            if (!chkCustomerHorz.Checked)
            {
                // Reloads the detail first, so the pass starts from freshly queried rows, not from
                // whatever the grid held.
                btnSerchDetail_Click(null, null);
                DataTable dtDetail = (DataTable)dgDetail.DataSource;
                DataTable dtOtherInfo = (DataTable)dgOtherInfo.DataSource;

                // Size columns are named S1 to Sn, where n is CacheManager.MaxSizeCount; the owed
                // table below uses the same names so it lines up with detail and rule rows.
                int iSizeCount = CacheManager.MaxSizeCount;
                #region 按品类计算配货规则
                string sGoodsNo = string.Empty;
                string sColorID = string.Empty;
                string sLong = string.Empty;
                string sCustomerID = string.Empty;
                string sBrand = string.Empty;
                string sCategory = string.Empty;
                string sSizeClass = string.Empty;
                string sSort = string.Empty;
                string sRegion = string.Empty;
                #endregion

                DataTable dtSortingByPartRulesDetail = Generic.GetTableData("SortingByPartRulesDetail");
                DataTable dtSortingRulesDetail = Generic.GetTableData("SortingRulesDetail");

                #region 生成处理后的欠数表
                // One owed row is built per detail row that has a rule. Each size equals the rule
                // quantity times seRate; for example, rule S3 = 2 with seRate 3 gives S3 = 6.
                DataTable dtOweData = new DataTable();
                dtOweData.Columns.Add("Customer_ID", typeof(string));
                dtOweData.Columns.Add("Goods_No", typeof(string));
                dtOweData.Columns.Add("Region", typeof(string));
                dtOweData.Columns.Add("Category", typeof(string));
                dtOweData.Columns.Add("Size_Class", typeof(string));
                dtOweData.Columns.Add("Brand", typeof(string));
                dtOweData.Columns.Add("ColorID", typeof(string));
                dtOweData.Columns.Add("Long", typeof(string));

                for (int i = 1; i <= iSizeCount; i++)
                {
                    string sSizeKey = "S" + i.ToString();
                    dtOweData.Columns.Add(sSizeKey, typeof(int));
                }
                #endregion
                foreach (DataRow dr in dtDetail.Rows)
                {
                    sCustomerID = dr["Customer_ID"].ConvertToString().Trim();
                    sGoodsNo = dr["goods_No"].ConvertToString().Trim();
                    sColorID = dr["colorID"].ConvertToString().Trim();
                    sLong = dr["Long"].ConvertToString().Trim();
                    sSort = dr["Sort"].ConvertToString();
                    sRegion = dr["Region"].ConvertToString();

                    sBrand = dr["Brand"].ConvertToString();
                    sCategory = dr["Category"].ConvertToString();
                    sSizeClass = dr["Size_Class"].ConvertToString();

                    // In the 按品类 mode, Brand, Category and Size_Class are re-read from the Goods
                    // table instead of the detail row. An owed row is made only when exactly one
                    // goods row and exactly one part rule match the customer. Any other count
                    // leaves that detail row with no owed row.
                    if (cboRule.Text.Trim() == "按品类")
                    {
                        DataTable dtGoodsBrand = Generic.GetTableData("Goods", "Brand,Category,Size_Class", "AND Goods_No='" + sGoodsNo.Replace("'", "''") + "'").Tables[0];
                        if (dtGoodsBrand.Rows.Count == 1)
                        {
                            sBrand = dtGoodsBrand.Rows[0]["Brand"].ToString();
                            sCategory = dtGoodsBrand.Rows[0]["Category"].ToString();
                            sSizeClass = dtGoodsBrand.Rows[0]["Size_Class"].ToString();

                            // Key values have their quotes doubled in the filter text.
                            DataRow[] drSortRules = dtSortingByPartRulesDetail.Select("Customer_ID = '" + sCustomerID.Replace("'", "''") + "' AND Brand = '" + sBrand.Replace("'", "''") + "' AND Category = '" + sCategory.Replace("'", "''") + "' AND Size_Class = '" + sSizeClass.Replace("'", "''") + "'");
                            if (drSortRules.Length == 1)
                            {
                                DataRow drSortingRule = drSortRules[0];
                                DataRow NewRow = dtOweData.NewRow();
                                NewRow["Customer_ID"] = sCustomerID;
                                NewRow["Goods_No"] = sGoodsNo;
                                NewRow["ColorID"] = sColorID;
                                NewRow["Long"] = sLong;
                                NewRow["Brand"] = sBrand;
                                NewRow["Category"] = sCategory;
                                NewRow["Size_Class"] = sSizeClass;
                                for (int i = 1; i <= iSizeCount; i++)
                                {
                                    string sSizeKey = "S" + i.ToString();
                                    NewRow[sSizeKey] = drSortingRule[sSizeKey].ConvertToInt() * seRate.Value;
                                }
                                dtOweData.Rows.Add(NewRow);
                            }
                        } 
                    }
                    else
                    {
                        // Every other mode passes all key values to GetSortingRule; a null result
                        // means no rule, and the row gets no owed quantities.
                        DataRow drSortRule = GetSortingRule(sBrand, sCategory, sSizeClass, sCustomerID, sGoodsNo, sColorID, sLong, sSort, sRegion);
                        if (drSortRule != null)
                        {
                            DataRow NewRow = dtOweData.NewRow();
                            NewRow["Customer_ID"] = sCustomerID;
                            NewRow["Goods_No"] = sGoodsNo;
                            NewRow["ColorID"] = sColorID;
                            NewRow["Long"] = sLong;
                            NewRow["Brand"] = sBrand;
                            NewRow["Region"] = sRegion; 
                            NewRow["Category"] = sCategory;
                            NewRow["Size_Class"] = sSizeClass;
                            for (int i = 1; i <= iSizeCount; i++)
                            {
                                string sSizeKey = "S" + i.ToString();
                                NewRow[sSizeKey] = drSortRule[sSizeKey].ConvertToInt() * seRate.Value;
                            }
                            dtOweData.Rows.Add(NewRow);
                        }
                           
                    }
                }
                // Allocation runs only when some rule matched. Detail rows are handled in table
                // order, so earlier rows use up shared stock before later ones are checked.
                if (dtOweData.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        SortingForAllOneSize(dr, dtOweData, dtOtherInfo, dtDetail);
                    }
                    UpdateCrecitSortingData();
                }                
            }
            else
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("S02935", "", "齐码配货只支持尺码横排 !"), this.Text);
                return;
            }
            UpdateCrecitSortingData(); 
        }

        /// <summary>
        /// Fills one detail row on an all-or-nothing basis: either every allowed size gets its full
        /// owed quantity, or the row is left unchanged. If there is no owed row for its customer,
        /// goods, color and length, the method returns at once.
        /// </summary>
        private void SortingForAllOneSize(DataRow drDetail, DataTable dtOweData, DataTable dtOtherInfo, DataTable dtDetail)
        {
            string goodsNo = drDetail["Goods_No"].ConvertToString().Trim();
            string customerID = drDetail["Customer_ID"].ConvertToString().Trim();
            string colorID = drDetail["ColorID"].ConvertToString().Trim();
            string goodsLong = drDetail["Long"].ConvertToString().Trim();



            DataRow[] drs = dtOweData.Select("Customer_ID = '" + customerID.Replace("'", "''") + "' AND Goods_No = '" + goodsNo.Replace("'", "''") + "' AND ColorID = '" + colorID.Replace("'", "''") + "' AND Long = '" + goodsLong.Replace("'", "''") + "'");
            if (drs.Length == 0)
                return;
            DataRow drOweData = drs[0];
            // Stock checks use this customer's UsableStock row in the other-info table.
            DataRow drUsableStock = dtOtherInfo.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim() == goodsNo
                && r["ColorID"].ConvertToString().Trim() == colorID
                && r["Long"].ConvertToString().Trim() == goodsLong
                && r["Customer_ID"].ConvertToString().Trim() == customerID
                && r["ItemKey"].ConvertToString().Trim() == "UsableStock").ToArray()[0];

            // Collects the UsableStock rows for this goods, color and length for every customer.
            // The deduction below is applied to each one, so all customers' displayed stock
            // reflects the allocation.
            DataRow[] drGoodsStock = dtOtherInfo.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim() == goodsNo
                && r["ColorID"].ConvertToString().Trim() == colorID
                && r["Long"].ConvertToString().Trim() == goodsLong
                && r["ItemKey"].ConvertToString().Trim() == "UsableStock").ToArray();
            DataTable dtGoodsSizeList = getGoodsSizeList(goodsNo);
            int iSizeCount = CacheManager.MaxSizeCount;
            int drOweDataQuantity =0;
            int drUsableStockQuantity =0;
            string sized=string.Empty;

            // First pass, read only: every size that is not cancelled must have a positive owed
            // quantity and stock at least that large. Any failure returns before anything is
            // written. For example, owed S1=2, S2=2 with stock S1=5, S2=1 leaves the row
            // unchanged.
            foreach (DataRow dr in dtGoodsSizeList.Rows)
            {
                 sized = dr["FieldName"].ConvertToString().Trim();
                 // Sizes flagged by IsCancelSizeColBySizeHorizontal against _DtGoodsSizeCancel are
                 // excluded from both the check and the fill.
                 if (drOweData != null && drUsableStock != null && !BusinessCommon.IsCancelSizeColBySizeHorizontal(sized, drDetail, _DtGoodsSizeCancel))
                 {
                     drOweDataQuantity = drOweData[sized].ConvertToInt();
                     drUsableStockQuantity = drUsableStock[sized].ConvertToInt();

                     if (!(drOweDataQuantity > 0 && drUsableStockQuantity > 0))
                         return;
                     if (!(drUsableStockQuantity >= drOweDataQuantity))
                         return;

                 }
            }

            // Second pass: each allowed size gets the owed quantity, which is then subtracted from
            // the stock rows. For example, owed 2 and stock 5 gives detail 2 and stock 3.
            // Cancelled sizes are set to 0. Size columns not in the goods' size list are not
            // touched.
            foreach (DataRow dr in dtGoodsSizeList.Rows)
            {
                sized = dr["FieldName"].ConvertToString().Trim();
                if (drOweData != null && drUsableStock != null && !BusinessCommon.IsCancelSizeColBySizeHorizontal(sized, drDetail, _DtGoodsSizeCancel))
                {
                        drDetail[sized] = drOweData[sized];
                        foreach (var item in drGoodsStock)
                            item[sized] = item[sized].ConvertToInt() - drDetail[sized].ConvertToInt();
                        // The detail value was just copied from the owed value, so the owed size
                        // drops to 0. Another detail row that matches the same owed row then fails
                        // the positive-quantity check and stays unfilled.
                        drOweData[sized] = drOweData[sized].ConvertToInt() - drDetail[sized].ConvertToInt();

                }
                else
                    drDetail[sized] = 0;
            }
        }

        /// <summary>
        /// Returns the size rows for one goods number from a lazily filled cache. Callers get a
        /// separate table, so changing the result does not change the cache.
        /// </summary>
        private DataTable getGoodsSizeList(string sGoodsNo)
        {
            DataTable dt = null;
            // The first call fetches zero rows (Top 0) only to get the column schema for the
            // cache.
            if (_dtGoodsSizeList == null)
                _dtGoodsSizeList = Generic.GetTableData("vGoodsSize", "Top 0 Goods_No, Size_class, Size, DisplayIndex, FieldName", "").Tables[0];
            // Copy followed by Rows.Clear gives an empty table with the cache's schema to import
            // matches into.
            dt = _dtGoodsSizeList.Copy();
            dt.Rows.Clear();

            // Cached Goods_No values are trimmed before comparing, but the argument is not, so a
            // goods number with padding finds no cached rows and goes to the database query.
            DataRow[] drs = _dtGoodsSizeList.AsEnumerable().Where(r => r["Goods_No"].ConvertToString().Trim() == sGoodsNo).ToArray();
            if (drs.Length > 0)
            {
                foreach (var dr in drs)
                    dt.ImportRow(dr);
            }
            else
            {
                // On a cache miss, the sizes are queried and added to both the cache and the
                // result. A goods number with no sizes adds nothing, so it is queried again on
                // every call.
                DataTable dtAdd = Generic.GetTableData("vGoodsSize", "Goods_No, Size_class, Size, DisplayIndex, FieldName", string.Format(" AND Goods_no = '{0}'", sGoodsNo == null ? null : sGoodsNo.Replace("'", "''"))).Tables[0];
                foreach (var dr in dtAdd.Rows)
                {
                    _dtGoodsSizeList.ImportRow((DataRow)dr);
                    dt.ImportRow((DataRow)dr);
                }
            }
            return dt;
        }
     
        #endregion

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, not during
        /// finalization, and then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
