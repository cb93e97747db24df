/*
 * Builds and checks the sorting data of a goods-allocation form, in either a per-row layout or a
 * customer-horizontal layout where each OrderID is a grid column. The search handler wraps the
 * selected orders, filter flags and chosen output-item groups into one DataSet and sends it to the
 * SmartSorting agent. It then binds the detail, other-info and customer-credit grids and starts
 * the occupy-stock refresh, which FormClosing stops. In the horizontal layout the OrderCustomer
 * table, held in the detail table's DataSet, maps OrderID columns to customers. IsCustomerColumn,
 * the credit search and editor validation read OrderCustomer, together with the OrderOweDetail and
 * BalancePrice rows of the other-info table. chkCustomerHorz picks which grids are shown and read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanguageLibrary = Torvoza.Eip.LanguageManager;
using Torvoza.Common;
using Torvoza.Core;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Linq;
using DevExpress.Utils;
using Torvoza.Eip.BusinessControl;
using Torvoza.Report.Common;
using Torvoza.Eip.UpdateOccupyStock;

namespace Torvoza.Eip
{
    public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        #region 列表

        /// <summary>
        /// Recomputes the credit rows of the customer on the focused gvDetail row, using only the
        /// per-row sorting table. It sums Amount and Quantity for that customer and writes them to
        /// the '本次配货' and '配货数量' rows. It then derives the '订金代付' value from the rate row and
        /// refreshes '可用信用'. Any credit row that is not found is skipped, and a missing rate,
        /// receivable or credit row counts as zero.
        /// </summary>
        private void UpdateCrecitSortingData()
        {
            DataTable dtCustCredit = (DataTable)dgCustomerCredit.DataSource;
            DataTable dtSortingData = (DataTable)dgDetail.DataSource;

            string strCustomerID = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Customer_ID"));

            // Both sums cover every sorting row of the focused customer, not just the focused row.
            // The customer ID goes straight into the filter string.
            decimal dAmount = ConvertService.ConvertToDecimal(dtSortingData.Compute("SUM(Amount)", string.Format("Customer_ID = '{0}'", strCustomerID)));
            decimal dQt = ConvertService.ConvertToDecimal(dtSortingData.Compute("SUM(Quantity)", string.Format("Customer_ID = '{0}'", strCustomerID)));

            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtCustCredit, string.Format("ItemName = '本次配货' AND Customer_ID = '{0}'", strCustomerID));
            if (dr != null)
            {
                dr["ItemValue"] = dAmount;
            }
            dr = GenericCommon.GetDataRowByDataTableSelect(dtCustCredit, string.Format("ItemName = '配货数量' AND Customer_ID = '{0}'", strCustomerID));
            if (dr != null)
            {
                dr["ItemValue"] = dQt;
            }
            decimal dRate = 0;

            //代该户出货订金代付比例
            dr = GenericCommon.GetDataRowByDataTableSelect(dtCustCredit, string.Format("ItemName = '出货订金代付比例' AND Customer_ID = '{0}'", strCustomerID));
            if (dr != null)
            {
                dRate = ConvertService.ConvertToDecimal(dr["ItemValue"]);
            }

            // The deposit share is the sorted amount times the rate, e.g. 10000 at a rate of 0.3
            // gives 3000.
            decimal dInvoiceAmount = dAmount * dRate;
            //发票金额
            dr = GenericCommon.GetDataRowByDataTableSelect(dtCustCredit, string.Format("ItemName = '订金代付' AND Customer_ID = '{0}'", strCustomerID));
            if (dr != null)
            {
                dr["ItemValue"] = dInvoiceAmount;
            }

            // 累积应收
            decimal dTotalAmount = 0;
            dr = GenericCommon.GetDataRowByDataTableSelect(dtCustCredit, string.Format("ItemName = '累计应收' AND Customer_ID = '{0}'", strCustomerID));
            if (dr != null)
                dTotalAmount = ConvertService.ConvertToDecimal(dr["ItemValue"]);

            // 实时信额度
            decimal dCreditAmount = 0;
            dr = GenericCommon.GetDataRowByDataTableSelect(dtCustCredit, string.Format("ItemName = '信用额度' AND Customer_ID = '{0}'", strCustomerID));
            if (dr != null)
                dCreditAmount = ConvertService.ConvertToDecimal(dr["ItemValue"]);

            //可用信用额度
            dr = GenericCommon.GetDataRowByDataTableSelect(dtCustCredit, string.Format("ItemName = '可用信用' AND Customer_ID = '{0}'", strCustomerID));
            if (dr != null)
            {
                // Available credit is credit minus accumulated receivable minus this sorting
                // amount, plus the deposit share. For example, 50000 - 20000 - 10000 + 3000 =
                // 23000, so only the amount above the deposit share uses credit.
                dr["ItemValue"] = dCreditAmount - dTotalAmount - dAmount + dInvoiceAmount;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks for confirmation only when the grid of the active layout still has rows. The
        /// default button is No, so pressing Enter keeps the form open.
        /// </summary>
        private void SmartSortingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool IsClose = false;
            if (!chkCustomerHorz.Checked)
            {
                if (gvDetail.RowCount > 0)
                    IsClose = true;
            }
            else
            {
                if (this.gvDetailHorz.RowCount > 0)
                    IsClose = true;
            }
            if (IsClose)
            {
                if (XtraMessageBox.Show("配货未完成，请确认是否退出？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    e.Cancel = true;
            }
            // The occupy-stock refresh is stopped only when closing goes ahead.
            if (!e.Cancel)
                SortingUpdateOccupyStock.StopUpdateOccupyStock();
        }

        /// <summary>
        /// Runs the sorting query for the checked orders and fills every dependent grid for the
        /// active layout. It then registers and starts the occupy-stock refresh. The finally block
        /// closes the wait dialog even if an agent call throws.
        /// </summary>
        private void btnSerchDetail_Click(object sender, EventArgs e)
        {
            WaitDialogForm frm = null;
            try
            {
                frm = new WaitDialogForm();
                frm.TopMost = false;
                frm.Caption = Torvoza.Eip.LanguageManager.GetLanguage("","", "正在统计");
                DataTable dtOrder = (DataTable)dgMain.DataSource;
                DataSet dsGoods = bteGoods.GetData();

                // The checked order rows are wrapped in a new DataSet. Its first table is renamed
                // OrderFilter below, so this table must stay at index 0.
                DataTable dtSelectedOrder = GenericCommon.GetDataTableSelectData(dtOrder, "Select");
                DataSet dsOrder = GenericCommon.GetDataTableDataSet(dtSelectedOrder);

                DataSet ds = null;

                DataSet dsFilter = BusinessCommon.GetFilterDataSet();
                DataTable dtFilter = dsFilter.Tables[0];
                // The "FilterZero" flag reaches the agent only as a row in the filter table, not
                // as a separate argument.
                if (this.chkFilterZero.Checked)
                {
                    //筛选条件‘按欠数为非零行显示’转换为参数
                    BusinessCommon.AddFilter("FilterZero", 1, dtFilter);
                }

                // A copy is added because a DataTable can belong to only one DataSet. The renaming
                // that follows assumes the orders sit at index 0 and the filters at index 1.
                dsOrder.Tables.Add(dtFilter.Copy());
                dsOrder.Tables[0].TableName = "OrderFilter";
                dsOrder.Tables[1].TableName = "OtherFilter";

                DeleteTempStock();

                DataTable dtOutputItemSelectedData = this.buttonEditOutputItemSelect1.OutputItemSelectedData;
                DataTable dtOutPutItemData = this.buttonEditOutputItemSelect1.OutputItemData;
                // Each top-level output item (ParentID = 0) is a group. Its selected children
                // become a table named "OutPutFilter" plus the parent's FieldID, e.g. FieldID
                // "$Goods$" gives "OutPutFilter$Goods$", which the horizontal branch reads later.
                DataRow[] drsOutPutItemParents = dtOutPutItemData.Select("ParentID = 0");
                foreach (DataRow dr in drsOutPutItemParents)
                {
                    string strTableName = "OutPutFilter" + dr["FieldID"].ToString();
                    string strParentID = dr["ID"].ToString();
                    DataRow[] drsOutPutItemSelected = dtOutputItemSelectedData.Select("ParentID=" + strParentID);
                    // This skip is needed because CopyToDataTable throws on an empty row set, so
                    // groups with no selected child add no table.
                    if (drsOutPutItemSelected.Length == 0)
                    {
                        continue;
                    }
                    DataTable dtOutPutItemSelectedByGroup = drsOutPutItemSelected
                                                            .CopyToDataTable();
                    dtOutPutItemSelectedByGroup.TableName = strTableName;
                    dsOrder.Tables.Add(dtOutPutItemSelectedByGroup);
                }

                if (!this.chkCustomerHorz.Checked)
                {
                    ds = Torvoza.Fgs.Agent.SmartSorting.SelectSortingData(this.sltWarehouse.Value, dsOrder, dsGoods);

                    // Unbinding and clearing the columns first makes the grid build its columns
                    // from the new result's schema instead of keeping the previous search's
                    // columns.
                    dgDetail.DataSource = null;
                    gvDetail.Columns.Clear();

                    dgDetail.DataSource = ds.Tables[0];
                    BusinessCommon.SizeDetailGridSetting(gvDetail);

                    //换色组别及无尺码时增加需配对字段
                    DataSet dsOtherInfo = GetOtherInfoItem(false);
                    DataSet dsGoodsInfo = new DataSet();
                    // Duplicates are kept (distinct is false), so each detail row sends its goods,
                    // color, length, customer and order keys for the other-info lookup.
                    dsGoodsInfo.Tables.Add(ds.Tables[0].DefaultView.ToTable(false, new string[] { "Goods_No", "ColorID", "Long", "Customer_ID", "OrderID" }));
                    this._DsOtherInfo = Torvoza.Fgs.Agent.SmartSorting.GetGoodsInformationBatchForCustomer(this.sltWarehouse.Value, dsOtherInfo, dsGoodsInfo, "", GetCondition());

                    // Quantity becomes a computed column summing the size columns up to
                    // CacheManager.MaxSizeCount. The original copy is taken after this, so it
                    // carries the same expression.
                    if (_DsOtherInfo.Tables[0].Columns["Quantity"] != null)
                    {
                        _DsOtherInfo.Tables[0].Columns["Quantity"].Expression = BusinessCommon.GetSizeTotalExpression(CacheManager.MaxSizeCount);
                    }
                    _dtOriginalOtherInfo = _DsOtherInfo.Tables[0].Copy();

                    dgOtherInfo.DataSource = _DsOtherInfo.Tables[0];

                    GenericCommon.GridViewBestFitColumns(gvOtherInfo);

                    DataSet dsCustomer = new DataSet();
                    // Distinct Customer_ID values ensure each customer's credit is fetched once.
                    dsCustomer.Tables.Add(ds.Tables[0].DefaultView.ToTable(true, new string[] { "Customer_ID" }));

                    DataSet dsCreditInfo = Torvoza.Fgs.Agent.SmartSorting.GetCreditInformationByBatch(dsCustomer);
                    dgCustomerCredit.DataSource = dsCreditInfo.Tables[0];
                    GenericCommon.GridViewBestFitColumns(gvCustomerCredit);

                    // The size-cancel table is kept in a field and removed from the result before
                    // cell drawing uses it. The same steps are repeated in the horizontal branch.
                    if (ds.Tables.Contains("GoodsSizeCancelDetail"))
                    {
                        this._DtGoodsSizeCancel = ds.Tables["GoodsSizeCancelDetail"];
                        ds.Tables.Remove("GoodsSizeCancelDetail");
                        BusinessCommon.GridViewDrawCellByGoodsSizeCancel(gvDetail, this._DtGoodsSizeCancel, false, null, null);
                    }

                    // Passing nulls lets the focused-row handler refresh the dependent panels for
                    // the row focused after rebinding.
                    gvDetail_FocusedRowChanged(null, null);
                }
                else
                {
                    // The exclude list is built once and only grows across searches. It holds the
                    // fixed non-customer columns plus each FieldName selected in the "$Goods$"
                    // output group, and it is later passed to the size-cancel drawing so those
                    // columns are treated apart from order columns.
                    if (ExcludeColumnList == null)
                    {
                        ExcludeColumnList = new List<string> { "Goods_No", "Goods_Name", "Item", "Category", "Year", "Season", "Size_Class", "ColorID", "Color", "Long", "FieldName", "Size", "UsableStockQuantity", "SumAssignQuantity", "SUMOrderOweDetail" };
                    }

                    if (dsOrder.Tables.Contains("OutPutFilter$Goods$"))
                    {
                        foreach (DataRow dr in dsOrder.Tables["OutPutFilter$Goods$"].Rows)
                        {
                            string strField = dr["FieldName"].ToString();
                            if (!ExcludeColumnList.Contains(strField))
                            {
                                ExcludeColumnList.Add(strField);
                            }
                        }
                    }

                    ds = Torvoza.Fgs.Agent.SmartSorting.SelectSortingDataForCustomerHorizontal(this.sltWarehouse.Value, dsOrder, dsGoods);

                    // When the result has no TotalOrderOweDetail column, an integer
                    // SUMOrderOweDetail column is inserted directly after SumAssignQuantity. The
                    // loop further down fills it.
                    if (!ds.Tables[0].Columns.Contains("TotalOrderOweDetail"))
                    {
                        ds.Tables[0].Columns.Add("SUMOrderOweDetail", typeof(int));

                        ds.Tables[0].Columns["SUMOrderOweDetail"].SetOrdinal(ds.Tables[0].Columns["SumAssignQuantity"].Ordinal + 1);
                    }

                    dgDetailHorz.DataSource = ds.Tables[0];

                    SetDetailHorzGrid();

                    GenericCommon.GridViewBestFitColumns(gvDetailHorz);

                    //换色组别及无尺码时增加需配对字段
                    DataSet dsOtherInfo = GetOtherInfoItem(false);

                    DataSet dsOrderCol = new DataSet();
                    // Only the OrderIDs and the goods, color, length and size keys are sent. In
                    // the returned other-info table, each OrderID is again a column.
                    dsOrderCol.Tables.Add(ds.Tables["OrderCustomer"].DefaultView.ToTable(false, new string[] { "OrderID" }));

                    DataSet dsSorting = new DataSet();
                    dsSorting.Tables.Add(ds.Tables["SortingData"].DefaultView.ToTable(false, new string[] { "Goods_No", "ColorID", "Long", "Size" }));
                    this._DsOtherInfo = Torvoza.Fgs.Agent.SmartSorting.GetGoodsInformationBatchForCustomerHorizontal(dsOtherInfo, dsOrderCol, dsSorting, GetCondition());
                    // Per-size usable stock from the sorting data is appended to _DsOtherInfo as a
                    // table named WarehouseUseSotck, after the other-info tables.
                    DataTable dtWarehouseUseSotck = ds.Tables["SortingData"].DefaultView.ToTable(false, new string[] { "Goods_No", "ColorID", "Long", "Size", "UsableStockQuantity" });
                    dtWarehouseUseSotck.TableName = "WarehouseUseSotck";
                    _DsOtherInfo.Tables.Add(dtWarehouseUseSotck);
                    if (_DsOtherInfo.Tables[0].Columns["Quantity"] != null)
                    {
                        _DsOtherInfo.Tables[0].Columns["Quantity"].Expression = BusinessCommon.GetSizeTotalExpression(CacheManager.MaxSizeCount);
                    }
                    _dtOriginalOtherInfo = _DsOtherInfo.Tables[0].Copy();

                    dgOtherInfoHorz.DataSource = _DsOtherInfo.Tables[0];

                    SetOtherinfoHorzGrid();

                    GenericCommon.GridViewBestFitColumns(gvOtherInfoHorz);


                    // Copies the '合计' cell of the matching OrderOweDetail row into
                    // SUMOrderOweDetail. For example, a row for goods G, color C, length L, size M
                    // takes the total from the other-info row with those four keys.
                    foreach (DataRow dr in ((DataTable)(dgDetailHorz.DataSource)).Rows)
                    {
                        string strFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'OrderOweDetail'", dr["Goods_No"], dr["ColorID"], dr["Long"], dr["Size"]);
                        DataRow drOtherInfo = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgOtherInfoHorz.DataSource, strFilter);
                        if (drOtherInfo != null)
                        {
                            dr["SUMOrderOweDetail"] = drOtherInfo["合计"];
                        }
                    }

                    // This step must run after dgOtherInfoHorz is bound, because it reads the owed
                    // rows from that grid's table.
                    deleteOrderOweDetailIsZeroForDetailHorz(ds);


                    DataSet dsCustomer = new DataSet();
                    dsCustomer.Tables.Add(ds.Tables["OrderCustomer"].DefaultView.ToTable(true, new string[] { "Customer_ID" }));
                    DataSet dsCreditInfo = Torvoza.Fgs.Agent.SmartSorting.GetCreditInformationByBatch(dsCustomer);
                    dgCustomerCredit.DataSource = dsCreditInfo.Tables[0];
                    GenericCommon.GridViewBestFitColumns(gvCustomerCredit);


                    if (ds.Tables.Contains("GoodsSizeCancelDetail"))
                    {
                        this._DtGoodsSizeCancel = ds.Tables["GoodsSizeCancelDetail"];
                        ds.Tables.Remove("GoodsSizeCancelDetail");
                        BusinessCommon.GridViewDrawCellByGoodsSizeCancel(gvDetailHorz, this._DtGoodsSizeCancel, true, ExcludeColumnList, null);
                    }

                    gvDetailHorz_FocusedRowChanged(null, null);
                    gvDetailHorz_FocusedColumnChanged(null, null);

                    // OrderCustomer needs at least one row here; the first OrderID names the
                    // column that receives focus before the credit panel is shown.
                    gvDetailHorz.FocusedColumn = gvDetailHorz.Columns[ds.Tables["OrderCustomer"].Rows[0]["OrderID"].ToString()];
                    ShowCustomerCredit();
                }
                SetData();

                #region 刷新占用库存

                // The refresh is keyed by the current ID and user after every search. FormClosing
                // stops it once the close is confirmed.
                SortingUpdateOccupyStock.BillType = OccupyStockBillType.Unknown;
                SortingUpdateOccupyStock.RegisterKey = GetCurrentID();
                SortingUpdateOccupyStock.UserNo = GlobalObject.UserID;
                SortingUpdateOccupyStock.StartUpdateOccupyStock();
                #endregion
            }
            finally
            {
                if (frm != null)
                {
                    frm.Caption = Torvoza.Eip.LanguageManager.GetLanguage("", "", "完成");
                    frm.Close();
                }
            }
        }


        /// <summary>
        /// Removes horizontal detail rows whose owed quantity is zero for every order column. One "
        /// and &lt;OrderID&gt; = 0" clause is appended per OrderCustomer row, e.g. orders A1 and B2
        /// give "... and A1 = 0 and B2 = 0". The OrderIDs are used as bare column names, so any
        /// nonzero order keeps the row. Nothing happens unless both horizontal grids are bound.
        /// </summary>
        private void deleteOrderOweDetailIsZeroForDetailHorz(DataSet ds)
        {
            if (dgDetailHorz.DataSource != null && dgOtherInfoHorz.DataSource != null)
            {
                StringBuilder deleteRowFilter = new StringBuilder();
                deleteRowFilter.Length = 0;
                foreach (DataRow drc in ds.Tables["OrderCustomer"].Rows)
                {
                    deleteRowFilter.Append(" and " + drc["OrderID"].ToString() + " = 0");
                }
                foreach (DataRow dr in ((DataTable)dgDetailHorz.DataSource).Rows)
                {
                    DataRow temp = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgOtherInfoHorz.DataSource, "ItemKey = 'OrderOweDetail' and Goods_No = '" + dr["Goods_No"].ToString() + "' and ColorID = '" + dr["ColorID"].ToString() + "' and Long = '" + dr["Long"].ToString() + "' and Size = '" + dr["Size"].ToString() + "'" + deleteRowFilter.ToString());
                    if (temp != null)
                    {
                        // A row with a matching all-zero owed row is deleted. RefreshDataSource
                        // afterwards makes the grid stop showing deleted rows.
                        dr.Delete();
                    }
                }
                dgDetailHorz.RefreshDataSource();
            }
        }

        private void chkCustomerHorz_CheckedChanged(object sender, EventArgs e)
        {

            // Checked shows only Panel2 of both split containers and unchecked only Panel1. The
            // same flag decides which grids the search, credit and closing code read.
            if (chkCustomerHorz.Checked)
            {
                splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }
        #endregion

        private void btnSorting_Click(object sender, EventArgs e)
        {
            // The popup opens at the current mouse position, and the operation is logged when the
            // menu opens, not when an item is chosen.
            popupMenu.ShowPopup(barManager1, Control.MousePosition);
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "配货", "", "");
        }

        /// <summary>
        /// Returns true when the column's trimmed FieldName equals an OrderID in OrderCustomer,
        /// i.e. the column holds quantities for one order. A null column returns false.
        /// dgDetailHorz must be bound to a table whose DataSet holds OrderCustomer.
        /// </summary>
        private bool IsCustomerColumn(GridColumn column)
        {
            if (column == null)
            {
                return false;
            }

            DataTable dt = (DataTable)dgDetailHorz.DataSource;

            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt.DataSet.Tables["OrderCustomer"], "OrderID = '" + column.FieldName.Trim() + "'");
            if (dr != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Loads credit figures for the distinct customers of the checked orders. It then fills
        /// CurrentSortingAmount and CurrentSortingQt from whichever layout is active, so the
        /// figures reflect unsaved edits in that grid.
        /// </summary>
        private void btnSearchCredit_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgMain.DataSource;

            DataTable dtChecked = GenericCommon.GetDataTableSelectData(dt, "Select");

            DataSet ds = GenericCommon.GetDataTableDataSet(dtChecked.DefaultView.ToTable(true, new string[] { "Customer_ID" }));
            DataSet dsCredit = Torvoza.Fgs.Agent.SmartSorting.GetCreditInformationForMultipleCustomer(ds);
            dgCreditDetail.DataSource = dsCredit.Tables[0];

            if (!chkCustomerHorz.Checked)
            {
                DataTable dtSortingData = (DataTable)dgDetail.DataSource;

                // In the per-row layout, amount and quantity are the customer's Amount and
                // Quantity sums over the detail table.
                foreach (DataRow dr in dsCredit.Tables[0].Rows)
                {
                    string custId = ConvertService.ConvertToString(dr["Customer_ID"]);
                    decimal amount = ConvertService.ConvertToDecimal(dtSortingData.Compute("SUM(Amount)", string.Format("Customer_ID = '{0}'", custId)));
                    int quantity = ConvertService.ConvertToInt(dtSortingData.Compute("SUM(Quantity)", string.Format("Customer_ID = '{0}'", custId)));

                    dr["CurrentSortingAmount"] = amount;
                    dr["CurrentSortingQt"] = quantity;
                }
            }
            else
            {
                DataTable dtSortingData = (DataTable)dgDetailHorz.DataSource;
                foreach (DataRow dr in dsCredit.Tables[0].Rows)
                {
                    decimal amount = 0.0M;
                    int quantity = 0;
                    string custId = ConvertService.ConvertToString(dr["Customer_ID"]);
                    // In the horizontal layout, each of the customer's OrderID columns is summed
                    // over every sorting row. Price comes from the same column of the BalancePrice
                    // other-info row; if that row is missing, the price is 0 but the quantity
                    // still counts. Example: O1 = 3 at price 50 and O2 = 2 at price 40 add 230 to
                    // the amount and 5 to the quantity.
                    DataRow[] drCols = dtSortingData.DataSet.Tables["OrderCustomer"].Select(string.Format("Customer_ID = '{0}'", custId));
                    foreach (DataRow drCol in drCols)
                    {
                        string column = ConvertService.ConvertToString(drCol["OrderID"]);

                        foreach (DataRow drSort in dtSortingData.Rows)
                        {
                            string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'BalancePrice'", drSort["Goods_No"], drSort["ColorID"], drSort["Long"], drSort["Size"]);

                            decimal price = 0;
                            DataRow drOtherInfo = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgOtherInfoHorz.DataSource, filter);
                            if (drOtherInfo != null)
                                price = ConvertService.ConvertToDecimal(drOtherInfo[column]);

                            int qt = ConvertService.ConvertToInt(drSort[column]);

                            amount = amount + (price * qt);

                            quantity = quantity + qt;
                        }
                    }
                    dr["CurrentSortingAmount"] = amount;
                    dr["CurrentSortingQt"] = quantity;
                }
            }

            GenericCommon.GridViewBestFitColumns(gvCreditDetail);
        }

        private void dgCreditDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // Maps each credit column to its caption through the language library. The two arrays
            // pair up by position, so they must keep the same order and length.
            LanguageLibrary.GridViewSetCaption(gvCreditDetail, ModuleName,
              new string[] { 
                    "Customer_ID", 
                    "Abbrev", 
                    "PreviousStockAmount", 
                    "CurrentHappentAmount", 
                    "CurrentBackAmount", 
                    "AllCustomerAccount", 
                    "BackForWayAmount", 
                    "CurrentSortingQt", 
                    "CurrentSortingAmount", 
                    "BackGoodsOccQt", 
                    "BackGoodsOccAmount", 
                    "CurDepositAmount", 
                    "OccDepositAmount", 
                    "CreditAmount", 
                    "DepositBalanceAmount", 
                    "CreditBalanceAmount"
              },
              new string[] {
                    "渠道编号", 
                    "渠道简称", 
                    "上期结存", 
                    "本期发生", 
                    "本期回款", 
                    "累计应收", 
                    "在途回款", 
                    "本次配货数", 
                    "本次配货额", 
                    "备货占用数", 
                    "备货占用额", 
                    "本单订金代付", 
                    "占用订金代付", 
                    "信用额度", 
                    "订金余额", 
                    "信用余额"								
              });

            // The indexer expects the credit result to contain OutAmountJzb; only that column is
            // hidden.
            gvCreditDetail.Columns["OutAmountJzb"].Visible = false;
        }

        /// <summary>
        /// Validates edits to order columns only, in this order: no negative value, then the
        /// owed-quantity limit, then a reload of usable stock, then the stock limit, and last a
        /// recompute of the row's usable stock. Each failed check sets ErrorText, marks the value
        /// invalid, shows a warning and returns before any later step runs.
        /// </summary>
        private void gvDetailHorz_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (IsCustomerColumn(gvDetailHorz.FocusedColumn))
            {
                int iQt = ConvertService.ConvertToInt(e.Value);
                if (iQt < 0)
                {
                    e.ErrorText = Torvoza.Eip.LanguageManager.GetLanguage("", "", "配货数不能为负数");
                    e.Valid = false;
                    BusinessCommon.ShowMessage(e.ErrorText, MessageType.Warning);
                    return;
                }
                // The owed row for the focused goods, color, length and size supplies this order's
                // owed quantity, taken from the column named after the focused OrderID.
                string strFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'OrderOweDetail'", gvDetailHorz.GetFocusedRowCellValue("Goods_No"), gvDetailHorz.GetFocusedRowCellValue("ColorID"), gvDetailHorz.GetFocusedRowCellValue("Long"), gvDetailHorz.GetFocusedRowCellValue("Size"));
                DataRow drOther = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgOtherInfoHorz.DataSource, strFilter);


                DataTable dtSort = (DataTable)dgDetailHorz.DataSource;
                DataRow drOrderCol = GenericCommon.GetDataRowByDataTableSelect(dtSort.DataSet.Tables["OrderCustomer"], "OrderID = '" + gvDetailHorz.FocusedColumn.FieldName.Trim() + "'");
                string strCustId = "";
                if (drOrderCol != null)
                {
                    strCustId = ConvertService.ConvertToString(drOrderCol["Customer_ID"]);
                }

                // Going over the owed quantity is blocked only when the channel option
                // Cust_SortingQtNotOverOrderQt is "1" for the column's customer. The default is
                // "0". If the OrderID has no OrderCustomer row, the option is read with an empty
                // customer ID.
                if (iQt > ConvertService.ConvertToInt(drOther[gvDetailHorz.FocusedColumn.FieldName]))
                {
                    bool OrderQtControl = BusinessCommon.GetChannelOption("Cust_SortingQtNotOverOrderQt", strCustId, "0") == "1";
                    if (OrderQtControl)
                    {
                        e.ErrorText = Torvoza.Eip.LanguageManager.GetLanguage("", "", "配货数不能大于欠数");
                        e.Valid = false;
                        BusinessCommon.ShowMessage(e.ErrorText, MessageType.Warning);
                        return;
                    }
                }

                // Usable stock for the whole goods number is fetched fresh with the current ID.
                // Every sorting row of that goods then gets warehouse quantity minus
                // SumAssignQuantity, e.g. 20 - 8 = 12.
                DataTable dtTemp = Torvoza.Fgs.Agent.Stock.GetWarehouseUsableStock(GlobalObject.UserID, this.sltWarehouse.Value, (gvDetailHorz.GetFocusedRowCellValue("Goods_No")).ToString(), "", "", "", true, GetCurrentID()).Tables[0];

                if (dtTemp.Rows.Count > 0)
                {
                    DataRow[] drs = dtSort.Select(string.Format(" Goods_No='{0}'", gvDetailHorz.GetFocusedRowCellValue("Goods_No")));
                    if (drs != null)
                    {
                        foreach (DataRow dr in drs)
                        {
                            string tempFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' And Size='{3}'", dr["Goods_No"], dr["ColorID"], dr["Long"], dr["Size"]);
                            DataRow drTemp = GenericCommon.GetDataRowByDataTableSelect(dtTemp, tempFilter);
                            if (drTemp != null)
                            {
                                dr["UsableStockQuantity"] = ConvertService.ConvertToInt(drTemp["Quantity"]) - ConvertService.ConvertToInt(dr["SumAssignQuantity"]);
                            }
                        }
                    }
                }

                // A zero skips the stock check, so clearing a cell is never rejected for stock.
                if (iQt != 0)
                {
                    // The cell's FocusedValue is added back before comparing. For example, usable
                    // 12 plus 3 rejects 16 but accepts 15.
                    if (ConvertService.ConvertToInt(this.gvDetailHorz.GetFocusedRowCellValue("UsableStockQuantity")) + ConvertService.ConvertToInt(this.gvDetailHorz.FocusedValue) < iQt)
                    {
                        e.ErrorText = Torvoza.Eip.LanguageManager.GetLanguage("", "", "配货数不能大于可用库存");
                        e.Valid = false;
                        BusinessCommon.ShowMessage(e.ErrorText, MessageType.Warning);
                        return;
                    }
                }

                
                //已配货数重算后值
                DataRow drSort = gvDetailHorz.GetFocusedDataRow();
                if (drSort != null)
                {
                    string strGoodsNo = ConvertService.ConvertToString(drSort["Goods_No"]).Trim();
                    string strColorID = ConvertService.ConvertToString(drSort["ColorID"]).Trim();
                    string strLong = ConvertService.ConvertToString(drSort["Long"]).Trim();
                    string strSize = ConvertService.ConvertToString(drSort["Size"]).Trim();
                    // The match trims each key and ignores case, and all four keys must agree.
                    DataRow tempRow = dtTemp.AsEnumerable().FirstOrDefault(a => strGoodsNo.Equals(a["Goods_No"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)&&strColorID.Equals(a["ColorID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)&&strLong.Equals(a["Long"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)&&strSize.Equals(a["Size"].ToString().Trim(), StringComparison.OrdinalIgnoreCase));
                    if (tempRow != null)
                    {
                        // Stores the usable stock left after this edit, e.g. 20 - 8 + 3 - 5 = 10
                        // when the stock is 20, SumAssignQuantity is 8, FocusedValue is 3 and the
                        // new value is 5.
                        drSort["UsableStockQuantity"] = ConvertService.ConvertToInt(tempRow["Quantity"]) - ConvertService.ConvertToInt(drSort["SumAssignQuantity"]) + ConvertService.ConvertToInt(this.gvDetailHorz.FocusedValue) - iQt;
                    }
                }
            }
        }
    }
}
