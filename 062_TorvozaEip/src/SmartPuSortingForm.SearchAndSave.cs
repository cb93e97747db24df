/*
 * Runs the query, quantity editing, credit check and save steps of an allocation screen with two
 * layouts: vertical, one row per customer and goods with size columns, and horizontal, one row per
 * goods size with one column per customer. The query handler builds a condition data set plus
 * output-filter tables and fills the detail, other-info and credit grids from agent calls.
 * chkCustomerHorz picks the layout. The other-info grids double as running stock state that the
 * edit validators update in place. Saving keeps non-zero rows, checks stock and credit, attaches
 * accounting data, calls the agent save, opens the new bill and disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using FGSAgent = Torvoza.Fgs.Agent;
using System.Linq;

namespace Torvoza.Eip
{
    public partial class SmartPuSortingForm : Torvoza.Controls.Form
    {
        #region 查询
        /// <summary>
        /// When the customer selector holds a single customer, its ID is looked up first. A missing
        /// customer shows a message, returns to the first tab, focuses the selector and skips the
        /// query. With a multiple selection no lookup is made.
        /// </summary>
        private void btnSerchDetail_Click(object sender, EventArgs e)
        {
            if (customerTreeButtonEdit1.IsSingleSelect)
            {
                DataTable customerInformationData = FGSAgent.Customer.GetCustomerInfoByID(customerTreeButtonEdit1.Text.Trim());
                if (!GenericCommon.IsHasRow(customerInformationData))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "ARG", "渠道不存在"), LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    customerTreeButtonEdit1.Focus();
                    return;
                }
            }
            WaitDialogForm popupForm = null;
            try
            {
                // TopMost is false so the wait dialog does not stay above other windows. The
                // finally block below closes it even when an agent call throws.
                popupForm = new WaitDialogForm { TopMost = false };
                popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在统计");

                DataSet saveData = null;

                DataSet conditionDataSet = this.GetConditionData();
                DataTable dt = this.buttonEditOutputItemSelect1.OutputItemSelectedData;
                DataTable dtFatherColumnInfo = this.buttonEditOutputItemSelect1.OutputItemData;
                // Each top-level output item names a filter group. The selected children of that
                // group are copied into a table named OutPutFilter plus the parent's FieldID and
                // added to the condition set. A parent whose FieldID is $Goods$ produces the
                // OutPutFilter$Goods$ table that the horizontal branch reads.
                DataRow[] fatherRows = dtFatherColumnInfo.Select("ParentID = 0"); //选父项
                foreach (var fatherRow in fatherRows)
                {
                    string columnInfoName = "OutPutFilter" + fatherRow["FieldID"];
                    string ParentID = fatherRow["ID"].ToString();
                    DataRow[] rowsArr = dt.Select("ParentID=" + ParentID);
                    // A group with no selected children adds no table. This check is also required
                    // because CopyToDataTable throws on an empty row array.
                    if (rowsArr.Length == 0)
                    {
                        continue;
                    }
                    DataTable dtColumnInfo = rowsArr.CopyToDataTable();
                    dtColumnInfo.TableName = columnInfoName;
                    conditionDataSet.Tables.Add(dtColumnInfo);
                }

                // Vertical layout: the detail grid has one row per customer and goods, and the
                // other-info grid holds per-customer stock rows.
                if (!chkCustomerHorz.Checked)//纵向显示
                {
                    // The warehouse is passed only when the stock-empty box is checked; otherwise
                    // the agent receives an empty string.
                    saveData = FGSAgent.SmartPuSorting.SelectSortingData(conditionDataSet,
                            cboType.Text, chkIssuedCustomer.Checked,
                            chkstockempty.Checked ? sltWarehouse.Value : "");

                    // Unbinding and clearing the columns before rebinding makes the grid build its
                    // columns from the new table's schema instead of keeping the previous result's
                    // columns.
                    dgDetail.DataSource = null;
                    gvDetail.Columns.Clear();
                    dgDetail.DataSource = saveData.Tables[0];
                    BusinessCommon.SizeDetailGridSetting(gvDetail);

                    DataSet returnData = FGSAgent.SmartPuSorting.GetGoodsInformationBatchForCustomer(sltWarehouse.Value, conditionDataSet);
                    dgOtherInfo.DataSource = returnData.Tables[0];
                    GenericCommon.GridViewBestFitColumns(gvOtherInfo);

                    // The info table is removed before the credit query.
                    // DataTableCollection.Remove throws if no table named info exists, so
                    // GetConditionData has to supply it.
                    conditionDataSet.Tables.Remove("info");
                    DataSet ds = new DataSet();
                    DataTable dt1 = new DataTable();
                    ds.Tables.Add(dt1);
                    dt1.Columns.Add("Customer_ID", typeof(string));
                    // An empty NotDirectPassCustomer_ID table is added when absent, so the credit
                    // query always receives that table.
                    if (!conditionDataSet.Tables.Contains("NotDirectPassCustomer_ID"))
                    {
                        conditionDataSet.Tables.Add("NotDirectPassCustomer_ID");
                    }
                    DataSet creditInformationByBatch = FGSAgent.SmartSorting.GetCreditInformationByBatch(conditionDataSet);
                    dgCustomerCredit.DataSource = creditInformationByBatch.Tables[0];
                    GenericCommon.GridViewBestFitColumns(gvCustomerCredit);

                    //配货中断订转色
                    if (saveData.Tables.Contains("GoodsSizeCancelDetail"))
                    {
                        // _DtGoodsSizeCancel keeps the cancel table after it is detached from
                        // saveData. A copy of it drives the red-cell drawing on gvDetail, with the
                        // horizontal flag set to false.
                        _DtGoodsSizeCancel = saveData.Tables["GoodsSizeCancelDetail"];

                        DataTable dtTemp = saveData.Tables["GoodsSizeCancelDetail"].Copy();
                        saveData.Tables.Remove("GoodsSizeCancelDetail");
                        BusinessCommon.GridViewDrawCellByGoodsSizeCancel(gvDetail, dtTemp, false, null, null);
                    }

                    // Invoked directly with null arguments so the focused-row logic runs for the
                    // newly bound data.
                    gvDetail_FocusedRowChanged(null, null);
                }
                else//横向显示
                {
                    // The list is created on the first horizontal query and afterwards only grows.
                    // It holds the fixed goods columns of the horizontal table and is passed to
                    // the cancel-colouring call below.
                    if (ExcludeColumnList == null)
                    {
                        ExcludeColumnList = new List<string>() { "Goods_No", "Goods_Name", "Brand", "Category", "Size_Class", "ColorID", "Color", "Long", "Size", "FieldName", "UsableStockQuantity", "SumAssignQuantity" };
                    }
                    if (conditionDataSet.Tables.Contains("OutPutFilter$Goods$"))//查找是哪些条件未选父项
                    {
                        // Each goods output-filter field name is appended once; the Contains check
                        // keeps repeated queries from adding duplicates.
                        foreach (DataRow row in conditionDataSet.Tables["OutPutFilter$Goods$"].Rows)
                        {
                            var strField = row["FieldName"].ToString();
                            if (!ExcludeColumnList.Contains(strField))
                            {
                                ExcludeColumnList.Add(strField);
                            }
                        }
                    }
                    // Unlike the vertical query, the warehouse is always sent here, and the
                    // stock-empty choice is passed as a bool.
                    saveData = FGSAgent.SmartPuSorting.SelectSortingDataForCustomerHorizontal(sltWarehouse.Value, conditionDataSet, chkstockempty.Checked);
                    dgDetailHorz.DataSource = saveData.Tables[0];
                    this.SetDetailHorzGrid();
                    GenericCommon.GridViewBestFitColumns(gvDetailHorz);

                    var returnDataHorz = FGSAgent.SmartPuSorting.GetGoodsInformationBatchForCustomerHorizontal(conditionDataSet, cboType.Text);
                    dgOtherInfoHorz.DataSource = returnDataHorz.Tables[0];
                    this.SetOtherinfoHorzGrid();
                    GenericCommon.GridViewBestFitColumns(gvOtherInfoHorz);

                    // Same info removal and NotDirectPassCustomer_ID guarantee as in the vertical
                    // branch, with the same precondition.
                    conditionDataSet.Tables.Remove("info");
                    if (!conditionDataSet.Tables.Contains("NotDirectPassCustomer_ID"))
                    {
                        conditionDataSet.Tables.Add("NotDirectPassCustomer_ID");
                    }
                    DataSet creditInformationByBatch = FGSAgent.SmartSorting.GetCreditInformationByBatch(conditionDataSet);
                    dgCustomerCredit.DataSource = creditInformationByBatch.Tables[0];
                    GenericCommon.GridViewBestFitColumns(gvCustomerCredit);
                    //重新设置焦点
                    foreach (GridColumn column in gvDetailHorz.Columns)
                    {
                        // The first column in column order that IsCustomerColumn accepts receives
                        // focus, so editing starts in a customer quantity column. If no column
                        // matches, focus stays where it was.
                        if (IsCustomerColumn(column))
                        {
                            gvDetailHorz.FocusedColumn = column;
                            break;
                        }
                    }

                    //配货中断订转色
                    if (saveData.Tables.Contains("GoodsSizeCancelDetail"))
                    {
                        // Unlike the vertical branch, the cancel table is neither copied nor
                        // stored in _DtGoodsSizeCancel. It is drawn with the horizontal flag true
                        // and ExcludeColumnList.
                        DataTable dtTemp = saveData.Tables["GoodsSizeCancelDetail"];
                        saveData.Tables.Remove("GoodsSizeCancelDetail");
                        BusinessCommon.GridViewDrawCellByGoodsSizeCancel(gvDetailHorz, dtTemp, true, ExcludeColumnList, null);
                    }
                    // Both focus handlers are run by hand so the dependent displays match the new
                    // data before the user clicks anything.
                    gvDetailHorz_FocusedRowChanged(null, null);
                    gvDetailHorz_FocusedColumnChanged(null, null);
                }
            }
            finally
            {
                // popupForm is null here only when creating the dialog failed.
                if (popupForm != null)
                {
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "完成");
                    popupForm.Close();
                }
            }


        }

        /// <summary>
        /// Keeps only the column whose name matches reserveColumnName, ignoring case. Looping from
        /// the last index down keeps the remaining indexes valid during removal. If no name
        /// matches, the table ends up with no columns.
        /// </summary>
        private void RemoveNeedlessColumns(DataTable dt, string reserveColumnName)
        {
            for (var i = dt.Columns.Count - 1; i >= 0; i--)
            {
                if (dt.Columns[i].ColumnName.ToLower() != reserveColumnName.ToLower())
                    dt.Columns.RemoveAt(i);
            }
        }
        #endregion
        #region 摆单
        private void chkCustomerHorz_CheckedChanged(object sender, EventArgs e)
        {
            // Horizontal mode shows only Panel2 of both split containers and vertical mode only
            // Panel1, so each container shows just one half.
            if (chkCustomerHorz.Checked)
            {
                splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel2;
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
            }
            else
            {
                splitContainerControl4.PanelVisibility = SplitPanelVisibility.Panel1;
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void btnSorting_Click(object sender, EventArgs e)
        {
            // The allocation choices live in a popup menu shown at the cursor. The log entry is
            // written as soon as the menu opens, whatever is chosen.
            popupMenu1.ShowPopup(barManager1, Control.MousePosition);

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "配货", "", "");
        }
        #endregion
        #region 配货方法
        /// <summary>
        /// 判断是否渠道
        /// </summary>
        private bool IsCustomerColumn(GridColumn column)
        {
            // A null column, for example when nothing has focus, is never a customer column.
            if (column == null)
            {
                return false;
            }

            // The horizontal grid must be bound to a DataTable that belongs to a DataSet
            // containing a Customer table; otherwise the lookup below fails.
            DataTable dt = dgDetailHorz.DataSource as DataTable;

            // A column is a channel column when its trimmed field name matches a Customer_ID in
            // the "Customer" table of the bound data set; GetDataRowByDataTableSelect doubles its quotes.
            var row = GenericCommon.GetDataRowByDataTableSelect(dt.DataSet.Tables["Customer"], @"Customer_ID = '" + column.FieldName.Trim() + "'");

            // Any matching Customer row makes the column a customer column, whatever the column's
            // caption.
            if (row != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Loads credit figures for all selected customers, then fills each row's
        /// CurrentSortingAmount and CurrentSortingQt from the quantities entered in whichever
        /// layout is active.
        /// </summary>
        private void btnSearchCredit_Click(object sender, EventArgs e)
        {
            DataSet ds = FGSAgent.SmartSorting.GetCreditInformationForMultipleCustomer(customerTreeButtonEdit1.GetData());
            dgCreditDetail.DataSource = ds.Tables[0];
            if (!chkCustomerHorz.Checked)
            {
                DataTable dt = dgDetail.DataSource as DataTable;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var customerId = ConvertService.ConvertToString(dr["Customer_ID"]);
                    // Amount and Quantity are summed over the customer's detail rows, with single
                    // quotes in the ID doubled for the filter. Example: rows for C01 with Amount
                    // 100 and 50 give 150.
                    var amount = ConvertService.ConvertToDecimal(dt.Compute("SUM(Amount)", string.Format(@"Customer_ID = '{0}'", customerId.Replace("'", "''"))));
                    var quantity = ConvertService.ConvertToInt(dt.Compute("SUM(Quantity)", string.Format(@"Customer_ID = '{0}'", customerId.Replace("'", "''"))));
                    dr["CurrentSortingAmount"] = amount;
                    dr["CurrentSortingQt"] = quantity;
                }
            }
            else
            {
                DataTable dt = dgDetailHorz.DataSource as DataTable;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    decimal amount = 0;
                    int quantity = 0;
                    // In the horizontal table each customer is a column named by its trimmed ID.
                    // Every goods-size row's quantity in that column is multiplied by the
                    // BalancePrice row of the other-info table, where prices also sit in
                    // per-customer columns. Example: quantities 2 and 3 at prices 10 and 20 give
                    // amount 80 and quantity 5.
                    var customerId = ConvertService.ConvertToString(dr["Customer_ID"]).Trim();
                    foreach (DataRow row in dt.Rows)
                    {
                        string filterStr = string.Format(@"Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'BalancePrice'",
                            row["Goods_No"], row["ColorID"], row["Long"], row["Size"]);
                        decimal price = 0;
                        // When no BalancePrice row matches, the price stays 0. The quantity still
                        // counts toward CurrentSortingQt but adds nothing to the amount.
                        var priceRow = GenericCommon.GetDataRowByDataTableSelect(dgOtherInfoHorz.DataSource as DataTable, filterStr);
                        if (priceRow != null)
                            price = ConvertService.ConvertToDecimal(priceRow[customerId]);
                        var intValue = ConvertService.ConvertToInt(row[customerId]);
                        amount += price * intValue;
                        quantity += intValue;
                    }

                    dr["CurrentSortingAmount"] = amount;
                    dr["CurrentSortingQt"] = quantity;
                }
            }

            GenericCommon.GridViewBestFitColumns(gvCreditDetail);
        }

        private void dgCreditDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // The field-name array and the caption array line up by position, so an entry added to
            // one needs its partner at the same index in the other.
            LanguageManager.GridViewSetCaption(gvCreditDetail, LanguageManager.GetLanguage("Common", "ARG", "eOr6Oon3640"), new string[]{
				"Customer_ID","Abbrev","PreviousStockAmount","CurrentHappentAmount","CurrentBackAmount","AllCustomerAccount","BackForWayAmount",
				"CurrentSortingQt","CurrentSortingAmount","BackGoodsOccQt","BackGoodsOccAmount","CurDepositAmount","OccDepositAmount","CreditAmount","DepositBalanceAmount",
				"CreditBalanceAmount"
			},
    new string[]{
				"渠道编号","渠道简称","上期结存","本期发生","本期回款","累计应收","在途回款",
				"本次配货数","本次配货额","备货占用数","备货占用额","本单订金代付","占用订金代付","信用额度","订金余额",
				"信用余额"
			});
            // The credit data has to contain an OutAmountJzb column, because the grid's column
            // indexer yields null for an unknown field name.
            gvCreditDetail.Columns["OutAmountJzb"].Visible = false;
        }
        #endregion
        #region 横向配货输入数量校验
        private void gvDetailHorz_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only customer columns are validated; other columns of the horizontal grid accept
            // edits unchecked.
            if (IsCustomerColumn(gvDetailHorz.FocusedColumn))
            {
                if (ConvertService.ConvertToInt(e.Value) < 0)
                {
                    e.ErrorText = LanguageManager.GetLanguage("Common", "ARG", "配货数不能为负数");
                    e.Valid = false;
                    BusinessCommon.ShowMessage(e.ErrorText, LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                }
                else
                {
                    int inputQuantity = ConvertService.ConvertToInt(e.Value);
                    // The cell's old quantity goes back to stock before the new one is taken, so
                    // the cap is usable stock plus the current value. Example: usable 5 and cell 3
                    // allow up to 8; entering 6 leaves usable stock at 2.
                    int currentValidQuantity = ConvertService.ConvertToInt(gvDetailHorz.GetFocusedRowCellValue("UsableStockQuantity")) + ConvertService.ConvertToInt(gvDetailHorz.FocusedValue);
                    if (inputQuantity > currentValidQuantity)
                    {
                        e.ErrorText = LanguageManager.GetLanguage("Common", "ARG", "配货数不能大于可用库存");
                        e.Valid = false;
                        BusinessCommon.ShowMessage(e.ErrorText, LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                    }
                    else
                    {
                        // The remaining stock is written to the row during validation. As a
                        // result, UsableStockQuantity always excludes quantities already entered
                        // in the row's other customer columns.
                        gvDetailHorz.SetFocusedRowCellValue("UsableStockQuantity", currentValidQuantity - inputQuantity);
                    }
                }
            }
        }
        #endregion
        #region 纵向配货输入数量校验
        private void gvDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only size columns are validated. The cap comes from the other-info UsableStock row
            // matching the same goods, colour, length and customer.
            if (BusinessCommon.IsSizeColumn(gvDetail.FocusedColumn.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) < 0)
                {
                    e.ErrorText = LanguageManager.GetLanguage("Common", "ARG", "配货数不能为负数");
                    e.Valid = false;
                    BusinessCommon.ShowMessage(e.ErrorText, LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                    return;
                }

                var filterStr = string.Format(@"Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND ItemKey = 'UsableStock'",
                            gvDetail.GetFocusedRowCellValue("Goods_No"),
                            gvDetail.GetFocusedRowCellValue("ColorID"),
                            gvDetail.GetFocusedRowCellValue("Long"),
                            gvDetail.GetFocusedRowCellValue("Customer_ID"));
                var selectedRow = GenericCommon.GetDataRowByDataTableSelect(dgOtherInfo.DataSource as DataTable, filterStr);
                // That row must exist, because its size column holds the remaining stock. Adding
                // the cell's current value gives the cap, e.g. remaining 4 and current 1 allow up
                // to 5.
                int maxEnterQuantity = ConvertService.ConvertToInt(selectedRow[gvDetail.FocusedColumn.FieldName]) + ConvertService.ConvertToInt(gvDetail.FocusedValue);
                if (ConvertService.ConvertToInt(e.Value) > maxEnterQuantity)
                {
                    e.ErrorText = LanguageManager.GetLanguage("Common", "ARG", "配货数不能大于可用库存");
                    e.Valid = false;
                    BusinessCommon.ShowMessage(e.ErrorText, LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                }
                else
                {
                    // A valid entry updates every UsableStock row for the same goods, colour and
                    // length, across all customers, so stock shared by customers stays consistent.
                    // Example: Quantity 10, old 1, new 3 gives Quantity 8, and a cap of 5 leaves 2
                    // in this size column.
                    filterStr = string.Format(@"Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND ItemKey = 'UsableStock'",
                            gvDetail.GetFocusedRowCellValue("Goods_No"),
                            gvDetail.GetFocusedRowCellValue("ColorID"),
                            gvDetail.GetFocusedRowCellValue("Long"));
                    //获取DataTable中相同的货号所有行
                    var rows = GenericCommon.GetDataRowArrayByDataTableSelect(dgOtherInfo.DataSource as DataTable, filterStr);

                    var summaryQt = ConvertService.ConvertToInt(selectedRow["Quantity"]) + ConvertService.ConvertToInt(gvDetail.FocusedValue) - ConvertService.ConvertToInt(e.Value);

                    if (rows.Length > 0)
                    {
                        foreach (var gsurRow in rows)
                        {
                            gsurRow["Quantity"] = summaryQt;
                            gsurRow[gvDetail.FocusedColumn.FieldName] = maxEnterQuantity - ConvertService.ConvertToInt(e.Value);
                        }
                    }
                }
            }
        }
        #endregion
        #region 保存配货单
        private void btnSaveSorting_Click(object sender, EventArgs e)
        {
            WaitDialogForm popupForm = null;
            try
            {
                popupForm = new WaitDialogForm { TopMost = false };
                popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在准备保存......");
                if (!chkCustomerHorz.Checked)
                {
                    // PostEditor commits the active cell editor to the bound table, running the
                    // validator above, before rows are read for saving.
                    gvDetail.PostEditor();

                    var dtQuantity = dgDetail.DataSource as DataTable;

                    var saveData = this.GetSaveData(dtQuantity);

                    if (saveData == null || !GenericCommon.IsHasRow(saveData.Tables[0]))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "ARG", "请输入配货数量"), LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                        return;
                    }
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在判断欠数和库存......");
                    // A false result from the stock check ends the save. The finally block still
                    // closes the wait dialog, and the form stays open.
                    if (!CheckQantity())
                        return;
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在判断信用额度......");
                    //信用额度判断
                    DataSet ds = new DataSet();
                    // The distinct customer IDs of the rows being saved drive both the credit
                    // check and the accounting data.
                    ds.Tables.Add(saveData.Tables[0].DefaultView.ToTable(true, "Customer_ID"));
                    if (!CheckCreditAllCustomer(ds.Tables[0]))
                    {
                        return;
                    }
                    //数据保存赋值
                    DataTable dtAccounting = BusinessCommon.GetAccountingDataByBatchForSorting("Sorting", sltWarehouse.Value, ds.Tables[0], cboType.Text);
                    // The accounting table is sent to the agent save alongside the filtered detail
                    // rows in the same data set.
                    saveData.Tables.Add(dtAccounting);
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在执行保存......");
                    DataSet returnData = FGSAgent.SmartPuSorting.Save(sltWarehouse.Value, deSorting_Date.DateTime,
                        cboType.Text,
                        saveData, GlobalObject.UserID, txtManual_ID.Text, txtRemark.Text);
                    // The saved bill opens in edit mode in the sorting plugin, using the SortingID
                    // from the first row of the save result.
                    BusinessCommon.OpenFormByCheckPlugin("Torvoza.Eip.SortingForm", "Torvoza.Eip.Sorting.dll", new Type[] { typeof(string), typeof(HandleBillType) }, new object[] { returnData.Tables[0].Rows[0]["SortingID"], HandleBillType.Edit }, this.ParentForm, false);
                }
                else
                {

                    gvDetailHorz.PostEditor();

                    var dtQuantity = dgDetailHorz.DataSource as DataTable;

                    var saveData = this.GetSaveDataHorz(dtQuantity);

                    if (saveData == null || !GenericCommon.IsHasRow(saveData.Tables[0]))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "ARG", "请输入配货数量"), LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                        return;
                    }
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在欠数和库存......");
                    if (!CheckQantityHorz())
                        return;
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在判断信用额度......");
                    //信用额度判断
                    if (!CheckCreditAllCustomerHorz())
                    {
                        return;
                    }
                    //数据保存赋值
                    DataSet ds = new DataSet();
                    // Unlike the vertical path, every customer in the Customer table is passed
                    // here, including those with no quantity, and duplicates are kept.
                    ds.Tables.Add(dtQuantity.DataSet.Tables["Customer"].DefaultView.ToTable(false, "Customer_ID"));
                    DataTable dtAccounting = BusinessCommon.GetAccountingDataByBatchForSorting("Sorting", sltWarehouse.Value, ds.Tables[0], cboType.Text);
                    saveData.Tables.Add(dtAccounting);
                    //创建组信息
                    DataSet GoodsSizeInfo = new DataSet();
                    // Copying the table keeps the row filter from changing the bound grid. Only
                    // the BalancePrice and Discount rows are sent with the save.
                    DataTable dt = ((DataTable)dgOtherInfoHorz.DataSource).Copy();
                    dt.DefaultView.RowFilter = @"ItemKey = 'BalancePrice' Or ItemKey = 'Discount'";
                    dt = dt.DefaultView.ToTable();
                    GoodsSizeInfo.Tables.Add(dt);
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "正在执行保存......");
                    var returnData = FGSAgent.SmartPuSorting.SaveForCustomerHorizontal(sltWarehouse.Value, deSorting_Date.DateTime, cboType.Text,
                        ds, saveData, GoodsSizeInfo, GlobalObject.UserID, txtManual_ID.Text, txtRemark.Text);
                    BusinessCommon.OpenFormByCheckPlugin("Torvoza.Eip.SortingForm", "Torvoza.Eip.Sorting.dll", new Type[] { typeof(string), typeof(HandleBillType) }, new object[] { returnData.Tables[0].Rows[0]["SortingID"], HandleBillType.Edit }, this.ParentForm, false);
                }
            }
            finally
            {
                if (popupForm != null)
                {
                    popupForm.Caption = LanguageManager.GetLanguage("Common", "ARG", "完成");
                    popupForm.Close();
                }
            }
            // Reached only when neither branch returned early. Early returns skip logging, the
            // success message and Dispose, so the form stays open for corrections.
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "生成配货单", "", "");
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "ARG", "配货成功"), LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
            this.Dispose();
        }

        /// <summary>
        /// 获取保存需要的DataTable(纵向)
        /// </summary>
        private DataSet GetSaveData(DataTable dt)
        {
            // A null table returns null, which the caller treats as nothing to save.
            if (dt == null)
            {
                return null;
            }
            // Only rows with a non-zero Quantity are kept. They are copied into a new table, so
            // later additions to the save set leave the grid's table untouched.
            DataView dv = new DataView(dt);
            dv.RowFilter = "Quantity <> 0";
            DataTable dtSave = dv.ToTable();
            DataSet dsSave = new DataSet();
            dsSave.Tables.Add(dtSave);
            AddTmpSortingNoToSaveData(dsSave); //添加配货临时编号
            return dsSave;
        }

        /// <summary>
        /// 获取保存需要的DataTable(横向)
        /// </summary>
        private DataSet GetSaveDataHorz(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }
            DataView dv = new DataView(dt);
            // Horizontal rows are kept when their SumAssignQuantity is non-zero.
            dv.RowFilter = "SumAssignQuantity <> 0";
            DataTable dtSave = dv.ToTable();
            DataSet dsSave = new DataSet();
            dsSave.Tables.Add(dtSave);
            AddTmpSortingNoToSaveData(dsSave); //添加配货临时编号
            return dsSave;
        }

        /// <summary>
        /// 判断信用额度（多渠道）
        /// </summary>
        private bool CheckCreditAllCustomer(DataTable dt)
        {
            // The first customer that fails CheckCredit stops the loop and shows a message naming
            // that customer; later customers are not checked.
            foreach (DataRow dr in dt.Rows)
            {
                string customerId = ConvertService.ConvertToString(dr["Customer_ID"]).Trim();
                if (!CheckCredit(customerId))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "ARG", customerId + " 渠道信用余额不足！"), LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断信用额度（多渠道）
        /// </summary>
        private bool CheckCreditAllCustomerHorz()
        {
            // Credit is checked only for customer columns with a non-zero total, so customers
            // receiving nothing are skipped.
            DataTable dt = (DataTable)this.dgDetailHorz.DataSource;
            foreach (GridColumn column in gvDetailHorz.Columns)
            {
                if (!IsCustomerColumn(column))
                {
                    continue;
                }
                var fieldName = column.FieldName;
                var columnCaption = column.Caption;
                // The field name is bracketed so IDs containing spaces or symbols still parse in
                // Compute. Example: values 2, 0 and 3 in column C01 sum to 5.
                int quantity = ConvertService.ConvertToInt(dt.Compute(string.Format("Sum([{0}])", fieldName), ""));
                if (quantity == 0)
                {
                    continue;
                }
                if (!CheckCredit(fieldName))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "ARG", fieldName.Trim() + "/" + columnCaption + " 渠道信用余额不足！"), LanguageManager.GetLanguage("Common", "#00WINDOW_ARG"));
                    return false;
                }
            }
            return true;
        }
        #endregion [配货方法]


        #region 纵向列头配置系统参数
        private void gvDetail_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // No data or no focused column means nothing to configure or highlight.
            if (dgDetail.DataSource == null || e.FocusedColumn == null)
            {
                return;
            }
            if (BusinessCommon.IsSizeColumn(e.FocusedColumn.FieldName))
            {
                SetSizeColumnEdit(e.FocusedColumn.FieldName);
            }

            // Other-info columns whose trimmed field name matches the focused detail column are
            // drawn red and all others black, so the stock for the focused size stands out.
            if (dgOtherInfo.DataSource != null) //聚焦列高亮显示
            {
                foreach (GridColumn column in gvOtherInfo.Columns)
                {
                    if (column.FieldName.ToString().Trim() == gvDetail.FocusedColumn.FieldName.ToString().Trim())
                        column.AppearanceCell.ForeColor = Color.Red;
                    else
                        column.AppearanceCell.ForeColor = Color.Black;
                }
            }
        }

        private void SetSizeColumnEdit(string fieldName)
        {
            var gridColumn = gvDetail.Columns[fieldName];
            // A size column with a blank caption cannot be edited.
            if (string.IsNullOrEmpty(gridColumn.Caption.Trim()))
            {
                gridColumn.OptionsColumn.AllowEdit = false;
            }
            else if (gridColumn.FieldName == "Discount" && AccessRightManager.IsHaveRight("SortingEditBalancePrice"))
            {
                gridColumn.OptionsColumn.AllowEdit = true;
            }
            else
            {
                gridColumn.OptionsColumn.AllowEdit = true;
            }

        }
        #endregion

        #region [公用方法]
        private void bcsOtherInfoItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The first button saves the user's chosen other-info items. The Tag data set's first
            // table is cleared and refilled with one row per selected item, numbered from 1 in
            // selection order. Nothing is saved when no items are selected or Tag is unset.
            if (e.Button.Index == 0)
            {
                DataTable tag = bcsOtherInfoItem.SelectProperties.GetSelectedDataTable(true);
                if (GenericCommon.IsHasRow(tag) && bcsOtherInfoItem.Tag != null)
                {
                    DataSet ds = (DataSet)bcsOtherInfoItem.Tag;
                    ds.Tables[0].Rows.Clear();
                    int i = 1;
                    foreach (DataRow row in tag.Rows)
                    {
                        DataRow dr = ds.Tables[0].NewRow();
                        ds.Tables[0].Rows.Add(dr);
                        dr["UserNo"] = GlobalObject.UserID;
                        dr["ModuleName"] = "SmartPuSorting";
                        dr["Caption"] = row["ItemName"];
                        dr["OrdLst"] = i; i++;
                    }
                    FGSAgent.Generic.SaveOutSettingData(ds);
                }
            }
        }
        #endregion
        #region 配货明细 列头合并
        private void gvDetail_CellMerge(object sender, CellMergeEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            // Columns outside the listed goods and customer fields never merge. Setting Handled
            // without Merge blocks a merge, while leaving Handled false lets the grid merge equal
            // values as usual.
            if (fieldName != "Goods_No" && fieldName != "Goods_Name" && fieldName != "ColorID" && fieldName != "Color" && fieldName != "Customer_ID" && fieldName != "Abbrev" && fieldName != "Long")
            {
                e.Handled = true;
                return;
            }
            // All comparisons ignore case. Goods_No merges on its own equal values. Goods_Name and
            // the colour columns also need the same Goods_No.
            string cellValue = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle1, "Goods_No"));
            string cellValue2 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle2, "Goods_No"));
            string color1 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle1, "ColorID"));
            string color2 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle2, "ColorID"));
            string long1 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle1, "Long"));
            string long2 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle2, "Long"));
            if (fieldName == "Goods_Name")
            {
                if (!cellValue.Equals(cellValue2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
            else if (fieldName == "ColorID" || fieldName == "Color")
            {
                if (!cellValue.Equals(cellValue2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
            else if (fieldName == "Long")
            {
                // Long merges only within the same goods and colour.
                if (!cellValue.Equals(cellValue2, StringComparison.OrdinalIgnoreCase) || !color1.Equals(color2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
            else if (fieldName == "Customer_ID" || fieldName == "Abbrev")
            {
                // Customer columns need the same goods, colour and length. Example: two rows with
                // the same goods and colour but different lengths keep their customer cells
                // separate.
                if (!cellValue.Equals(cellValue2, StringComparison.OrdinalIgnoreCase) || !color1.Equals(color2, StringComparison.OrdinalIgnoreCase) || !long1.Equals(long2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
