/*
 * Runs the checks, temporary-bill save and restore, credit check and tab navigation of the smart
 * sorting form. CheckQantity and CheckQantityHorz compare the sorting quantities in the vertical
 * or horizontal detail grid with owed-order and usable-stock data, collect failing cells through
 * CreateDiffTable and AddDiffRow, and show them in a dialog. SaveTemp packs the warehouse, dates,
 * options, customer and goods conditions, selected orders and detail grid into a DataSet and sends
 * it to the server. ShowTemp reverses this: it restores the controls, reruns the order and detail
 * searches, re-ticks orders and writes the saved quantities back. The _IsChageOrderID flag links
 * order ticking on the first tab to a detail reload on the second.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using System.Linq;
using PluginManager;

namespace Torvoza.Eip
{
    public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        #region 检查可配数量
        /// <summary>
        /// Returns false and shows a dialog when any size cell in the vertical detail grid exceeds
        /// its owed quantity or its usable stock; otherwise returns true.
        /// </summary>
        private bool CheckQantity()
        {
            // The grid's table belongs to a DataSet, and the loop below walks Tables[0] of that
            // set.
            DataSet dsDetail = ((DataTable)dgDetail.DataSource).DataSet;

            //正数信用额度中取OtherInfoItem
            DataSet dsOtherInfo = GetOtherInfoItem(true);

            //查询可用库存数量
            DataSet dsDetailData = new DataSet();
            // ToTable(false, ...) keeps duplicate key combinations, so the server gets one key row
            // per detail row.
            dsDetailData.Tables.Add(dsDetail.Tables[0].DefaultView.ToTable(false, new string[] { "Goods_No", "ColorID", "Long", "Customer_ID", "OrderID" }));
            // The returned table holds rows tagged by ItemKey, such as UsableStock and
            // OrderOweDetail, with quantities in the same S1..Sn size columns as the detail grid.
            DataSet dsStock = SmartSorting.GetGoodsInformationBatchForCustomer(sltWarehouse.Value, dsOtherInfo, dsDetailData, GetCurrentID(), GetCondition());

            //初始化不符合行的数据表结构
            DataTable dtDiff = CreateDiffTable();

            //读取最大尺码数
            int iTotalSize = CacheManager.MaxSizeCount;

            //是否是超出订单需要中断
            bool isCheckOverOrder = CheckOutOfOrderNeedIntercept();

            //循环检查每一行
            DataRow drOwn = null;
            // Each detail row is checked size column by size column, and one row can add several
            // diff rows.
            foreach (DataRow drDetail in dsDetail.Tables[0].Rows)
            {
                //查询尺码列表
                string[] values = Goods.GetGoodsSizeList(ConvertService.ConvertToString(drDetail["Goods_No"]));

                // A stock row must match the detail row on all five keys, with the UsableStock
                // tag.
                string strFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND OrderID = '{4}' AND ItemKey = 'UsableStock'"
                    , drDetail["Goods_No"], drDetail["ColorID"], drDetail["Long"], drDetail["Customer_ID"], drDetail["OrderID"]);

                // If a detail row has no matching UsableStock row, its usable stock is read as 0
                // in the size comparison.
                DataRow drStock = GenericCommon.GetDataRowByDataTableSelect(dsStock.Tables[0], strFilter);

                // The owe row is looked up only when over-order interception is on. Otherwise
                // drOwn stays null, check 1 is skipped, and OwnQty is shown as 0.
                if (isCheckOverOrder)
                {
                    strFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND OrderID = '{4}' AND ItemKey = 'OrderOweDetail'"
                        , drDetail["Goods_No"], drDetail["ColorID"], drDetail["Long"], drDetail["Customer_ID"], drDetail["OrderID"]);

                    // When interception is on, drOwn is set again for every detail row, so a
                    // missing owe row gives null rather than the previous row's data.
                    drOwn = GenericCommon.GetDataRowByDataTableSelect(dsStock.Tables[0], strFilter);
                }
                // Size columns are S1 to S{MaxSizeCount}, and values[i - 1] is the size name for
                // column i. For example, S3 is reported with values[2].
                for (int i = 1; i <= iTotalSize; i++)
                {
                    string fieldName = "S" + i.ToString();
                    bool isOk = true;

                    // Empty cells are skipped, so an unassigned size never counts as over owed or
                    // over stock.
                    if (ConvertService.ConvertToInt(drDetail[fieldName]) == 0)
                        continue;

                    //1实际配货数大于欠单数
                    if (drOwn != null)
                    {
                        // Check 1 fails when the quantity sorted in this cell is larger than the
                        // same size in the owe row.
                        if (ConvertService.ConvertToInt(drDetail[fieldName]) > ConvertService.ConvertToInt(drOwn[fieldName]))
                        {
                            isOk = false;
                        }
                    }

                    //2累加均配数大于库存数
                    int sumAssignQuantity = dsDetail.Tables[0].AsEnumerable().Where(row => row["Goods_No"].ToString() == drDetail["Goods_No"].ToString()
                        && row["ColorID"].ToString() == drDetail["ColorID"].ToString() && row["Long"].ToString() == drDetail["Long"].ToString()).Sum(row => ConvertService.ConvertToInt(row[fieldName]));
                    // The sum covers every detail row with the same goods, color and length,
                    // whatever its customer or order. For example, S2 holding 4 for one customer
                    // and 3 for another gives 7; against stock 6, both rows are flagged. A missing
                    // stock row counts as 0.
                    if (sumAssignQuantity > ConvertService.ConvertToInt(drStock?[fieldName]))
                    {
                        isOk = false;
                    }

                    // In the diff row, a missing owe or stock row is written as 0, so the computed
                    // CanSortingQty still has numbers to compare.
                    if (!isOk)
                        AddDiffRow(drDetail, dtDiff, values[i - 1], drDetail[fieldName], drOwn == null ? 0 : drOwn[fieldName], drStock == null ? 0 : drStock[fieldName]);

                }
            }
            //检查
            if (dtDiff.Rows.Count > 0)
            {
                // A non-empty diff table opens a modal grid, and the method then returns false.
                GridViewerForm frm = new GridViewerForm(dtDiff);
                frm.Text = LanguageManager.GetLanguage("", "", "超出可配数明细");
                frm.FieldListStrings = "Goods_No,Goods_Name,ColorID,Color,Long,Size,SortingQty,OwnQty,StockQty,CanSortingQty";
                frm.FieldCaptionListStrings = LanguageManager.GetLanguage("", "", "货号,货品名称,颜色编号,颜色说明,内长,尺码,配货数,欠数,可用库存数,可配数");
                // Owe and can-sort columns are hidden when interception is off, because OwnQty is
                // always 0 in that case.
                if (!isCheckOverOrder)
                    frm.FieldInvisibleListStrings = "OwnQty,CanSortingQty";
                frm.ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Horizontal version of the check. Each grid row is one goods/color/length/size, and every
        /// customer column holds that customer's quantity. Returns false after showing the diff
        /// dialog if any cell fails.
        /// </summary>
        private bool CheckQantityHorz()
        {
            // The rows come from Tables[0] of the grid's DataSet, and the same set also holds the
            // OrderCustomer and SortingData tables.
            DataSet dsDetail = ((DataTable)dgDetailHorz.DataSource).DataSet;

            //正数信用额度中取OtherInfoItem
            DataSet dsOtherInfo = GetOtherInfoItem(true);

            //查询可用库存数量
            DataSet dsCustomerData = new DataSet();
            // Only the OrderID column of the customer table is sent, for the order keys.
            dsCustomerData.Tables.Add(dsDetail.Tables["OrderCustomer"].DefaultView.ToTable(false, new string[] { "OrderID" }));

            DataSet dsSortingData = new DataSet();
            // Size is part of the key here, unlike the vertical grid, where sizes are columns.
            dsSortingData.Tables.Add(dsDetail.Tables["SortingData"].DefaultView.ToTable(false, new string[] { "Goods_No", "ColorID", "Long", "Size" }));

            // Owed quantities come from this call's table, tagged OrderOweDetail.
            DataSet dsStock = SmartSorting.GetGoodsInformationBatchForCustomerHorizontal(dsOtherInfo, dsCustomerData, dsSortingData);
            // Usable stock comes from a separate query, read through its UsableStockQuantity
            // column.
            DataSet dsSortedInfo = SmartSorting.SelectSortingDataForCustomerHorizontal(sltWarehouse.Value, dsCustomerData, dsSortingData, GetCurrentID());
            //初始化不符合行的数据表结构
            DataTable dtDiff = CreateDiffTable();

            //读取最大尺码数
            int iTotalSize = CacheManager.MaxSizeCount;

            //是否是超出订单需要中断
            bool isCheckOverOrder = CheckOutOfOrderNeedIntercept();

            //循环检查每一行
            DataRow drOwn = null;
            DataRow drStock = null;
            // Walks Tables[0] of the grid's DataSet.
            foreach (DataRow drDetail in dsDetail.Tables[0].Rows)
            {
                // Fields of a deleted DataRow cannot be read, so such rows must be skipped before
                // any column access.
                if (drDetail.RowState == DataRowState.Deleted) continue;
                //查看当前细码的库存
                string strGoodsNo = drDetail["Goods_No"].ToString().Trim();
                string strColorID = drDetail["ColorID"].ToString().Trim();
                string strLong = drDetail["Long"].ToString().Trim();
                // The trimmed keys are matched case-insensitively against the stock rows. With no
                // match, drStock is null and usable stock reads as 0.
                string strSize = drDetail["Size"].ToString().Trim();

                //读取欠数
                if (isCheckOverOrder)
                {
                    string strFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}' AND ItemKey = 'OrderOweDetail'"
                        , drDetail["Goods_No"], drDetail["ColorID"], drDetail["Long"], drDetail["Size"]);

                    // The owe row holds one column per customer, so it is indexed below with the
                    // same field name as the grid's customer column.
                    drOwn = GenericCommon.GetDataRowByDataTableSelect(dsStock.Tables[0], strFilter);
                }
                //读取库存
                drStock = dsSortedInfo.Tables[0].AsEnumerable().FirstOrDefault(a => a["Goods_No"].ToString().Trim().Equals(strGoodsNo, StringComparison.OrdinalIgnoreCase)
                    && a["ColorID"].ToString().Trim().Equals(strColorID, StringComparison.OrdinalIgnoreCase)
                    && a["Long"].ToString().Trim().Equals(strLong, StringComparison.OrdinalIgnoreCase)
                    && a["Size"].ToString().Trim().Equals(strSize, StringComparison.OrdinalIgnoreCase)
                    );

                //循环客户列，检查可配数
                foreach (GridColumn gc in gvDetailHorz.Columns)
                {
                    // Only customer columns hold quantities to check, and key and total columns
                    // are skipped.
                    if (!IsCustomerColumn(gc)) continue;

                    // This field name indexes both the detail row and the owe row.
                    string fieldName = gc.FieldName;
                    bool isOk = true;

                    // Zero cells are not checked.
                    if (ConvertService.ConvertToInt(drDetail[fieldName]) == 0)
                        continue;

                    //1实际配货数大于欠单数
                    if (drOwn != null)
                    {
                        // Check 1 fails when this customer's quantity is larger than its owed
                        // quantity.
                        if (ConvertService.ConvertToInt(drDetail[fieldName]) > ConvertService.ConvertToInt(drOwn[fieldName]))
                        {
                            isOk = false;
                        }
                    }

                    // Check 2 fails when one customer's quantity alone exceeds the usable stock
                    // for this size.
                    if (ConvertService.ConvertToInt(drDetail[fieldName])
                        > ConvertService.ConvertToInt(drStock?["UsableStockQuantity"]))
                    {
                        isOk = false;
                    }

                    // Check 3 compares the row total SumAssignQuantity with stock. For example,
                    // customers at 3 and 4 with stock 5 pass check 2, but total 7 is more than 5,
                    // so every non-zero customer cell in the row is flagged.
                    if (ConvertService.ConvertToInt(drDetail["SumAssignQuantity"])
                        > ConvertService.ConvertToInt(drStock?["UsableStockQuantity"]))
                    {
                        isOk = false;
                    }

                    // The size comes from the row's Size column, and stock is passed as an int,
                    // with 0 when no stock row was found.
                    if (!isOk)
                        AddDiffRow(drDetail, dtDiff, ConvertService.ConvertToString(drDetail["Size"]), drDetail[fieldName], drOwn == null ? 0 : drOwn[fieldName],
                            ConvertService.ConvertToInt(drStock?["UsableStockQuantity"]));
                }

            }
            //检查
            if (dtDiff.Rows.Count > 0)
            {
                // Same dialog as the vertical check: listing failing cells blocks the caller by
                // returning false.
                GridViewerForm frm = new GridViewerForm(dtDiff);
                frm.Text = LanguageManager.GetLanguage("", "", "超出可配数明细");
                frm.FieldListStrings = "Goods_No,Goods_Name,ColorID,Color,Long,Size,SortingQty,OwnQty,StockQty,CanSortingQty";
                frm.FieldCaptionListStrings = LanguageManager.GetLanguage("", "", "货号,货品名称,颜色编号,颜色说明,内长,尺码,配货数,欠数,可用库存数,可配数");
                // Hides the owe-based columns when interception is off.
                if (!isCheckOverOrder)
                    frm.FieldInvisibleListStrings = "OwnQty,CanSortingQty";
                frm.ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 追加对不上的行
        /// </summary>
        private void AddDiffRow(DataRow drDetail, DataTable dtDiff, string size, object sortingQty, object ownQty, object stockQty)
        {
            // The row is added before it is filled. CanSortingQty is not set here because its
            // expression column computes it from OwnQty and StockQty.
            DataRow dr = dtDiff.NewRow();
            dtDiff.Rows.Add(dr);

            dr["Goods_No"] = drDetail["Goods_No"];
            dr["Goods_Name"] = drDetail["Goods_Name"];
            dr["ColorID"] = drDetail["ColorID"];
            dr["Color"] = drDetail["Color"];
            dr["Long"] = drDetail["Long"];
            dr["Size"] = size;
            dr["SortingQty"] = sortingQty;
            dr["OwnQty"] = ownQty;
            dr["StockQty"] = stockQty;
        }

        /// <summary>
        /// 初始化对不上的表
        /// </summary>
        private DataTable CreateDiffTable()
        {
            // Every column is a string, so numeric values from both checks are stored as text. The
            // expression column therefore converts them back before comparing.
            DataTable dt = new DataTable();
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            dt.Columns.Add("Size", typeof(string));
            dt.Columns.Add("SortingQty", typeof(string));
            dt.Columns.Add("OwnQty", typeof(string));
            dt.Columns.Add("StockQty", typeof(string));
            // CanSortingQty is a computed column: the smaller of OwnQty and StockQty, with null
            // read as 0 for the comparison. Example: OwnQty 5 and StockQty 3 give 3. The columns
            // are strings, so both sides are converted to integers before they are compared.
            dt.Columns.Add("CanSortingQty", typeof(string), "iif(IsNull(Convert(OwnQty, 'System.Int32'),0) <= IsNull(Convert(StockQty, 'System.Int32'),0), OwnQty, StockQty)");
            return dt;
        }
        #endregion

        #region 临时单
        /// <summary>
        /// Loads a saved temporary bill into the form. It sets controls and conditions, reruns the
        /// order search, ticks the saved orders, reruns the detail search, writes back the saved
        /// quantities and then moves to the detail tab. The steps depend on this order, because
        /// each search rebuilds the grid that the next step edits.
        /// </summary>
        private void ShowTemp(string tempID)
        {
            //整单数据
            DataSet ds = SmartSorting.SelectSmartSortingByID(tempID);
            // A null result leaves the form unchanged.
            if (ds == null) return;

            //主单
            DataRow drTempMain = ds.Tables["SmartSorting"].Rows[0];
            // The main bill table must have at least one row, and its first row supplies the
            // header fields.
            sltWarehouse.SetValue(drTempMain["Warehouse_No"]);
            deSorting_Date.EditValue = drTempMain["BillDate"];
            txtManual_ID.EditValue = drTempMain["Manual_ID"];
            txtRemark.EditValue = drTempMain["Remark"];

            //参数
            object oIsHorz = GenericCommon.GetValueFromDataTableByKey(ds.Tables["SmartSortingOptions"], "Data", new object[] { "Name" }, new object[] { "IsHorizontal" });
            // Options are Name/Data rows. SaveTemp writes IsHorizontal as "1" or "0", and it is
            // converted back to bool here.
            chkCustomerHorz.EditValue = ConvertService.ConvertToBool(oIsHorz);

            // Rate is read back as the raw stored value, while ByOrderScale is converted from its
            // "1"/"0" form.
            seRate.EditValue = GenericCommon.GetValueFromDataTableByKey(ds.Tables["SmartSortingOptions"], "Data", new object[] { "Name" }, new object[] { "Rate" });
            chkSortingByOrderScale.Checked = ConvertService.ConvertToBool(GenericCommon.GetValueFromDataTableByKey(ds.Tables["SmartSortingOptions"], "Data", new object[] { "Name" }, new object[] { "ByOrderScale" }));
            deOrderFrom.EditValue = drTempMain["OrderBeginDate"];
            deOrderTo.EditValue = drTempMain["OrderEndDate"];
            cboOrderType.EditValue = drTempMain["Type"];
            deCheckDateBegin.EditValue = drTempMain["CheckBeginDate"];
            deCheckDateEnd.EditValue = drTempMain["CheckEndDate"];

            //条件
            /*客户*/
            DataSet dsTempCustomer = BusinessCommon.GetConditionTableToDataSet(ds.Tables["CustomerCondition"]);
            // A new selector is built each time so that no earlier filter survives. When the
            // condition set has no tables, only the caption is reset and the selector stays
            // unfiltered.
            bteCustomer.FormSelect = new FormSelect { QueryControl = new QueryCustomer(), IsMultiSelect = true };
            // The saved condition drives the display text, the query control's filter and the
            // query condition together, so reopening the selector shows the same choices.
            if (dsTempCustomer.Tables.Count > 0)
            {
                bteCustomer.ResetDisplayText(dsTempCustomer);
                bteCustomer.FormSelect.QueryControl.SetFilterValue(dsTempCustomer);
                bteCustomer.FormSelect.QueryCondition = dsTempCustomer;
                bteCustomer.IsSingleSelect = false;
            }
            else
            {
                // Resets the button caption when no customer condition was saved.
                bteCustomer.Caption = "渠道选择";
            }

            /*货品*/
            DataSet dsTempGoods = BusinessCommon.GetConditionTableToDataSet(ds.Tables["GoodsCondition"]);
            // Rebuilt goods selector, handled the same way as the customer selector above.
            bteGoods.FormSelect = new FormSelect { QueryControl = new QueryGoods(), IsMultiSelect = true };
            if (dsTempGoods.Tables.Count > 0)
            {
                bteGoods.ResetDisplayText(dsTempGoods);
                bteGoods.FormSelect.QueryControl.SetFilterValue(dsTempGoods);
                bteGoods.FormSelect.QueryCondition = dsTempGoods;
                bteGoods.IsSingleSelect = false;
            }
            else
            {
                // Resets the button caption when no goods condition was saved.
                bteGoods.Caption = "货号选择";
            }

            // The order search must run first, because it rebuilds dgMain from the restored
            // conditions before the saved orders can be ticked.
            btnSearchOrder_Click(null, null);

            //勾选子单
            DataTable dtOrder = (DataTable)dgMain.DataSource;
            // With no order table there is nothing to tick or fill, so the restore stops here.
            if (dtOrder == null) return;

            foreach (DataRow drOrder in dtOrder.Rows)
            {
                // An order is ticked when the saved filter table has an OrderID row with its ID.
                // Orders not found there keep whatever Select value the search gave them.
                DataRow drSubTempOption = GenericCommon.GetDataRowByDataTableSelect(ds.Tables["SmartSortingFilter"], string.Format("FieldName = 'OrderID' AND Data = '{0}'", drOrder["OrderID"]));
                if (drSubTempOption != null)
                    drOrder["Select"] = true;
            }

            // The detail search uses the ticked orders, so it must follow the ticking and come
            // before the quantities are written back.
            btnSerchDetail_Click(null, null);

            // Upper bound for the S1..Sn size columns copied below.
            int iTotalSize = CacheManager.MaxSizeCount;
            //回写记录的配货数
            if (!chkCustomerHorz.Checked)
            {
                // Vertical layout: each saved row is matched on its five keys, and all size
                // columns are copied.
                DataTable dtDetail = (DataTable)dgDetail.DataSource;
                foreach (DataRow drSubTempDetail in ds.Tables["SmartSortingDetail"].Rows)
                {
                    string strFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND OrderID = '{4}'"
                        , drSubTempDetail["Goods_No"], drSubTempDetail["ColorID"], drSubTempDetail["Long"], drSubTempDetail["Customer_ID"], drSubTempDetail["OrderID"]);

                    DataRow drDetail = GenericCommon.GetDataRowByDataTableSelect(dtDetail, strFilter);
                    // Saved rows whose keys are missing from the new detail grid are skipped.
                    if (drDetail != null)
                    {
                        for (int i = 1; i <= iTotalSize; i++)
                        {
                            string fieldName = "S" + i.ToString();
                            drDetail[fieldName] = drSubTempDetail[fieldName];
                        }
                    }
                }
            }
            else
            {
                // Horizontal layout: each saved size column of a saved row maps to the grid row
                // whose FieldName is that column name, and the value goes into the column named by
                // the saved OrderID. For example, a saved S2 of 5 for order A sets column A of the
                // S2 row to 5.
                DataTable dtDetailHorz = (DataTable)dgDetailHorz.DataSource;
                foreach (DataRow drSubTempDetail in ds.Tables["SmartSortingDetail"].Rows)
                {
                    for (int i = 1; i <= iTotalSize; i++)
                    {
                        string fieldName = "S" + i.ToString();

                        string strFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND FieldName = '{3}'"
                            , drSubTempDetail["Goods_No"], drSubTempDetail["ColorID"], drSubTempDetail["Long"], fieldName);

                        DataRow drDetailHorz = GenericCommon.GetDataRowByDataTableSelect(dtDetailHorz, strFilter);
                        // Skips the write when no matching row exists or when the grid has no
                        // column for that order.
                        if (drDetailHorz != null && dtDetailHorz.Columns.Contains(ConvertService.ConvertToString(drSubTempDetail["OrderID"])))
                        {
                            //赋值
                            drDetailHorz[ConvertService.ConvertToString(drSubTempDetail["OrderID"])] = drSubTempDetail[fieldName];
                        }
                    }
                }
            }
            // Called after the quantities are restored, so it sees the loaded values.
            SaveTempStock();
            // Switching tabs fires SelectedPageChanging and SelectedPageChanged, which check the
            // ticked orders and may reload details.
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }

        /// <summary>
        /// 添加临时单参数行
        /// </summary>
        private void AddTempOptionRow(string name, object data, DataTable dt)
        {
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["Name"] = name;
            dr["Data"] = data;
        }

        /// <summary>
        /// Copies column name of every source row into its own row, tagged with name. ShowTemp
        /// looks these rows up with FieldName 'OrderID'.
        /// </summary>
        private void AddMutiFilter(DataTable dtFrom, DataTable dtTo, string name)
        {
            foreach (DataRow dr in dtFrom.Rows)
            {
                DataRow drTo = dtTo.NewRow();
                dtTo.Rows.Add(drTo);
                drTo["FieldName"] = name;
                drTo["Data"] = dr[name];
            }
        }

        /// <summary>
        /// Builds a complete temporary bill from the form and saves it. An empty ID returns the
        /// DataSet schema, which is filled with one header row, option rows, condition tables, the
        /// selected orders and a copy of the detail grid.
        /// </summary>
        private void SaveTemp()
        {
            //整单数据
            DataSet ds = SmartSorting.SelectSmartSortingByID("");
            // Without a schema there is nothing to fill.
            if (ds == null) return;

            //主单TempMain
            DataRow drTempMain = ds.Tables["SmartSorting"].NewRow();
            // The new header row is added first and filled afterwards.
            ds.Tables["SmartSorting"].Rows.Add(drTempMain);
            drTempMain["Warehouse_No"] = sltWarehouse.Value;
            drTempMain["BillDate"] = deSorting_Date.EditValue;
            drTempMain["Manual_ID"] = txtManual_ID.EditValue;
            drTempMain["Remark"] = txtRemark.EditValue;
            // The current user is stored as operator, so bteTemp_ButtonClick lists only that
            // user's bills.
            drTempMain["Operator"] = GlobalObject.UserID;

            //参数
            AddTempOptionRow("IsHorizontal", chkCustomerHorz.Checked ? "1" : "0", ds.Tables["SmartSortingOptions"]);
            // Booleans are stored as "1"/"0" text. ShowTemp converts them back.
            AddTempOptionRow("Rate", seRate.EditValue, ds.Tables["SmartSortingOptions"]);
            AddTempOptionRow("ByOrderScale", chkSortingByOrderScale.Checked ? "1" : "0", ds.Tables["SmartSortingOptions"]);

            drTempMain["OrderBeginDate"] = deOrderFrom.EditValue;
            drTempMain["OrderEndDate"] = deOrderTo.EditValue;
            drTempMain["Type"] = cboOrderType.EditValue;
            drTempMain["CheckBeginDate"] = deCheckDateBegin.EditValue;
            drTempMain["CheckEndDate"] = deCheckDateEnd.EditValue;

            //条件
            //客户
            DataTable dtTempCustomer = BusinessCommon.GetConditionDataSetToTable(bteCustomer.GetData(), true);
            // A DataSet cannot hold two tables with the same name, so any existing condition table
            // is removed before the new one is added.
            dtTempCustomer.TableName = "CustomerCondition";
            if (ds.Tables.Contains("CustomerCondition"))
            {
                ds.Tables.Remove("CustomerCondition");
            }
            ds.Tables.Add(dtTempCustomer);

            //货品
            DataTable dtTempGoods = BusinessCommon.GetConditionDataSetToTable(bteGoods.GetData(), true);
            // Same replacement for the goods condition.
            dtTempGoods.TableName = "GoodsCondition";
            if (ds.Tables.Contains("GoodsCondition"))
            {
                ds.Tables.Remove("GoodsCondition");
            }
            ds.Tables.Add(dtTempGoods);

            //保存子单TempOrderID(Select=1)
            DataTable dtOrder = (DataTable)dgMain.DataSource;
            // Only orders whose Select column is ticked are recorded, and ShowTemp re-ticks from
            // these.
            DataTable dtOrderSelect = GenericCommon.GetDataTableSelectData(dtOrder, "Select");
            AddMutiFilter(dtOrderSelect, ds.Tables["SmartSortingFilter"], "OrderID");

            string strTempID = "";
            if (!chkCustomerHorz.Checked)
            {
                //保存子单TempDetail
                DataTable dtDetail = ((DataTable)dgDetail.DataSource).Copy();
                // The grid table is copied because a DataTable can belong to only one DataSet, and
                // the original is still bound to the grid.
                ds.Tables.Remove("SmartSortingDetail");
                dtDetail.TableName = "SmartSortingDetail";
                ds.Tables.Add(dtDetail);

                strTempID = SmartSorting.SaveSmartSorting(ds);
            }
            else
            {
                DataTable dtDetailHorz = (DataTable)dgDetailHorz.DataSource;
                // The horizontal grid is saved as a detached copy under the same detail table
                // name.
                DataTable dtDetail = dtDetailHorz.Copy();
                ds.Tables.Remove("SmartSortingDetail");
                dtDetail.TableName = "SmartSortingDetail";
                ds.Tables.Add(dtDetail);

                DataSet dsCustomer = new DataSet();
                // The customer/order table from the grid's DataSet is copied and sent separately,
                // so the server can map the customer columns.
                dsCustomer.Tables.Add(dtDetailHorz.DataSet.Tables["OrderCustomer"].Copy());
                // Marks every row in the bill set as unchanged before the horizontal save.
                ds.AcceptChanges();

                strTempID = SmartSorting.SaveSmartSortingForCustomerHorizontal(ds, dsCustomer);
            }
            // Shows the ID the server returned for the new temporary bill.
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", string.Format("临时保存成功，临时单号为：{0}", strTempID)), "");
        }

        /// <summary>
        /// Lists the current user's temporary bills and loads the chosen one through ShowTemp.
        /// </summary>
        private void bteTemp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //绑定临时单
            DataSet dsTemp = SmartSorting.SelectSmartSortingList(GlobalObject.UserID);
            // BillType is removed so it does not appear in the picker.
            if (dsTemp.Tables[0].Columns.Contains("BillType"))
            {
                dsTemp.Tables[0].Columns.Remove("BillType");
            }
            SelectFormEx frm = new SelectFormEx();
            frm.ModuleName = ModuleName;
            frm.FilterFieldID = "SmartSortingID";
            frm.FilterTagID = LanguageManager.GetLanguage("", "", "临时单");
            frm.FilterValueID = "";
            frm.FilterTable = dsTemp.Tables[0];
            // Captions and field names pair by position, with 12 of each.
            frm.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "临时单"), LanguageManager.GetLanguage("", "", "手工单号"), LanguageManager.GetLanguage("", "", "单据日期"), LanguageManager.GetLanguage("", "", "订单日期开始"), LanguageManager.GetLanguage("", "", "订货日期截止"), LanguageManager.GetLanguage("", "", "仓库编号"), LanguageManager.GetLanguage("", "", "仓库名称"), "备注", "录入时间", "录入人", "录入人名称", "订货类型" };
            frm.FieldList = new string[] { "SmartSortingID", "Manual_ID", "BillDate", "OrderBeginDate", "OrderEndDate", "Warehouse_No", "Warehouse_Na", "Remark", "Input_Time", "Operator", "UserName", "Type" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = frm.DataRowReturn;
                // The chosen ID is shown in the button editor before the bill is loaded.
                bteTemp.Text = ConvertService.ConvertToString(dr["SmartSortingID"]);
                ShowTemp(bteTemp.Text);
            }
        }

        private void btnTempSave_Click(object sender, EventArgs e)
        {
            // A failed warehouse check stops the save, and nothing is logged.
            if (!CheckWarehouse())
                return;
            // The save operation is logged after SaveTemp returns.
            SaveTemp();
            BusinessCommon.RecordOperateLogData((short)OperateCodeControl.OperateType.Save, FileName, ModuleName, "临时保存", "", "");
        }

        #endregion

        //检查信用额
        private bool IsOverCredit(string customerID)
        {
            // A registered credit plugin is used when present, and the server query is used
            // otherwise.
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            ICredit ic = (ICredit)pluginManager.GetPluginFunction(typeof(ICredit).Name);
            DataSet ds;
            if (ic != null)
            {
                ds = ic.GetCreditInformation(customerID);
            }
            else
            {
                ds = SmartSorting.GetCreditInformation(customerID);
            }

            DataRow dr = null;
            // Missing items count as 0, and only a strictly greater receivable exceeds the limit.
            // For example, 1200 against 1000 returns true, and 1000 against 1000 returns false.
            if (GenericCommon.IsHasRow(ds.Tables[0]))
            {
                //累计应收
                decimal accumulationReceivables = 0;
                dr = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], "ItemName = '累计应收'");
                if (dr != null) accumulationReceivables = ConvertService.ConvertToDecimal(dr["ItemValue"]);

                //信用额度
                decimal creditLimit = 0;
                dr = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], "ItemName = '信用额度'");
                if (dr != null) creditLimit = ConvertService.ConvertToDecimal(dr["ItemValue"]);

                //如果累计应收 > 信用额度
                if (accumulationReceivables > creditLimit)
                {
                    return true;
                }
            }
            return false;
        }

        //检查渠道信用额
        private bool CheckCredit(string customerID)
        {
            //记录客户的核销选项
            DataTable dtCustomer = Generic.SelectTableDataByID("Customer", "AccountCustomer_ID,Mathod", "Customer_ID", customerID);
            // The customer table must return a row for customerID, because Rows[0] is read
            // directly.
            string cusTableOption = dtCustomer.Rows[0]["Mathod"].ToString();
            //渠道的客户账户为空代表全体客户有权限
            string accountCustomer = ConvertService.ConvertToString(dtCustomer.Rows[0]["AccountCustomer_ID"]).Trim();

            //读取仓库表中的相关参数
            DataTable dtWarehouse = Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID", "Warehouse_No", sltWarehouse.Value);
            // The warehouse's account customer is compared with the customer's own account below.
            string accountWarehouseCusNo = ConvertService.ConvertToString(dtWarehouse.Rows[0]["AccountCustomer_ID"]).Trim();

            // 系统参数中不做校验（默认是不做校验）
            // 客户表中的核销选项：否或者为空
            // 机构账户和渠道必须一致，如果机构账户（）为空代表查看所有的渠道
            if (BusinessCommon.IsCheck(cusTableOption) && (accountCustomer.Equals(accountWarehouseCusNo, StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(accountCustomer)))
            {
                // Returns true without a credit check when IsCheck accepts the customer's Mathod
                // value and the customer's trimmed account is empty or equals the warehouse's,
                // compared case-insensitively.
                return true;
            }
            else
            {
                //系统参数是否启用校验信用金额.否则直接返回true
                if (BusinessCommon.GetWarehouseOption("Ware_ScalarSortingSaveCheckCredit", sltWarehouse.Value.Trim()) == "1")
                {
                    //检查是否超出信用额
                    if (IsOverCredit(customerID))
                    {
                        // The user is asked to confirm when over the limit, and answering No
                        // blocks the save.
                        if (XtraMessageBox.Show(LanguageManager.GetLanguage("FormSorting", "BalanceAmountBeyondXYAmount")
                            , LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo
                            , MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return false;
                        }

                        //是否启用单据保存按钮控制
                        string isCredit = CacheManager.GetOption("AllowSaveWhenSortingOverAbate").Trim();

                        // When the option is "1", confirming is enough. Otherwise the user also
                        // needs the super right or the over-credit right.
                        if (!isCredit.Equals("1"))
                        {
                            bool isSuperPowerRight = Torvoza.Fgs.Agent.Right.HasSuperPowerRight(GlobalObject.UserID);
                            bool isHasOverCreditPower = Torvoza.Fgs.Agent.Right.IsHasOverCreditPower(GlobalObject.UserID);

                            // Without either right, a message is shown and the save is blocked.
                            if (!isSuperPowerRight && !isHasOverCreditPower)
                            {
                                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("FormSorting", "NotSaveBalanceAmountBeyondXYAmount"), "");
                                return false;
                            }
                        }
                    }
                }
                // Reached when the warehouse option is off, the customer is within credit, or the
                // user confirmed and passed the rights check.
                return true;
            }
        }

        #region 界面操作
        /// <summary>
        /// Colors the DealWithStatus cell of the order grid.
        /// </summary>
        private void gvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "DealWithStatus")
            {
                DataRow dr = gvMain.GetDataRow(e.RowHandle);
                string status = dr[e.Column.FieldName].ToString().Trim();
                if (!string.IsNullOrEmpty(status))
                {
                    switch (status)
                    {
                        // Only this status gets a red font, and other values keep the default
                        // look.
                        case "处理中":
                            e.Appearance.ForeColor = Color.Red;
                            break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Ticking or unticking an order sets the flag, so the next visit to the detail tab reloads
        /// the details.
        /// </summary>
        private void gvMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Select")
            {
                _IsChageOrderID = true;
            }
        }

        #region 切换标签
        /// <summary>
        /// Sets the previous/next buttons for each tab. On the detail tab it reloads details when
        /// the order selection changed or the active grid is empty.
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
                // Assigns the page that is already selected.
                xtraTabControl1.SelectedTabPage = xtraTabPage2;

                if (!chkCustomerHorz.Checked)
                {
                    // Reloads after an order change, then clears the flag so later visits keep any
                    // edited quantities.
                    if (_IsChageOrderID)
                    {
                        btnSerchDetail_Click(null, null);
                        _IsChageOrderID = false;
                    }
                    else
                    {
                        // With no change, the details are loaded only when the vertical grid is
                        // empty.
                        if (gvDetail.RowCount == 0)
                            btnSerchDetail_Click(null, null);
                    }
                }
                else
                {
                    // Same reload rule for the horizontal grid.
                    if (_IsChageOrderID)
                    {
                        btnSerchDetail_Click(null, null);
                        _IsChageOrderID = false;
                    }
                    else
                    {
                        // With no change, the details are loaded only when the horizontal grid is
                        // empty.
                        if (gvDetailHorz.RowCount == 0)
                            btnSerchDetail_Click(null, null);
                    }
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
        /// Leaving the first tab requires at least one ticked order.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (e.PrevPage.Equals(xtraTabPage1))
            {
                DataTable dt = (DataTable)dgMain.DataSource;
                DataTable dtSelect = GenericCommon.GetDataTableSelectData(dt, "Select");

                if (!GenericCommon.IsHasRow(dtSelect))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择订单"), "");
                    dgMain.Select();
                    // Cancelling keeps the first tab open and puts focus on the order grid.
                    e.Cancel = true;
                }
            }
        }
        #endregion
    }
}
