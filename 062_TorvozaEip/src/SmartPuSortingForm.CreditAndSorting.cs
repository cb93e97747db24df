/*
 * Proposes per-size allocation quantities for customers from sorting rules and usable stock, and
 * keeps a per-customer credit panel in step with what has been allocated. Two layouts share this
 * logic: a vertical one (gvDetail, one row per goods and customer with S1..Sn size columns,
 * handled by Sorting and UpdateCrecitSortingData) and a horizontal one (gvDetailHorz, one row per
 * size with a column per customer, handled by SortingHorz and UpdateAmountHorz). Both allocation
 * methods look up a rule through GetSortingRule, which loads its rule tables once and then reuses
 * them. Both also move quantity between the detail row and the usable-stock figures so the two
 * stay balanced. Cell edits and column focus changes then rewrite the credit rows in the table
 * behind dgCustomerCredit.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Torvoza.Core;
using Torvoza.Report.Agent;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;

namespace Torvoza.Eip
{
    public partial class SmartPuSortingForm : Torvoza.Controls.Form
    {
       
       
        /// <summary>
        /// In the horizontal layout each customer is a column, so moving focus onto one customer
        /// column switches the credit panel, the amount totals and the other-info grid to that
        /// customer.
        /// </summary>
        private void gvDetailHorz_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // An empty view has no columns yet, so there is nothing to react to.
            if (gvDetailHorz.Columns.Count == 0) return;
            DevExpress.XtraGrid.Columns.GridColumn column = gvDetailHorz.FocusedColumn;
            if (IsCustomerColumn(column))
            {
                ShowCustomerCredit();
                UpdateAmountHorz(column.FieldName);
                // Keeps the horizontal other-info grid on the same customer column, so the prices
                // and stock shown there line up with the focused quantities.
                if (gvDetailHorz.FocusedColumn != null) gvOtherInfoHorz.FocusedColumn = gvOtherInfoHorz.Columns[column.FieldName];
            }
        }

        /// <summary>
        /// Narrows the credit grid to the focused customer by filtering its view rather than its
        /// data. The row named '出货订金代付比例' stays in the table, where UpdateAmountHorz reads it as a
        /// rate, but this filter hides it from the panel.
        /// </summary>
        private void ShowCustomerCredit()
        {
            if (!IsCustomerColumn(gvDetailHorz.FocusedColumn)) return;

            DataTable dtDetailHorz = (DataTable)dgDetailHorz.DataSource;

            string customerID = gvDetailHorz.FocusedColumn.FieldName.Trim();
            // Single quotes in the ID are doubled so the filter string stays well formed;
            // Customer_ID is trimmed on the filter side as well, which lets padded IDs still
            // match.
            gvCustomerCredit.ActiveFilterString = string.Format("ItemName <> '出货订金代付比例' AND TRIM(Customer_ID) = '{0}'", customerID.Replace("'", "''"));
        }

        /// <summary>
        /// Builds the list of item rows (ItemName key plus display caption) for the other-info
        /// grid. With onlyGetBase set, only the two stock rows are returned. Otherwise four price
        /// rows are added and then merged with whatever the user ticked in bcsOtherInfoItem.
        /// </summary>
        private DataSet GetOtherInfoItem(bool onlyGetBase)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ItemName", typeof(string));
            dt.Columns.Add("ItemCaption", typeof(string));

            dt.Rows.Add(new object[] { "UsableStock", "可用" });
            dt.Rows.Add(new object[] { "OrderOweDetail", "欠数" });

            DataSet dsResult;

            if (!onlyGetBase)
            {
                dt.Rows.Add(new object[] { "OrderDetail", "订数" });
                dt.Rows.Add(new object[] { "DpPrice", "吊牌价" });
                dt.Rows.Add(new object[] { "Discount", "折扣" });
                dt.Rows.Add(new object[] { "BalancePrice", "结算价" });

                DataTable _dtOtherInfoItem = bcsOtherInfoItem.SelectProperties.GetSelectedDataTable(true);
                // Merge appends the user's selected rows after the fixed rows, which gives the
                // base items first and the extra items after them.
                dt.Merge(_dtOtherInfoItem);                                 
            }

            dsResult = GenericCommon.GetDataTableDataSet(dt);
            // When the helper yields no DataSet, the fixed default list from GetOtherInfoItemInit
            // is used instead, so callers never get null from this method.
            if (dsResult == null) dsResult = GetOtherInfoItemInit();

            return dsResult;
        }

        /// <summary>
        /// Default item list with seven entries, each an ItemName key paired with a caption,
        /// wrapped in a one-table DataSet.
        /// </summary>
        private DataSet GetOtherInfoItemInit()
        {
            DataSet ds = new DataSet();
            DataTable dt1 = new DataTable();
            ds.Tables.Add(dt1);
            dt1.Columns.Add("ItemName", typeof(string));
            dt1.Columns.Add("ItemCaption", typeof(string));

            dt1.Rows.Add(new object[] { "SalesData", "销售" });
            dt1.Rows.Add(new object[] { "StockData", "库存" });
            dt1.Rows.Add(new object[] { "WaitDelivery", "待发" });
            dt1.Rows.Add(new object[] { "DeliveryForWay", "在途" });
            dt1.Rows.Add(new object[] { "FuturesNoSorting", "期货未配" });
            dt1.Rows.Add(new object[] { "HistoryDelivery", "历史发货" });
            dt1.Rows.Add(new object[] { "HistoryShopDealereturn", "历史退货" });

            return ds;
        }

        /// <summary>
        /// Loads the user's saved setting rows for the "SmartPuSorting" key. It copies each Caption
        /// into a one-column ItemName table and returns that table. The raw settings DataSet is
        /// kept in bcsOtherInfoItem.Tag so the control can reach it later.
        /// </summary>
        private DataSet GetOtherInfoItemSelect()
        {
            DataSet dsResult = new DataSet();
            DataTable dt1 = new DataTable();
            dsResult.Tables.Add(dt1); 
            dt1.Columns.Add("ItemName", typeof(string));
            DataSet ds = Torvoza.Fgs.Agent.Generic.SelectOutSettingData(GlobalObject.UserID, "SmartPuSorting");
            bcsOtherInfoItem.Tag = ds;
            // The settings result must hold at least one table; each of its rows adds one ItemName
            // row here.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dt1.Rows.Add(new object[] { dr["Caption"] });
            }

            return dsResult;
        }        

        private void gvOtherInfo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
         
        }
       
        /// <summary>
        /// Runs each time the vertical other-info grid gets a new source, because the columns are
        /// rebuilt and lose their captions and visibility.
        /// </summary>
        private void dgOtherInfo_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvOtherInfo, "",
                 new string[] { "ItemName", "Quantity", "DpPrice", "Discount", "BalancePrice", "BalanceAmount" },
                 new string[] { " ", "合计", "吊牌价", "折扣", "结算价", "结算额" });
            GenericCommon.GridViewBestFitColumns(gvOtherInfo);

            // These six key columns are set without a null check, so the source table must contain
            // them. Sort and the price columns below are checked first and may be absent.
            gvOtherInfo.Columns["ItemKey"].Visible = false;
            gvOtherInfo.Columns["Goods_No"].Visible = false;
            gvOtherInfo.Columns["ColorID"].Visible = false;
            gvOtherInfo.Columns["Long"].Visible = false;
            gvOtherInfo.Columns["Customer_ID"].Visible = false;
            gvOtherInfo.Columns["isOut"].Visible = false;

            if (gvOtherInfo.Columns["Sort"] != null) 
            {
                gvOtherInfo.Columns["Sort"].Visible = false;
            }

            // Discount, BalancePrice and BalanceAmount are shown only to users holding the
            // "SortingShowBalancePrice" right.
            if (gvOtherInfo.Columns["Discount"] != null) gvOtherInfo.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfo.Columns["BalancePrice"] != null) gvOtherInfo.Columns["BalancePrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfo.Columns["BalanceAmount"] != null) gvOtherInfo.Columns["BalanceAmount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
        }

        private void dgOtherInfoHorz_DataSourceChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the horizontal other-info columns from its current source, so it must run after
        /// that source is assigned. It then hides the key and descriptive columns and applies the
        /// same price right as the vertical grid. Customer column captions are last, set by
        /// SetCustomerHorzCaption.
        /// </summary>
        private void SetOtherinfoHorzGrid()
        {
            gvOtherInfoHorz.PopulateColumns();
            LanguageManager.GridViewSetCaption(gvOtherInfoHorz, "",
                new string[] { "ItemName", "Quantity", "DpPrice", "Discount", "BalancePrice", "BalanceAmount" },
                new string[] { " ", "合计", "吊牌价", "折扣", "结算价", "结算额" });


            // As in the vertical grid, these key columns are hidden without a null check and must
            // exist in the source.
            gvOtherInfoHorz.Columns["ItemKey"].Visible = false;
            gvOtherInfoHorz.Columns["Goods_No"].Visible = false;
            gvOtherInfoHorz.Columns["ColorID"].Visible = false;
            gvOtherInfoHorz.Columns["Long"].Visible = false;

            gvOtherInfoHorz.Columns["Goods_Name"].Visible = false;
            gvOtherInfoHorz.Columns["Color"].Visible = false;
            gvOtherInfoHorz.Columns["Size"].Visible = false;

            if (gvOtherInfoHorz.Columns["Discount"] != null) gvOtherInfoHorz.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfoHorz.Columns["BalancePrice"] != null) gvOtherInfoHorz.Columns["BalancePrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfoHorz.Columns["BalanceAmount"] != null) gvOtherInfoHorz.Columns["BalanceAmount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");

            SetCustomerHorzCaption(gvOtherInfoHorz);
        }

        /// <summary>
        /// Sets the captions of the credit grid's two value columns and hides Customer_ID, which is
        /// only used for filtering and row lookup.
        /// </summary>
        private void dgCustomerCredit_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvCustomerCredit, "",
                new string[] { "ItemName", "ItemValue" },
                new string[] { "期初", "本期发生" });

            gvCustomerCredit.Columns["Customer_ID"].Visible = false;
        }        

        /// <summary>
        /// Vertical-layout allocation for one detail row, done size by size. Usable stock for that
        /// size is the customer's UsableStock figure plus what the row already holds. The row gets
        /// the rule quantity, capped by that stock and scaled by seRate rounded up. Every
        /// UsableStock row of the same goods, color and Long then receives the stock that is left.
        /// </summary>
        private void Sorting(DataRow drDetail)
        {            
            string goodsNo = ConvertService.ConvertToString(drDetail["Goods_No"]);
            string customerID = ConvertService.ConvertToString(drDetail["Customer_ID"]);
            string colorID = ConvertService.ConvertToString(drDetail["ColorID"]);
            string goodsLong = ConvertService.ConvertToString(drDetail["Long"]);
            string brand = ConvertService.ConvertToString(drDetail["Brand"]);
            string category = ConvertService.ConvertToString(drDetail["Category"]);
            string sizeclass = ConvertService.ConvertToString(drDetail["Size_Class"]);
            string sort = ConvertService.ConvertToString(drDetail["Sort"]);
            string region = ConvertService.ConvertToString(drDetail["Region"]);

            DataRow drRule = null;
            DataTable dtOtherInfo = (DataTable)dgOtherInfo.DataSource;
            // drOtherInfo is the UsableStock row for this exact customer; it supplies the stock
            // figure the allocation is capped by.
            string selectString = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND ItemKey = 'UsableStock'", goodsNo, colorID, goodsLong, customerID);
            DataRow drOtherInfo = GenericCommon.GetDataRowByDataTableSelect(dtOtherInfo, selectString);
            // drOtherInfos holds the UsableStock rows for the same goods, color and Long across
            // all customers. Every one of them gets the new remaining figure, so stock stays
            // shared between customers.
            selectString = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND ItemKey = 'UsableStock'", goodsNo.Replace("'", "''"), colorID.Replace("'", "''"), goodsLong.Replace("'", "''"));
            DataRow[] drOtherInfos = dtOtherInfo.Select(selectString);

            selectString = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}'", goodsNo, colorID, goodsLong);
            DataTable dtDetail = (DataTable)dgDetail.DataSource;

            drRule = GetSortingRule(brand, category, sizeclass, customerID, goodsNo, colorID, goodsLong, sort, region);

            // MaxSizeCount bounds the size columns; with 3 the loop visits S1, S2 and S3.
            for (int i = CacheManager.MaxSizeCount, j = 1; j <= i; j++)
            {
                string fieldSize = "S" + j.ToString();

                if (drRule != null && drOtherInfo != null)
                {   
                    int nRule = ConvertService.ConvertToInt(drRule[fieldSize]);
                    int nOtherInfo = ConvertService.ConvertToInt(drOtherInfo[fieldSize]);
                    int nDetailCurrent = ConvertService.ConvertToInt(drDetail[fieldSize]);
                    // The row's current quantity is added back to stock first, so re-running the
                    // allocation on a row does not take the same stock twice.
                    nOtherInfo += nDetailCurrent;

                    // Takes the rule quantity when stock covers it, otherwise all the stock. Rule
                    // 4 with stock 10 gives 4; rule 5 with stock 3 gives 3.
                    int nSorting = nOtherInfo - nRule >= 0 ? nRule : nOtherInfo;

                    // When the result is zero or less the size is skipped, and both the detail
                    // cell and the stock rows keep their current values.
                    if (nSorting > 0)
                    {  
                        // Applies seRate and rounds up, capped at stock. Stock 10, rule 4, rate
                        // 0.5 gives ceil(2) = 2, so the stock rows drop to 8. Stock 5, rule 5,
                        // rate 1.2 gives ceil(6) = 6, above 5, so the row takes 5 and the stock
                        // rows drop to 0.
                        if (Math.Ceiling(nSorting * seRate.Value) > nOtherInfo)
                        {
                            drDetail[fieldSize] = nOtherInfo;
                        }
                        else
                        {
                            drDetail[fieldSize] = Math.Ceiling(nSorting * seRate.Value);
                        }

                        foreach (DataRow dr in drOtherInfos)
                        {
                            dr[fieldSize] = nOtherInfo - ConvertService.ConvertToInt(drDetail[fieldSize]);
                        }
                    }
                }
                else
                {
                    // With no rule or no customer stock row, the row's quantity is handed back to
                    // each shared stock row and the size is cleared to zero.
                    int nDetailCurrent = ConvertService.ConvertToInt(drDetail[fieldSize]);
                    foreach (DataRow dr in drOtherInfos) dr[fieldSize] = ConvertService.ConvertToInt(dr[fieldSize]) + nDetailCurrent;
                    drDetail[fieldSize] = 0;
                }
            }
        }

        /// <summary>
        /// Horizontal-layout allocation of one size row to one customer column. The row carries its
        /// own UsableStockQuantity, and a rule cell is read from the column named in the row's
        /// FieldName. Customer sort and region, which the vertical layout takes from the detail
        /// row, come from the "Customer" table in the same DataSet instead.
        /// </summary>
        private void SortingHorz(DataRow drDetail, string customerID)
        {            
            string goodsNo = ConvertService.ConvertToString(drDetail["Goods_No"]);
            string colorID = ConvertService.ConvertToString(drDetail["ColorID"]);
            string goodsLong = ConvertService.ConvertToString(drDetail["Long"]);
            
            string size = ConvertService.ConvertToString(drDetail["Size"]);            
            int usable = ConvertService.ConvertToInt(drDetail["UsableStockQuantity"]);

            string brand = ConvertService.ConvertToString(drDetail["Brand"]);
            string category = ConvertService.ConvertToString(drDetail["Category"]);
            string sizeclass = ConvertService.ConvertToString(drDetail["Size_Class"]);

            // Empty sort and region are passed on when the customer is not found. The goods-level
            // rule lookup then matches only rules with an empty CustomerSort.
            string sort = "";
            string region = "";

            DataRow drRule = null;

            DataRow drCustomer = GenericCommon.GetDataRowByDataTableSelect(drDetail.Table.DataSet.Tables["Customer"], "Customer_ID = '" + customerID + "'");
            if (drCustomer != null) 
            {
                sort = ConvertService.ConvertToString(drCustomer["Sort"]);
                region = ConvertService.ConvertToString(drCustomer["Region"]);
            }

            drRule = GetSortingRule(brand, category, sizeclass, customerID, goodsNo, colorID, goodsLong, sort, region);

            // Gives the customer's current quantity back to usable stock and clears the cell
            // before recomputing. Without a rule the cell stays empty and stock keeps the returned
            // amount.
            usable += ConvertService.ConvertToInt(drDetail[customerID]);
            drDetail[customerID] = DBNull.Value;
            drDetail["UsableStockQuantity"] = usable;
            int sumAssignQuantity = ConvertService.ConvertToInt(drDetail["SumAssignQuantity"]);

            if (drRule != null)
            {
                String fieldName = ConvertService.ConvertToString(drDetail["FieldName"]);
                int nRule = ConvertService.ConvertToInt(drRule[fieldName]);
                // Same capping and rate rounding as the vertical layout. Usable 3 with rule 5
                // gives 3, then ceil(3 × rate), and the result is capped at 3 again.
                int nSorting = usable - nRule >= 0 ? nRule : usable;

                if (nSorting > 0)
                {
                    if (Math.Ceiling(nSorting * seRate.Value) > usable)
                    {
                        drDetail[customerID] = usable;
                    }
                    else
                    {
                        drDetail[customerID] = Math.Ceiling(nSorting * seRate.Value);
                    }

                    drDetail["UsableStockQuantity"] = usable - ConvertService.ConvertToInt(drDetail[customerID]);
                }
            }
        }

        /// <summary>
        /// Finds the sorting rule row for a goods and customer. The rule mode in cboRule picks one
        /// of two tables, and each table is loaded from the server on first use and then reused for
        /// later calls. The category mode matches brand, category, size class and customer. The
        /// other mode matches goods, color, Long, customer sort and region.
        /// </summary>
        private DataRow GetSortingRule(String brand, String category, String sizeclass, String customerID, string goodsNo, string colorID, string goodsLong, string sort, string region)
        {
            DataSet ds = null;
            DataRow drRule = null;
            string selectString = "";
            
            if (cboRule.Text.Trim() == "按品类")
            {
                // Once cached, the table is not reloaded while the form lives, so changes to the
                // rules on the server are not seen here.
                if (_DsSortingRule == null)
                {
                    ds = Torvoza.Fgs.Agent.SortingByPartRulesDetail.SelectAll();
                    _DsSortingRule = ds;
                }
                else ds = _DsSortingRule;

                selectString = string.Format("Brand = '{0}' AND Category = '{1}' AND Size_Class = '{2}' AND Customer_ID = '{3}'", brand, category, sizeclass, customerID);
                drRule = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], selectString);
            }
            else
            {
                if (_DsSortingRuleDetail == null)
                {
                    ds = Torvoza.Fgs.Agent.SortingRulesDetail.SelectAll();
                    _DsSortingRuleDetail = ds;
                }
                else ds = _DsSortingRuleDetail;

                selectString = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND CustomerSort = '{3}' AND Region = '{4}'", goodsNo, colorID, goodsLong, sort, region);
                drRule = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], selectString);

                // When no rule names the customer's region, a rule with a null or empty Region for
                // the same customer sort is used as the general fallback.
                if (drRule == null)
                {
                    selectString = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND CustomerSort = '{3}' AND (Region IS NULL OR Region = '')", goodsNo, colorID, goodsLong, sort);
                    drRule = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], selectString);
                }
            }

            return drRule;
        }

        private void gvDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Commits the edit into the DataTable first, so the SUM over Amount in
            // UpdateCrecitSortingData sees the new value.
            gvDetail.UpdateCurrentRow();
            UpdateCrecitSortingData();
        }

        /// <summary>
        /// Only edits in customer columns affect the credit figures; other columns are ignored.
        /// </summary>
        private void gvDetailHorz_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (IsCustomerColumn(e.Column))
            {
                gvDetailHorz.UpdateCurrentRow();
                UpdateAmountHorz(e.Column.FieldName);
            }
        }

        /// <summary>
        /// Recomputes the credit rows for one customer in the horizontal layout. The allocated
        /// amount is the sum over every size row of the customer's quantity times its price. That
        /// price is the customer's column in the matching 'BalancePrice' row of the horizontal
        /// other-info table, or zero when no such row exists.
        /// </summary>
        private void UpdateAmountHorz(string customerID)
        {
            DataTable dtDetailHorz = (DataTable)dgDetailHorz.DataSource;
            decimal amount;
            amount = default(decimal);

            foreach (DataRow dr in dtDetailHorz.Rows)
            {
                string selectString = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'BalancePrice'",
                                dr["Goods_No"], dr["ColorID"], dr["Long"], dr["Size"]);
                decimal drPrice;
                drPrice = default(decimal);
                DataRow drOtherInfoHorz = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgOtherInfoHorz.DataSource, selectString);
                if (drOtherInfoHorz != null)
                    drPrice = ConvertService.ConvertToDecimal(drOtherInfoHorz[drOtherInfoHorz.Table.Columns.Cast<DataColumn>().First(x => x.ColumnName.Trim() == customerID).ColumnName]);

                int quantity = ConvertService.ConvertToInt(dr[customerID]);
                amount += drPrice * quantity;
            }

            // The rows below are addressed by their ItemName text, one row per figure per
            // customer, and each update is skipped when that row is missing.
            DataRow drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '本次配货' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                drCustomerCredit["ItemValue"] = amount;
            }

            decimal rate;
            rate = default(decimal);

            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '出货订金代付比例' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                rate = ConvertService.ConvertToDecimal(drCustomerCredit["ItemValue"]);
            }

            // The deposit share is amount × rate; amount 3000 with rate 0.3 gives 900. With no
            // rate row the rate is zero and so is the share.
            decimal shopDealPayFirstShipmetAmount = amount * rate;
            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '订金代付' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                drCustomerCredit["ItemValue"] = shopDealPayFirstShipmetAmount;
            }

            decimal totalReceivableAmount;
            totalReceivableAmount = default(decimal);
            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '累计应收' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
                totalReceivableAmount = ConvertService.ConvertToDecimal(drCustomerCredit["ItemValue"]);

            decimal totalAmount;
            totalAmount = default(decimal);
            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '信用额度' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
                totalAmount = ConvertService.ConvertToDecimal(drCustomerCredit["ItemValue"]);

            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '可用信用' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                // Available credit is limit minus receivables minus this allocation plus the
                // deposit share. Limit 10000, receivable 4000, amount 3000, share 900 gives 3900.
                drCustomerCredit["ItemValue"] = totalAmount - totalReceivableAmount - amount + shopDealPayFirstShipmetAmount;
            }
        }

        /// <summary>
        /// Vertical-layout counterpart of UpdateAmountHorz for the customer of the focused row. The
        /// amount is the sum of the Amount column over that customer's detail rows, and the same
        /// deposit and available-credit formulas follow.
        /// </summary>
        private void UpdateCrecitSortingData()
        {
            DataTable dtDetail = (DataTable)dgDetail.DataSource;
            string customerID = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Customer_ID"));
            // Without a focused customer there is no credit row to update.
            if (string.IsNullOrEmpty(customerID)) return;

            // Quotes are doubled in this Compute filter; the same ID is then used unescaped in the
            // credit row lookups below.
            decimal amount = ConvertService.ConvertToDecimal(dtDetail.Compute("SUM(Amount)", string.Format("Customer_ID = '{0}'", customerID.Replace("'", "''"))));
            DataRow drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '本次配货' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                drCustomerCredit["ItemValue"] = amount;
            }

            decimal rate;
            rate = default(decimal);
            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '出货订金代付比例' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                rate = ConvertService.ConvertToDecimal(drCustomerCredit["ItemValue"]);
            }
            decimal shopDealPayFirstShipmetAmount = amount * rate;
            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '订金代付' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                drCustomerCredit["ItemValue"] = shopDealPayFirstShipmetAmount;
            }

            decimal totalReceivableAmount;
            totalReceivableAmount=default(decimal);
            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '累计应收' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
                totalReceivableAmount = ConvertService.ConvertToDecimal(drCustomerCredit["ItemValue"]);

            decimal totalAmount;
            totalAmount=default(decimal);
            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '信用额度' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
                totalAmount = ConvertService.ConvertToDecimal(drCustomerCredit["ItemValue"]);

            drCustomerCredit = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgCustomerCredit.DataSource, string.Format("ItemName = '可用信用' AND Customer_ID = '{0}'", customerID));
            if (drCustomerCredit != null)
            {
                drCustomerCredit["ItemValue"] = totalAmount - totalReceivableAmount - amount + shopDealPayFirstShipmetAmount;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks before closing while the visible layout still has rows. chkCustomerHorz picks which
        /// grid is checked. The question defaults to No, and answering No cancels the close.
        /// </summary>
        private void SmartSortingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool reconfirm = false;
            if (!chkCustomerHorz.Checked)
            {
                if (this.gvDetail.RowCount > 0) reconfirm = true;
            }
            else
            {
                if (this.gvDetailHorz.RowCount > 0) reconfirm = true;
            }

            if (reconfirm)
            {
                if (XtraMessageBox.Show("配货未完成，请确认是否退出？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) e.Cancel = true;
            }
        }
    }
}
