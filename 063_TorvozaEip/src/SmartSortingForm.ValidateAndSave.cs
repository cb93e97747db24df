/*
 * Validates and saves the sorting quantities typed into one of two detail grids: a vertical one
 * with a row per goods, colour, last length and customer and one column per size, and a horizontal
 * one with one column per order. While a size cell is edited, the entry is checked against zero,
 * the order's owed quantity and the warehouse's usable stock, and the shared UsableStock rows of
 * the other-info grid are rewritten with what remains. Saving runs the warehouse and full-size
 * checks, builds the rows to save from whichever layout chkCustomerHorz selects, checks quantities
 * and customer credit, adds accounting data and calls the agent save. On success it deletes the
 * temporary record, stops the occupied-stock updater, can open the new sorting documents, logs the
 * action and disposes the form. The remaining handlers merge grid cells, blank zero cells, control
 * which columns are editable and read channel options for this data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Core;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Eip.BusinessControl;
using DevExpress.XtraPrinting.Native;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWaitForm;

namespace Torvoza.Eip
{
    /// <summary>
    /// 智能配货
    /// </summary>
    public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        #region 事件
        #region 智能配货
        /// <summary>
        /// 配货数量默认值修改后验证
        /// </summary>
        private void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            #region 检查配货数量
            // Only size columns are checked; edits in any other column leave e.Valid as it is and
            // skip every step below.
            if (BusinessCommon.IsSizeColumn(gvDetail.FocusedColumn.FieldName))
            {
                int value = ConvertService.ConvertToInt(e.Value);

                // A negative entry is rejected: e.Valid = false keeps the editor open on the cell,
                // and the message is shown as well as set as the error text.
                if (value < 0)
                {
                    e.ErrorText = LanguageManager.GetLanguage("", "", "配货数不能为负数");
                    e.Valid = false;
                    BusinessCommon.ShowMessage(e.ErrorText, "");
                }
                else
                {
                    // The UsableStock row of the live other-info table for this exact goods,
                    // colour, last length, customer and order; its size values are overwritten
                    // below and then read as the stock still free for this cell.
                    DataRow dr_orderOweQty = GenericCommon.GetDataRowByDataTableSelect(dgOtherInfo.DataSource as DataTable, string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND OrderID = '{4}' AND ItemKey = 'UsableStock'", gvDetail.GetFocusedRowCellValue("Goods_No"), gvDetail.GetFocusedRowCellValue("ColorID"), gvDetail.GetFocusedRowCellValue("Long"), gvDetail.GetFocusedRowCellValue("Customer_ID"), gvDetail.GetFocusedRowCellValue("OrderID")));
                    // The owed-quantity row comes from _dtOriginalOtherInfo, not from the grid's
                    // live table, so the owed limit does not change as stock rows are rewritten.
                    DataRow dr_orderOweDetail = GenericCommon.GetDataRowByDataTableSelect(_dtOriginalOtherInfo, string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND OrderID = '{4}' AND ItemKey = 'OrderOweDetail'", gvDetail.GetFocusedRowCellValue("Goods_No"), gvDetail.GetFocusedRowCellValue("ColorID"), gvDetail.GetFocusedRowCellValue("Long"), gvDetail.GetFocusedRowCellValue("Customer_ID"), gvDetail.GetFocusedRowCellValue("OrderID")));//「明细表欠数」行
                    DataTable dtInput = this.dgDetail.DataSource as DataTable;//配货输入表

                    string filter_sortingQt = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID <> '{3}'",
                         gvDetail.GetFocusedRowCellValue("Goods_No"), gvDetail.GetFocusedRowCellValue("ColorID"), gvDetail.GetFocusedRowCellValue("Long"), gvDetail.GetFocusedRowCellValue("Customer_ID"));

                    int sum_currColumn_newValue_otherCustomer = ConvertService.ConvertToInt(dtInput.Compute(string.Format("SUM({0})", gvDetail.FocusedColumn.FieldName), filter_sortingQt));
                    // Entering more than the order owes is an error only when the customer's
                    // channel option Cust_SortingQtNotOverOrderQt is "1"; with the default "0" an
                    // entry of 7 against 5 owed passes on to the stock check.
                    if (value > ConvertService.ConvertToInt(dr_orderOweDetail[gvDetail.FocusedColumn.FieldName]))
                    { //目标订单超配货数
                        bool blIsNotOverOrderQt = BusinessCommon.GetChannelOption("Cust_SortingQtNotOverOrderQt", ConvertService.ConvertToString(dr_orderOweDetail["Customer_ID"]), "0") == "1";
                        if (blIsNotOverOrderQt)
                        {
                            e.ErrorText = LanguageManager.GetLanguage("", "", "配货数不能大于欠数");
                            e.Valid = false;
                            BusinessCommon.ShowMessage(e.ErrorText, "");
                            // Returning here skips both the stock check and the refresh of the
                            // UsableStock rows.
                            return;
                        }
                    }
                    //仓库
                    string strGoodsNo = gvDetail.GetFocusedRowCellValue("Goods_No").ToString();//取货号
                    string strColorID = gvDetail.GetFocusedRowCellValue("ColorID").ToString();//取颜色，因为颜色有长短楦，只取颜色没有什么意义
                    string strLong = gvDetail.GetFocusedRowCellValue("Long").ToString();//取长短楦
                    // Usable stock is fetched fresh for the selected warehouse and this goods
                    // number on every validated edit.
                    var dtUsableStock = Fgs.Agent.Stock.GetUsableStock(GlobalObject.UserID, sltWarehouse.Value, null, strGoodsNo, null, "", "", "", GetCurrentID());
                    DataRow drUsableStock = null;

                    // The query is deferred, so each Sum below re-reads the detail rows; it
                    // matches every customer's row for the same goods, colour and last length,
                    // trimmed and case-insensitive, and still holds the focused cell's old value
                    // because the editor has not posted yet.
                    var query = ((DataTable)(dgDetail.DataSource)).AsEnumerable().Where(a => a["Goods_No"].ToString().Trim().Equals(strGoodsNo.Trim(), StringComparison.OrdinalIgnoreCase) && a["ColorID"].ToString().Trim().Equals(strColorID.Trim(), StringComparison.OrdinalIgnoreCase) && a["Long"].ToString().Trim().Equals(strLong.Trim(), StringComparison.OrdinalIgnoreCase));
                    // When the warehouse has no stock row for this goods, colour and last length,
                    // the UsableStock row keeps its earlier values.
                    if (dtUsableStock.Rows.Count > 0)
                    {
                        string filter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}'", strGoodsNo, strColorID, strLong);
                        drUsableStock = GenericCommon.GetDataRowByDataTableSelect(dtUsableStock, filter);
                        if (drUsableStock != null)
                        {
                            // For every size column s1.._MaxSizeCount the free stock is recomputed
                            // as warehouse stock minus all quantities already entered for that
                            // goods/colour/last; for example, stock 10 with entries 2 and 3 leaves
                            // 5.
                            for (int i = 1; i <= _MaxSizeCount; i++)
                            {
                                dr_orderOweQty["s" + i.ToString()] = ConvertService.ConvertToInt(drUsableStock["s" + i.ToString()]) - query.Sum(a => ConvertService.ConvertToInt(a["s" + i.ToString()]));
                            }
                        }
                    }
                    // The focused cell still holds the value from before this edit.
                    int oldValue = ConvertService.ConvertToInt(gvDetail.GetFocusedRowCellValue(gvDetail.FocusedColumn.FieldName));
                    // The limit for this cell is the free stock plus what the cell already uses:
                    // free 5 with old value 3 allows up to 8, so 9 is rejected.
                    int totalValue = ConvertService.ConvertToInt(dr_orderOweQty[gvDetail.FocusedColumn.FieldName]) + oldValue;

                    // Zero is always accepted, even when the free stock is already negative.
                    if (value != 0 && value > totalValue)
                    {
                        e.ErrorText = LanguageManager.GetLanguage("", "", "配货数不能大于可用库存");
                        e.Valid = false;
                        BusinessCommon.ShowMessage(e.ErrorText, "");
                    }
                    else//是不是极限值情况下的判断
                    {
                        int currValue = ConvertService.ConvertToInt(e.Value);
                        // This total includes the focused row's old value, which is why oldValue
                        // is added back in the next line.
                        int sum_currColumn_newValue = query.Sum(a => ConvertService.ConvertToInt(a[gvDetail.FocusedColumn.FieldName]));
                        // Example: stock 10, entered total 5 including the old 3, new entry 4
                        // gives 10 - 5 + 3 - 4 = 4 left.
                        int stockQuantity = ConvertService.ConvertToInt(drUsableStock?[gvDetail.FocusedColumn.FieldName]) - sum_currColumn_newValue + oldValue - currValue;//可用库存=库存-配货输入数+以输入值-当前输入值
                        ((DataTable)dgOtherInfo.DataSource).AsEnumerable().Where(a => a["ItemKey"].ToString().Trim().Equals("UsableStock", StringComparison.OrdinalIgnoreCase) && a["Goods_No"].ToString().Trim().Equals(strGoodsNo.Trim(), StringComparison.OrdinalIgnoreCase) && a["ColorID"].ToString().Trim().Equals(strColorID.Trim(), StringComparison.OrdinalIgnoreCase) && a["Long"].ToString().Trim().Equals(strLong.Trim(), StringComparison.OrdinalIgnoreCase)).ForEach(a =>
                        {
                            // Only the focused size column is written, and it goes into every
                            // UsableStock row of this goods/colour/last, whatever the customer or
                            // order, so all of them show the same remaining stock.
                            a[gvDetail.FocusedColumn.FieldName] = stockQuantity;
                        });
                    }
                }
            }
            #endregion
        }

        /// <summary>
        ///保存配货
        /// </summary> 
        private void btnSaveSorting_Click(object sender, EventArgs e)
        {
            DataSet savedSet = null;
            // dstOrder is filled only in the horizontal layout and passed only to the horizontal
            // save.
            DataSet dstOrder = null;
            // Both checks show their own message and run before the wait dialog exists, so a
            // failure here needs no cleanup.
            if (!CheckWarehouse()) return;
            if (!CheckQiMa()) return;
            WaitDialogForm frmWaitDialog = null;
            string sortingNos = "";
            // Every return inside this block still runs the finally that closes the dialog; the
            // confirmation, log and Dispose after it are reached only when the save completes
            // without returning early or throwing.
            try
            {
                frmWaitDialog = new WaitDialogForm();
                frmWaitDialog.TopMost = false;
                frmWaitDialog.Caption = LanguageManager.GetLanguage("", "", "正在准备保存......");

                #region 验证
                // chkCustomerHorz selects the layout; the same flag is read again at the save
                // step, so the data built here and the agent method called there always match.
                if (!chkCustomerHorz.Checked)
                {
                    #region 渠道纵向配货
                    // PostEditor commits a cell still being edited, running the validation above,
                    // so the value reaches the DataTable before rows are filtered.
                    gvDetail.PostEditor();
                    DataTable dt = this.dgDetail.DataSource as DataTable;//获取配货的数据表
                    // Only rows with a nonzero Quantity are kept, copied into table 0 of a new
                    // DataSet.
                    savedSet = GetSaveData(dt);//获取要配货的数据集

                    if (!GenericCommon.IsHasRow(savedSet.Tables[0]))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入配货数量"), "");
                        return;
                    }
                    frmWaitDialog.Caption = LanguageManager.GetLanguage("", "", "正在判断欠数和库存......");
                    if (!CheckQantity())
                        return;
                    frmWaitDialog.Caption = LanguageManager.GetLanguage("", "", "正在判断信用额度......");
                    DataSet dstCustOrder = new DataSet();
                    // Distinct Customer_ID/OrderID pairs of the rows being saved; the credit check
                    // reduces them further to distinct customers.
                    dstCustOrder.Tables.Add(savedSet.Tables[0].DefaultView.ToTable(true, "Customer_ID", "OrderID"));
                    if (!CheckCreditAllCustomer(dstCustOrder.Tables[0])) return;
                    // The accounting data becomes table 1 of savedSet, alongside the quantities in
                    // table 0.
                    DataTable dtAccounting = BusinessCommon.GetAccountingDataByBatchForSorting("Sorting", this.sltWarehouse.Value, dstCustOrder.Tables[0], cboOrderType.Text);
                    savedSet.Tables.Add(dtAccounting);
                    #endregion
                }
                else
                {
                    #region 渠道横向配货
                    gvDetailHorz.PostEditor();
                    DataTable dt = this.dgDetailHorz.DataSource as DataTable;//获取配货的数据表
                    // Horizontal rows are kept when SumAssignQuantity is nonzero.
                    savedSet = GetSaveDataHorz(dt);//获取要配货的数据集

                    if (!GenericCommon.IsHasRow(savedSet.Tables[0]))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入配货数量"), "");
                        return;
                    }
                    frmWaitDialog.Caption = LanguageManager.GetLanguage("", "", "正在欠数和库存......");
                    if (!CheckQantityHorz())
                        return;
                    frmWaitDialog.Caption = LanguageManager.GetLanguage("", "", "正在判断信用额度......");
                    // In this layout credit is checked per order column of the grid, not per saved
                    // row.
                    if (!CheckCreditAllCustomerHorz()) return;
                    DataSet dstCustOrder = new DataSet();
                    // OrderCustomer lives in the same DataSet as the grid table and maps each
                    // order column to its customer; distinct OrderID/Customer_ID pairs are sent
                    // for accounting.
                    dstCustOrder.Tables.Add(dt.DataSet.Tables["OrderCustomer"].DefaultView.ToTable(true, "OrderID", "Customer_ID"));
                    DataTable dtAccounting = BusinessCommon.GetAccountingDataByBatchForSorting("Sorting", this.sltWarehouse.Value, dstCustOrder.Tables[0], cboOrderType.Text);
                    savedSet.Tables.Add(dtAccounting);

                    dstOrder = new DataSet();
                    // Every OrderCustomer row's OrderID is passed, without removing duplicates, as
                    // the order list for the horizontal save.
                    dstOrder.Tables.Add(dt.DataSet.Tables["OrderCustomer"].DefaultView.ToTable(false, "OrderID"));
                    #endregion
                }
                #endregion
                #region 保存
                frmWaitDialog.Caption = LanguageManager.GetLanguage("", "", "正在执行保存......");
                if (!chkCustomerHorz.Checked)
                {
                    // The returned string holds the new sorting numbers separated by commas, which
                    // the confirmation step splits.
                    sortingNos = Fgs.Agent.SmartSorting.Save(this.sltWarehouse.Value, this.deSorting_Date.DateTime, savedSet, GlobalObject.UserID, txtManual_ID.Text, txtRemark.Text);
                }
                else
                {
                    sortingNos = Fgs.Agent.SmartSorting.SaveForCustomerHorizontal(this.sltWarehouse.Value, this.deSorting_Date.DateTime, dstOrder, savedSet, GlobalObject.UserID, txtManual_ID.Text, txtRemark.Text);
                }
                //清除本次缓存
                if (!string.IsNullOrEmpty(bteTemp.Text.Trim()))
                {
                    Fgs.Agent.SmartSorting.DeleteByID(bteTemp.Text);
                }
                //成功后将实时类销毁执行最后一次获取配货可用库存
                this.SortingUpdateOccupyStock.StopUpdateOccupyStock();
                #endregion
            }
            finally
            {
                // The dialog is closed whether the save succeeded, returned early or threw.
                if (frmWaitDialog != null)
                {
                    frmWaitDialog.Caption = LanguageManager.GetLanguage("", "", "完成");
                    frmWaitDialog.Close();
                }
            }
            // Button2 is the default, so pressing Enter answers No and skips opening the new
            // documents.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "成功生成配货单:" + sortingNos + "  是否定位到配货单?"),
              LanguageManager.GetLanguage("Common", "Message"),
              MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // One row per comma-separated sorting number, handed to the sorting form as the
                // documents to show.
                DataTable dt = new DataTable();
                dt.Columns.Add("SortingID", typeof(string));
                for (int i = 0; i < sortingNos.Split(',').Length; i++)
                {
                    var dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dr["SortingID"] = sortingNos.Split(',')[i];
                }
                // The sorting form is loaded from its plugin assembly in browse mode as a child of
                // this form's MDI parent.
                BusinessCommon.OpenFormByCheckPlugin("Torvoza.Eip.SortingForm", "Torvoza.Eip.Sorting.dll", new Type[]
                                        { typeof(DataTable),typeof( HandleBillType)}, new object[] { dt, HandleBillType.Browser }, this.MdiParent, false);
            }

            // The operation is logged whatever the answer to the question above.
            BusinessCommon.RecordOperateLogData((short)OperateType.Save, FileName, ModuleName, "生成配货单", "", "");
            // Disposing closes this form, so the grids are not reused after a successful save.
            this.Dispose();
        }

        /// <summary>
        /// 取要保存的数据
        /// </summary>
        private DataSet GetSaveData(DataTable dt)
        {
            // A null grid source gives null instead of a DataSet.
            if (dt == null) return null;
            #region 取要保存的数据
            DataView dv = new DataView(dt);
            // The filtered view is copied with ToTable, so the saved table is independent of the
            // grid's table and keeps all its columns.
            dv.RowFilter = "Quantity <> 0";
            DataTable dtSave = dv.ToTable();
            DataSet ds = new DataSet();
            ds.Tables.Add(dtSave);
            return ds;
            #endregion
        }

        /// <summary>
        /// 取要保存的数据（渠道横向配贷单）
        /// </summary>
        private DataSet GetSaveDataHorz(DataTable dt)
        {
            // Same as GetSaveData but filtering the horizontal grid on SumAssignQuantity.
            if (dt == null) return null;
            #region 取要保存的数据
            DataView dv = new DataView(dt);
            dv.RowFilter = "SumAssignQuantity <> 0";
            DataTable dtSave = dv.ToTable();
            DataSet ds = new DataSet();
            ds.Tables.Add(dtSave);
            return ds;
            #endregion
        }

        /// <summary>
        /// 齐码配货校验
        /// </summary>
        /// <returns></returns>
        private bool CheckQiMa()
        {
            // The full-size check applies only when chkQiMa is ticked and the order type text is
            // "期货"; every other case passes.
            if (!chkQiMa.Checked)
            {
                return true;
            }
            if (cboOrderType.Text != "期货")   //仅验证期货配货
            {
                return true;
            }

            bool _CheckResult = true;

            var isSorthorzion = chkCustomerHorz.Checked;//是否为横向配货
            bool isCancelSize = false;
            DataTable SaveDetail = null;
            var existStockColumns = CacheManager.MaxSizeCount;


            // In the horizontal layout the columns are order IDs, so each row needing a full size
            // set must have a nonzero quantity under every order listed in OrderCustomer.
            if (isSorthorzion)
            {
                //获取配货数据表
                SaveDetail = dgDetailHorz.DataSource as DataTable;
                //订单客户表
                DataTable dtOrderCustomer = SaveDetail.DataSet.Tables["OrderCustomer"];

                foreach (DataRow _dr in SaveDetail.Rows)
                {
                    //检查货号类别是否停用该尺寸            
                    isCancelSize = BusinessCommon.IsCancelSizeColBySizeVertical(_dr, _DtGoodsSizeCancel);

                    if (!isCancelSize)
                    {
                        foreach (DataRow _drCustomer in dtOrderCustomer.Rows)
                        {
                            string orderID = _drCustomer["OrderID"].ToString().Trim(); //获取订单号
                            // An empty or zero cell converts to 0 and fails the check; the first
                            // failure shows the message and returns false.
                            if (ConvertService.ConvertToInt(_dr[orderID]) == 0)
                            {
                                BusinessCommon.ShowMessage("齐码配货非停用货号数量不允许为空或0", "");
                                return false;
                            }
                        }
                    }
                }
            }
            else
            {
                //获取配货数据表
                SaveDetail = dgDetail.DataSource as DataTable;
                // In the vertical layout each row is checked size by size, using the size fields
                // listed for its goods number.
                foreach (DataRow _dr in SaveDetail.Rows)
                {
                    string goodNo = _dr["Goods_No"].ToString().Trim();  //获取货号

                    //检查货号类别是否停用该尺寸            
                    DataTable _dtSize = getGoodsSizeList(goodNo);

                    string isAllColSize = string.Empty;
                    foreach (DataRow _drSize in _dtSize.Rows)
                    {
                        isAllColSize = Torvoza.Core.ConvertService.ConvertToString(_drSize["FieldName"]).Trim();

                        // Sizes cancelled for this goods are skipped; every other listed size
                        // column must hold a nonzero quantity.
                        isCancelSize = BusinessCommon.IsCancelSizeColBySizeHorizontal(isAllColSize, _dr, _DtGoodsSizeCancel);

                        if (!isCancelSize)
                        {
                            if (ConvertService.ConvertToInt(_dr[isAllColSize]) == 0)
                            {
                                BusinessCommon.ShowMessage("齐码配货非停用货号数量不允许为空或0", "");
                                return false;
                            }
                        }
                    }
                }

                // _CheckResult is never changed, so reaching this point always means every row
                // passed.
                return _CheckResult;
            }
            return true;
        }

        /// <summary>
        /// 检查所有渠道信用额度
        /// </summary>
        private bool CheckCreditAllCustomer(DataTable dtCustomer)
        {
            // Customers are reduced to distinct IDs so each is checked once, even when it has
            // several orders.
            DataTable dtCust = dtCustomer.DefaultView.ToTable(true, "Customer_ID");
            foreach (DataRow dr in dtCust.Rows)
            {
                string custID = ConvertService.ConvertToString(dr["Customer_ID"]).Trim();
                // Checking stops at the first customer without enough credit, whose ID is shown in
                // the message.
                if (!CheckCredit(custID))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", custID.Trim() + " 渠道信用余额不足！"), "");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 检查所有渠道信用额度(渠道横向配货)
        /// </summary>
        private bool CheckCreditAllCustomerHorz()
        {
            DataTable dt = this.dgDetailHorz.DataSource as DataTable;
            // Only grid columns that IsCustomerColumn accepts are checked; each column's FieldName
            // is an order ID.
            foreach (GridColumn gc in this.gvDetailHorz.Columns)
            {
                if (!IsCustomerColumn(gc)) continue;

                string custID = "";
                string custAbbrev = "";
                string orderID = gc.FieldName;
                // When no OrderCustomer row matches the order, custID stays empty and the empty ID
                // is still passed to CheckCredit.
                DataRow drCust = GenericCommon.GetDataRowByDataTableSelect(dt.DataSet.Tables["OrderCustomer"], "OrderID = '" + orderID + "'");
                if (drCust != null)
                {
                    custID = ConvertService.ConvertToString(drCust["Customer_ID"]).Trim();
                    custAbbrev = ConvertService.ConvertToString(drCust["Abbrev"]).Trim();
                }

                // A customer with several order columns is checked once per column; the first
                // failure shows ID and abbreviation and stops.
                if (!CheckCredit(custID))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", custID.Trim() + "/" + custAbbrev + " 渠道信用余额不足！"), "");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the Select field of every row in the main grid's table to the check box state.
            GenericCommon.SetDataTableFieldValue("Select", chkSelectAll.Checked, this.dgMain.DataSource as DataTable);
        }

        private void buttonEditCheckedMultiSelect1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// 保存其他信息禁用项目
        /// </summary>
        private void bcsOtherInfoItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only button 0 saves; other buttons of the editor do nothing here.
            if (e.Button.Index == 0)//保存
            {
                DataTable dtSelected = this.bcsOtherInfoItem.SelectProperties.GetSelectedDataTable(true);
                // Nothing is saved when no item is selected or the editor's Tag holds no settings
                // DataSet, so the previous settings remain.
                if (GenericCommon.IsHasRow(dtSelected) && this.bcsOtherInfoItem.Tag != null)
                {
                    DataSet dsNotFlter = (DataSet)this.bcsOtherInfoItem.Tag;
                    // The stored settings are replaced, not merged: existing rows are cleared and
                    // one row per selected item is added.
                    dsNotFlter.Tables[0].Rows.Clear();
                    int ordLst = 1;
                    foreach (DataRow drSelect in dtSelected.Rows)
                    {
                        DataRow dr = dsNotFlter.Tables[0].NewRow();
                        dsNotFlter.Tables[0].Rows.Add(dr);
                        dr["UserNo"] = GlobalObject.UserID;
                        dr["ModuleName"] = "SmartSorting";
                        dr["Caption"] = drSelect["ItemName"];
                        // OrdLst numbers the items from 1 in the order they appear in the
                        // selection table.
                        dr["OrdLst"] = ordLst;
                        ordLst++;
                    }
                    // The whole rebuilt settings table is sent to the agent in one call.
                    Torvoza.Fgs.Agent.Generic.SaveOutSettingData(dsNotFlter);
                }
            }
        }

        /// <summary>
        /// 当前列发生变化
        /// </summary>
        private void gvDetail_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Nothing runs before a data source is bound, or when focus leaves every column.
            if (dgDetail.DataSource == null || e.FocusedColumn == null) return;

            if (BusinessCommon.IsSizeColumn(e.FocusedColumn.FieldName))
            {
                // Editing is switched on column by column as focus reaches a size column.
                SetSizeColumnEdit(e.FocusedColumn.FieldName);
            }

            #region 库存信息显示
            // The other-info column with the same field name as the focused detail column is shown
            // in red and all others in black, so the stock row lines up with the size being
            // edited.
            foreach (GridColumn gc in this.gvOtherInfo.Columns)
            {
                if (gc.FieldName.ToString().Trim() == gvDetail.FocusedColumn.FieldName.ToString().Trim())
                {
                    gc.AppearanceCell.ForeColor = Color.Red;
                }
                else
                {
                    gc.AppearanceCell.ForeColor = Color.Black;
                }
            }
            #endregion
        }

        /// <summary>
        /// Size columns are made editable, Discount only for users with the SortingEditBalancePrice
        /// right, and any other column read-only; from the focus handler it is called only for size
        /// columns.
        /// </summary>
        private void SetSizeColumnEdit(string fieldName)
        {
            GridColumn gc = gvDetail.Columns[fieldName];
            if (BusinessCommon.IsSizeColumn(gc.FieldName))
            {
                gc.OptionsColumn.AllowEdit = true;
            }
            else if (gc.FieldName == "Discount" && AccessRightManager.IsHaveRight("SortingEditBalancePrice"))
            {
                gc.OptionsColumn.AllowEdit = true;
            }
            else gc.OptionsColumn.AllowEdit = false;
        }
        #endregion

        #region 单元格合并

        /// <summary>
        /// 合并单元格事件(智能配货)
        /// </summary>
        private void gvDetail_CellMerge(object sender, CellMergeEventArgs e)
        {
            string columnName = e.Column.FieldName;
            // Only these descriptive columns may merge; quantity and other columns are marked
            // handled with Merge left false, so their cells stay separate.
            string[] mergeColumns = new string[] { "Goods_No", "Goods_Name", "Item", "Category", "Year", "Season", "ColorID", "Color", "Long", "Customer_ID", "Abbrev" };
            if (Array.IndexOf(mergeColumns, columnName) < 0)
            {
                e.Handled = true;
                return;
            }
            string goodsNoC1 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle1, "Goods_No"));
            string goodsNoC2 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle2, "Goods_No"));
            string colorIDC1 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle1, "ColorID"));
            string colorIDC2 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle2, "ColorID"));
            string longC1 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle1, "Long"));
            string longC2 = ConvertService.ConvertToString(gvDetail.GetRowCellValue(e.RowHandle2, "Long"));

            // Goods_No is not handled here, so the grid merges it by comparing values; the other
            // columns only narrow that merge, since an unhandled pair is still compared by value.
            if (columnName != "Goods_No")//除了首列外，随首列决定
            {
                // Long cells merge only inside the same goods and colour, so two rows with equal
                // Long but different colours stay apart.
                if (columnName == "Long")
                {//长短楦为第三位，根据货号颜色确定
                    if (!goodsNoC1.Equals(goodsNoC2, StringComparison.OrdinalIgnoreCase) || !colorIDC1.Equals(colorIDC2, StringComparison.OrdinalIgnoreCase))
                    {
                        e.Handled = true;
                    }
                }
                else if (columnName == "Customer_ID" || columnName == "Abbrev")
                {
                    // Customer cells merge only inside the same goods, colour and last length, so
                    // one customer's rows under two colours show separately.
                    if (!(goodsNoC1.Equals(goodsNoC2, StringComparison.OrdinalIgnoreCase) && colorIDC1.Equals(colorIDC2, StringComparison.OrdinalIgnoreCase)) || !longC1.Equals(longC2, StringComparison.OrdinalIgnoreCase))
                    {
                        e.Handled = true;
                    }
                }
                else//其它只取决于货号
                {
                    // All other listed columns merge only within one goods number.
                    if (!goodsNoC1.Equals(goodsNoC2, StringComparison.OrdinalIgnoreCase))
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion

        #region 尺码列为0显示空白
        private void gvDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Zero quantities in size columns are shown blank; the cell value itself stays 0.
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                    e.DisplayText = "";
            }
        }

        #endregion

        #region 单元格合并（渠道横向配货单）
        /// <summary>
        /// 合并单元格事件
        /// </summary>
        private void gvDetailHorz_CellMerge(object sender, CellMergeEventArgs e)
        {
            string columnName = e.Column.FieldName;
            // Only goods, colour and last length columns can merge in the horizontal grid; order
            // columns are kept separate.
            if (columnName != "Goods_No" && columnName != "Goods_Name" && columnName != "ColorID" && columnName != "Color" && columnName != "Long")
            {
                e.Handled = true;
                return;
            }
            string goodsNoC1 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle1, "Goods_No"));
            string goodsNoC2 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle2, "Goods_No"));
            string colorIDC1 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle1, "ColorID"));
            string colorIDC2 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle2, "ColorID"));
            string longC1 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle1, "Long"));
            string longC2 = ConvertService.ConvertToString(gvDetailHorz.GetRowCellValue(e.RowHandle2, "Long"));

            // Colour cells merge only within the same goods number; Goods_No and Goods_Name fall
            // through to the grid's plain value comparison.
            if (columnName == "ColorID" || columnName == "Color")
            {
                if (!goodsNoC1.Equals(goodsNoC2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
            // Long cells merge only within the same goods and colour.
            if (columnName == "Long")
            {
                if (!goodsNoC1.Equals(goodsNoC2, StringComparison.OrdinalIgnoreCase) || !colorIDC1.Equals(colorIDC2, StringComparison.OrdinalIgnoreCase))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region 尺码列为0显示空白(火柴盒单专用）
        private void gvDetailHorz_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // In this grid the blanking applies to the order columns chosen by IsCustomerColumn
            // instead of size columns.
            if (this.IsCustomerColumn(e.Column) )
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                    e.DisplayText = "";
            }
        }
        #endregion

        #endregion
        #region 方法


        #region 拆单
        /// <summary>
        /// 校验期货配货是否需要拆单
        /// </summary>
        /// <returns></returns>
        private bool CheckOutOfOrderNeedIntercept()
        {
            DataTable dtInput = null;
            // The horizontal layout reads customers from OrderCustomer; the vertical layout reads
            // them from the detail rows.
            if (this.chkCustomerHorz.Checked)//横向
            {
                DataTable dt = this.dgDetailHorz.DataSource as DataTable;
                dtInput = dt.DataSet.Tables["OrderCustomer"];
            }
            else
            {
                dtInput = this.dgDetail.DataSource as DataTable;//配货输入表

            }
            // Customer IDs are trimmed and made distinct before the query is built.
            string[] customerArray = dtInput.AsEnumerable().Select(r => r.Field<string>("Customer_ID").Trim()).Distinct().ToArray();

            // Single quotes inside IDs are doubled for the SQL-style filter; customers A and B
            // give "ChannelID IN ('A','B')", matching only options where
            // Cust_SortingQtNotOverOrderQt is set to 1.
            string filter = string.Format(" AND OptionType='Customer' And Name='Cust_SortingQtNotOverOrderQt' AND Data=1  AND ChannelID IN ('{0}')", string.Join("','", customerArray.Select(c => c.Replace("'", "''"))));
            DataTable dtOptions = Fgs.Agent.Generic.GetTableData("ChannelOptions", "ChannelID", filter).Tables[0];

            // True when at least one listed customer has that option switched on.
            return GenericCommon.IsHasRow(dtOptions);
        }
        #endregion

        #endregion
    }
}
