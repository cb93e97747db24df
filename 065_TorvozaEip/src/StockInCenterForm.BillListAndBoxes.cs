/*
 * Lets the user search and page through receiving notices, open one, load its boxes, and enable or
 * lock the editing tools depending on the bill's status and the user's rights. GetBillList turns
 * the filter controls into a filter DataSet. btnSearch_Click uses it to get a total count, and
 * pageBar1_GetData uses it to fetch each page into the bill grid. Focusing a bill row loads that
 * bill's header into _DsMain and its normalized detail into bteBill.Tag, then calls ShowBoxDetail
 * and SetCompleteStatus, both of which read _DsMain's first row. BillType, SupplierNo, WarehouseNo
 * and CustomerID are form state set here and used by other handlers, such as the box delete.
 */
namespace Torvoza.Eip
{
    using MSExcel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Fgs.Agent;
    using ReceiveStockWork = Torvoza.Stock.Agent.ReceiveStockWork;

    /// <summary>
    /// 入库中心
    /// </summary>
    public partial class StockInCenterForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// 检验输入
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Trimming means text made only of spaces counts as no bill chosen, and focus goes
            // back to the bill box so the user can pick one.
            if (string.IsNullOrEmpty(bteBill.Text.Trim()))
            {
                BusinessCommon.ShowMessage("请选择通知单", "");
                bteBill.Focus();
                return false;
            }

            // BillType is a hidden column of the bill grid, kept there for checks like this one.
            // For type "11" the receiver also supplies WarehouseNo through sltInItem_Validating,
            // so it cannot be left empty.
            if (gvBillData.GetFocusedRowCellValue("BillType").Equals("11"))  // 采购单收货需要选择收货方
            {
                if (string.IsNullOrEmpty(sltInItem.Text))
                {
                    BusinessCommon.ShowMessage("请输入收货方", "");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 检验箱是否完成
        /// </summary>
        /// <param name="showMessage">是否弹出消息提示框</param>
        /// <returns></returns>
        private bool CheckBoxComplete(bool showMessage)
        {
            // A null DataSource means no boxes are loaded yet, and that counts as complete.
            if (dgMain.DataSource != null)
            {
                System.Data.DataTable dt = (System.Data.DataTable) dgMain.DataSource;
                // Any row whose BoxNo is the empty string makes the check fail.
                System.Data.DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, "BoxNo = ''");
                if (dr != null)
                {
                    // Callers pass false when they show their own prompt, as
                    // gvBillData_BeforeLeaveRow does with its Yes/No confirmation.
                    if (showMessage) BusinessCommon.ShowMessage("存在未完成的箱", "");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 查询箱单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only the total goes to the page bar here. The rows themselves are fetched in
            // pageBar1_GetData, using the page bar's PageIndex and PageSize.
            int rowCount = ReceiveStockWork.FindCount(GetBillList());
            pageBar1.SetPageData(rowCount);
        }



        /// <summary>
        /// 获取当前分页的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageBar1_GetData(object sender, EventArgs e)
        {
            // The filter is rebuilt from the controls every time a page is fetched. Editing the
            // filter fields after searching therefore changes what later pages return.
            System.Data.DataTable dt = ReceiveStockWork.FindByPageIndex(GetBillList(), pageBar1.PageIndex, pageBar1.PageSize);
            dgBillData.DataSource = dt;
            // PopulateColumns regenerates the columns from the new table, so the hiding and
            // summary settings below must be reapplied on every page load.
            gvBillData.PopulateColumns();
            gvBillData.Columns["BillType"].Visible = false;
            gvBillData.OptionsView.ShowFooter = true;
            // Sum footers are set only for columns the query actually returned. The Contains guard
            // stops a missing column from being looked up in the grid.
            if (dt.Columns.Contains("计划数")) gvBillData.Columns["计划数"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (dt.Columns.Contains("装箱数")) gvBillData.Columns["装箱数"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (dt.Columns.Contains("箱数")) gvBillData.Columns["箱数"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (dt.Columns.Contains("差异数")) gvBillData.Columns["差异数"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (dt.Columns.Contains("吊牌额")) gvBillData.Columns["吊牌额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GenericCommon.GridViewBestFitColumns(gvBillData);
        }


        /// <summary>
        /// 获得通知单查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet GetBillList()
        {
            // Every filter starts with the current user id. The other fields are added from the
            // text controls as they stand, empty ones included.
            DataSet filterDs = BusinessCommon.GetFilterDataSet();
            DataTable filterTable = filterDs.Tables[0];
            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, filterTable);
            BusinessCommon.AddFilter("receiveitemid", txtInItem.Text, filterTable);
            BusinessCommon.AddFilter("DeliveryItemID", txtOutItem.Text, filterTable);
            BusinessCommon.AddFilter("ReceiveItemName", txtInItemAbv.Text, filterTable);
            BusinessCommon.AddFilter("DeliveryItemName", txtOutItemAbv.Text, filterTable);
            // Combo values go through SplitID with the "-" separator rather than being passed as
            // the raw display text.
            BusinessCommon.AddFilter("BillType", GenericCommon.SplitID(cboBillType.Text, "-"), filterTable);
            BusinessCommon.AddFilter("BillID", txtBillNo.Text, filterTable);
            BusinessCommon.AddFilter("DeliveryItemType", GenericCommon.SplitID(cboOutItemType.Text, "-"), filterTable);
            BusinessCommon.AddFilter("Manual_ID", txtManual_IDs.Text, filterTable);
            // Status text maps to Flag codes: 已处理 is 1, 未处理 is 0, 处理中 is 2 and 已处理未完成 is 3. Any
            // other text, including empty, adds no Flag filter, so every status is listed.
            if (cboStatus.Text.Trim() == "已处理") BusinessCommon.AddFilter("Flag", "1", filterTable); else if (cboStatus.Text.Trim() == "未处理") BusinessCommon.AddFilter("Flag", "0", filterTable);
            else if (cboStatus.Text.Trim() == "处理中") BusinessCommon.AddFilter("Flag", "2", filterTable);
            else if (cboStatus.Text.Trim() == "已处理未完成") BusinessCommon.AddFilter("Flag", "3", filterTable);

            // DateTime.MinValue is treated as an empty date editor, so only filled dates are
            // added. ToShortDateString formats them with the current culture.
            if (deBeginDate.DateTime != DateTime.MinValue)
            {
                BusinessCommon.AddFilter("billdatebegin", deBeginDate.DateTime.ToShortDateString(), filterTable);
            }
            if (deEndDate.DateTime != DateTime.MinValue)
            {
                BusinessCommon.AddFilter("billdateend", deEndDate.DateTime.ToShortDateString(), filterTable);
            }
            if (dePostBegin.DateTime != DateTime.MinValue)
            {
                BusinessCommon.AddFilter("posteddatebegin", dePostBegin.DateTime.ToShortDateString(), filterTable);
            }
            if (dePostEnd.DateTime != DateTime.MinValue)
            {
                BusinessCommon.AddFilter("posteddateend", dePostEnd.DateTime.ToShortDateString(), filterTable);
            }

            // A copy is taken because a DataTable can belong to only one DataSet. Renaming it and
            // adding it to filterDs must not touch the selector's own table, and the copy is
            // attached only when CheckOutputItemSelectedData accepts it.
            DataTable outputItemSelectedData = frmOutputItemSelect1.OutputItemSelectedData.Copy();
            if (CheckOutputItemSelectedData(outputItemSelectedData))
            {
                outputItemSelectedData.TableName = "OutputData";
                filterDs.Tables.Add(outputItemSelectedData);
            }
            return filterDs;
        }

        /// <summary>
        /// 获得单据数据（采购单或补货单）
        /// </summary>
        /// <param name="billID">单据条码</param>
        /// <returns></returns>
        private DataSet GetBillData(string billID, string billType)
        {
            // Every bill type is reshaped into one layout: tables Main, GoodsDetail and
            // SizeDetail, linked by a GoodsDetailID column. ShowBoxDetail can then read
            // source.Tables["GoodsDetail"] whatever the type. An unknown type returns null, and
            // ShowBoxDetail then skips the goods-size drawing.
            DataSet ds = null;
            switch (billType)
            {
                case "11":
                    // The purchase type sets only SupplierNo from the bill. Its WarehouseNo comes
                    // from the receiver chosen in sltInItem.
                    ds = Purchase.SelectByID(billID);
                    ds.Tables["PurchaseGoods"].Columns["PurchaseGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["PurchaseDetail"].Columns["PurchaseGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["PurchaseGoods"].TableName = "GoodsDetail";
                    ds.Tables["PurchaseDetail"].TableName = "SizeDetail";
                    ds.Tables["Purchase"].TableName = "Main";
                    // Only the first Main row is read. A field this type does not assign keeps
                    // whatever value an earlier bill gave it.
                    if (GenericCommon.IsHasRow(ds.Tables["Main"]))
                    {
                        SupplierNo = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["Supply_No"]);
                    }
                    break;
                case "12":
                    // The arrival type takes both the supplier and the warehouse from the bill
                    // header.
                    ds = WareArrival.SelectByID(billID);
                    ds.Tables["ArrivalGoods"].Columns["ArrivalGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["ArrivalDetail"].Columns["ArrivalGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["ArrivalGoods"].TableName = "GoodsDetail";
                    ds.Tables["ArrivalDetail"].TableName = "SizeDetail";
                    ds.Tables["Arrival"].TableName = "Main";
                    if (GenericCommon.IsHasRow(ds.Tables["Main"]))
                    {
                        SupplierNo = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["Supply_No"]);
                        WarehouseNo = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["Warehouse_No"]);
                    }
                    break;
                case "14":
                    // The two customer-side types, 14 and 15, set CustomerID and WarehouseNo
                    // instead of SupplierNo.
                    ds = Renotice.SelectByID(billID);
                    ds.Tables["RenoticeGoods"].Columns["RenoticeGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["RenoticeDetail"].Columns["RenoticeGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["RenoticeGoods"].TableName = "GoodsDetail";
                    ds.Tables["RenoticeDetail"].TableName = "SizeDetail";
                    ds.Tables["Renotice"].TableName = "Main";
                    if (GenericCommon.IsHasRow(ds.Tables["Main"]))
                    {
                        CustomerID = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["Customer_ID"]);
                        WarehouseNo = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["Warehouse_No"]);
                    }
                    break;
                case "15":
                    ds = Dealereturn.SelectByID(billID);
                    ds.Tables["DealereturnGoods"].Columns["DealereturnGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["DealereturnDetail"].Columns["DealereturnGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["DealereturnGoods"].TableName = "GoodsDetail";
                    ds.Tables["DealereturnDetail"].TableName = "SizeDetail";
                    ds.Tables["Dealereturn"].TableName = "Main";
                    if (GenericCommon.IsHasRow(ds.Tables["Main"]))
                    {
                        CustomerID = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["Customer_ID"]);
                        WarehouseNo = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["Warehouse_No"]);
                    }
                    break;
                case "13":
                    // Type 13 reads its warehouse from ToWarehouse_No rather than Warehouse_No.
                    ds = Delivery.SelectByID(billID);
                    ds.Tables["DeliveryGoods"].Columns["DeliveryGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["DeliveryDetail"].Columns["DeliveryGoodsID"].ColumnName = "GoodsDetailID";
                    ds.Tables["DeliveryGoods"].TableName = "GoodsDetail";
                    ds.Tables["DeliveryDetail"].TableName = "SizeDetail";
                    ds.Tables["Delivery"].TableName = "Main";
                    if (GenericCommon.IsHasRow(ds.Tables["Main"]))
                    {
                        WarehouseNo = ConvertService.ConvertToString(ds.Tables["Main"].Rows[0]["ToWarehouse_No"]);
                    }
                    break;
                default:
                    break;
            }
            return ds;
        }


        private void sltInItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only type "11" takes WarehouseNo from the receiver selector. The other types already
            // set it in GetBillData.
            System.Data.DataRow dr = gvBillData.GetFocusedDataRow();
            if (ConvertService.ConvertToString(dr["BillType"]) == "11")
                WarehouseNo = sltInItem.Value;

            //客户、仓库均确定后，可录入条码。
            BusinessControlComm.SetBarcodeScanByOption(goodsIntegrateInputer1.barcodeScan1, sltInItem.Value, "Ware_BillScanTextMode");
        }


        private void gvBillData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // int.MinValue is DevExpress's invalid row handle, so nothing is loaded while no row
            // is focused, for example after the grid is emptied.
            if (e.FocusedRowHandle.Equals(int.MinValue))
            {
                return;
            }
            string billID = ConvertService.ConvertToString(gvBillData.GetFocusedRowCellValue("单号"));
            string billType = ConvertService.ConvertToString(gvBillData.GetFocusedRowCellValue("BillType"));
            DataSet filterDs = BusinessCommon.GetFilterDataSet();
            DataTable filterTable = filterDs.Tables[0];
            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, filterTable);
            BusinessCommon.AddFilter("BillType", billType, filterTable);
            BusinessCommon.AddFilter("BillID", billID, filterTable);
            BusinessCommon.AddFilter("ShowAllField", "1", filterTable);
            // Fetches just this bill (page 1, size 1) with ShowAllField. This supplies header
            // fields such as 收货单, 状态, 拣货人 and 扫描人 that are read below and in SetCompleteStatus.
            DataTable dt = ReceiveStockWork.FindByPageIndex(filterDs, 1, 1);
            // The first load builds _DsMain from the result. Later loads overwrite its first row
            // in place with CopyDataRow, so the same table object is reused, and an empty result
            // clears the rows.
            if (_DsMain == null || _DsMain.Tables[0] == null)
            {
                _DsMain = GenericCommon.GetDataTableDataSet(dt);
            }
            else
            {
                if (dt.Rows.Count > 0)
                {
                    // Adds a blank row first when an earlier empty result cleared the table, since
                    // CopyDataRow needs a target row.
                    if (_DsMain.Tables[0].Rows.Count == 0)
                    {
                        DataRow nr = _DsMain.Tables[0].NewRow();
                        _DsMain.Tables[0].Rows.Add(nr);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[0].Rows[0], dt.Rows[0]);
                }
                else
                {
                    _DsMain.Tables[0].Rows.Clear();
                }
            }
            if (_DsMain != null && _DsMain.Tables[0].Rows.Count > 0)
            {
                DataRow billDR = _DsMain.Tables[0].Rows[0];
                bteBill.Text = billID;
                // The Tag holds the normalized bill DataSet that ShowBoxDetail later reads for the
                // goods list.
                bteBill.Tag = GetBillData(billID, billType);
                sltInItem.Display = ConvertService.ConvertToString(billDR["收货方简称"]);
                sltInItem.Value = ConvertService.ConvertToString(billDR["收货方编号"]);
                sltOutItem.Display = ConvertService.ConvertToString(billDR["来货方简称"]);
                sltOutItem.Value = ConvertService.ConvertToString(billDR["来货方编号"]);
                // The BillType field comes from the loaded row and is used by ShowBoxDetail and
                // gvMain_BeforeDeleteRow. SetCompleteStatus instead reads the focused grid row.
                BillType = ConvertService.ConvertToString(billDR["BillType"]);
                txtRemark.Text = ConvertService.ConvertToString(billDR["备注"]);
                cbxPickingUserNo.Text = ConvertService.ConvertToString(billDR["拣货人"]);
                string loadedStatus = ConvertService.ConvertToString(billDR["状态"]);
                // Writes the freshly loaded status back into the list grid, but only when that
                // column exists and is visible.
                if (gvBillData.Columns.ColumnByFieldName("状态") != null && gvBillData.Columns.ColumnByFieldName("状态").Visible)
                    gvBillData.SetFocusedRowCellValue("状态", loadedStatus);
                cbxScanUserNo.Text = ConvertService.ConvertToString(billDR["扫描人"]);
            }
            // Passing false makes ShowBoxDetail call ShowDiff instead of RefreshDiff. The box
            // goods count then starts again at 0.
            ShowBoxDetail(false);
            txtBoxGoodsCount.Text = "0";
            SetCompleteStatus();
            if (labelViewer1 != null)
            {
                // Re-applies the barcode scan mode for the receiver of the newly loaded bill, but
                // only when labelViewer1 exists.
                BusinessControlComm.SetBarcodeScanByOption(goodsIntegrateInputer1.barcodeScan1, sltInItem.Value, "Ware_BillScanTextMode");
            }
        }
       

        /// <summary>
        /// 设置完成状态
        /// </summary>
        private void SetCompleteStatus()
        {
            // These extra controls are passed to SetControlStatus together with
            // tableLayoutPanel3's controls whenever the form is locked or unlocked.
            Control[] moreControls = new Control[] 
            { tableLayoutPanel1, tableLayoutPanel2, dgMain, dgDiff, goodsIntegrateInputer1, bteBill, sltOutItem, txtBoxGoodsCount,dgBillData,dgSizeDetail }; 

            string theCurrentBillType = ConvertService.ConvertToString(gvBillData.GetFocusedRowCellValue("BillType"));

            // Both the receive bill number and the status come from _DsMain's first row, so a row
            // must exist when this runs.
            string receiveBillNo = ConvertService.ConvertToString(this._DsMain.Tables[0].Rows[0]["收货单"]).Trim();

            string status = ConvertService.ConvertToString(this._DsMain.Tables[0].Rows[0]["状态"]);
            // Locks the bill when it is processed, or when it is a type "11" bill in 已处理未完成 that
            // already has a receive bill. For example, type 11 with 已处理未完成 and an empty 收货单 stays
            // editable, while the same bill with a receive bill number is locked.
            if (status == "已处理" || (theCurrentBillType == "11" && status == "已处理未完成" && !string.IsNullOrEmpty(receiveBillNo)))
            {
                GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, false, moreControls);
                goodsIntegrateInputer1.SetControlStatus(false);
                this.bbiBoxAdjust.Enabled = false;
                this.bbiCompleteBill.Enabled = false;
                this.bbiCompleteBox.Enabled = false;
                this.bbiDeleteBox.Enabled = false;
                this.bbiScanFromFile.Enabled = false;
                this.bbiFlagBox.Enabled = false;
                this.bbiMergeBox.Enabled = false;
                // When locked, reverting completion is the only bill action left, and only for
                // users holding ReceiveStockWorkUnCompleteBill.
                this.bbiCompleteBillRevert.Enabled = AccessRightManager.IsHaveRight("ReceiveStockWorkUnCompleteBill");
                this.gvMain.AllowDeleteRow = false;
            }
            else
            {
                GenericCommon.SetControlStatus(tableLayoutPanel3.Controls, true, moreControls);
                goodsIntegrateInputer1.SetControlStatus(true);
                this.goodsIntegrateInputer1.barcodeScan1.GetQtSpinEdit.Properties.ReadOnly = AccessRightManager.IsHaveRight("ReceiveStockWork", "DeleteRec");
                this.bbiBoxAdjust.Enabled = AccessRightManager.IsHaveRightByUIModule("WMS_BoxAdjust");
                this.bbiCompleteBill.Enabled = AccessRightManager.IsHaveRight("ReceiveStockWorkCompleteBill");
                this.bbiCompleteBox.Enabled = true;
                this.bbiDeleteBox.Enabled = AccessRightManager.IsHaveRight("ReceiveStockWork", "DeleteRec");
                this.bbiScanFromFile.Enabled = true;
                this.bbiFlagBox.Enabled = AccessRightManager.IsHaveRightByUIModule("ReceiveStockWorkBoxCancel");
                this.bbiMergeBox.Enabled = AccessRightManager.IsHaveRightByUIModule("ReceiveStockWorkBoxCombine");
                this.bbiCompleteBillRevert.Enabled = false;
                this.gvMain.OptionsBehavior.Editable = true;
                // Quantity typing at the scanner is allowed only with the
                // ReceiveStockWorkAllowAlterScanQt right.
                this.goodsIntegrateInputer1.barcodeScan1.GetQtSpinEdit.Properties.ReadOnly = !AccessRightManager.IsHaveRight("ReceiveStockWorkAllowAlterScanQt");
                // For purchases the receiver is editable, and the warehouse list is loaded only
                // when the selector has no data source yet. Other types clear that source and make
                // the receiver read-only, so switching back to a purchase reloads the list.
                if (ConvertService.ConvertToString(gvBillData.GetFocusedRowCellValue("BillType")) == "11") // 采购单收货
                {
                    if (this.sltInItem.DataSource == null)
                    {
                        BusinessCommon.InitSelectWarehouse(GlobalObject.UserID, true, null, sltInItem, null);
                    }
                    GenericCommon.SetButtonEditReadOnly(this.sltInItem, false);
                }
                else
                {
                    this.sltInItem.DataSource = null;
                    GenericCommon.SetButtonEditReadOnly(this.sltInItem, true);
                }

                // Only types 11 and 12 let the receipt user be edited.
                if (ConvertService.ConvertToString(gvBillData.GetFocusedRowCellValue("BillType")) == "11" || ConvertService.ConvertToString(gvBillData.GetFocusedRowCellValue("BillType")) == "12")
                {
                    this.txtReceiptUserNo.Properties.ReadOnly = false;
                } else {
                    this.txtReceiptUserNo.Properties.ReadOnly = true;
                }
                this.gvMain.AllowDeleteRow = AccessRightManager.IsHaveRight("ReceiveStockWork", "DeleteRec");
            }
        }


        /// <summary>
        /// 把返回的箱的数据转换为装箱单的数据格式。
        /// </summary>
        /// <param name="ds"></param>
        private void ConvertBoxData(DataSet ds)
        {
            // Renames the returned box columns to the packing-list names. Status becomes
            // StatusDesc before BoxStatus takes the name Status, because a table cannot hold two
            // columns with the same name.
            ds.Tables[0].Columns["Abbrev"].ColumnName = "CustomerAbbrev";
            ds.Tables[0].Columns["Status"].ColumnName = "StatusDesc";
            ds.Tables[0].Columns["BoxStatus"].ColumnName = "Status";
            ds.Tables[0].Columns.Add("Quantity", typeof(int));
            // IsPrint is moved to the first column. It defaults to false for new rows, and every
            // existing row is set to false as well.
            ds.Tables[0].Columns.Add("IsPrint", typeof(bool));
            ds.Tables[0].Columns["IsPrint"].SetOrdinal(0);
            ds.Tables[0].Columns["IsPrint"].DefaultValue = false;
            GenericCommon.SetDataTableFieldValue("IsPrint", false, ds.Tables[0]);
            // Appends the per-size quantity columns, up to CacheManager.MaxSizeCount of them.
            BusinessCommon.BillDetailTableAppendQtyColumn(ds.Tables[0], CacheManager.MaxSizeCount);
        }

        /// <summary>
        /// 装箱数据，显示箱的明细
        /// </summary>
        /// <param name="isRefresh">是否刷新，true时，刷新，不弹出提示信息框</param>
        private void ShowBoxDetail(bool isRefresh)
        {
            DataSet data = null;
            // Purchase boxes are fetched by the bill and also by the receive bill number in
            // _DsMain, while other types are fetched by the bill alone. Both calls use the box
            // type string from GetBoxBillType.
            if (BillType == "11")
            {
                string no = ConvertService.ConvertToString(_DsMain.Tables[0].Rows[0]["收货单"]);
                data = ReceiveStockWork.SelectPurchaseDataByID(GetBoxBillType(BillType), bteBill.Text, no);
            }
            else
            {
                data = ReceiveStockWork.SelectDataByID(GetBoxBillType(BillType), bteBill.Text);
            }
            ConvertBoxData(data);

            // New label rows get an empty-string BoxNo instead of DBNull, so filters such as
            // BoxNo='' match them.
            if (data.Tables.Contains("GoodsLabel")) data.Tables["GoodsLabel"].Columns["BoxNo"].DefaultValue = "";
            // Groups the size-level rows by BoxNo into one row per box for dgMain, with Quantity
            // as the aggregated column. The full rows still go to dgSizeDetail.
            DataTable boxInfoView = GenericCommon.GroupByTable(data.Tables[0], new string[] { "BoxNo" }, new string[] { "Quantity" },new string[]{"IsPrint","Status","StatusDesc","BoxNo","Manual_ID","Operator","Customer_ID","CustomerAbbrev","Quantity","OrderID","Input_date"});
            InvokeSetGridDatasource(dgMain, boxInfoView);
            InvokeSetGridDatasource(dgSizeDetail, data.Tables[0]);
            if (labelViewer1 != null) InvokeSetGridDatasource(labelViewer1.gridView1.GridControl, data.Tables["GoodsLabel"]);
            // isRefresh chooses RefreshDiff over ShowDiff. According to the parameter's
            // description, a refresh shows no message boxes.
            if (!isRefresh)
                ShowDiff();
            else
                RefreshDiff();

            DataSet source = bteBill.Tag as DataSet;

            if (source != null)
            {
                // Builds the distinct Goods_No list of the loaded bill and uses it to fetch
                // size-cancel data, which then shapes how the size grid's cells are drawn.
                System.Data.DataTable goodsNoDt = source.Tables["GoodsDetail"].DefaultView.ToTable(true, new string[] { "Goods_No" });
                System.Data.DataTable dt = BusinessCommon.GetGoodsSizeCancelDetailData("", GenericCommon.GetDataTableDataSet(goodsNoDt), "", false);              
                BusinessCommon.GridViewDrawCellByGoodsSizeCancel(this.gvSizeDetail, dt, false, null,new Dictionary<string,object>(){{"NotSetColumnEditStatus",true}});
            }

            // The handler is called directly with null arguments to resync the box-dependent
            // display with the new data, so it must tolerate null sender and args.
            gvMain_FocusedRowChanged(null,null);
            // Only the IsPrint tick box stays editable. Every other box column is read-only in the
            // grid.
            foreach (GridColumn column in this.gvMain.Columns)
            {
                if (column.FieldName.Equals("IsPrint",StringComparison.OrdinalIgnoreCase))
                {
                    column.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    column.OptionsColumn.AllowEdit = false;
                }
            }
        }

        private void gvBillData_DoubleClick(object sender, EventArgs e)
        {
            // A double click jumps to the box tab for the focused bill.
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.Refresh();
        }

        private void gvBillData_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Leaving a bill that has an unfinished box asks for confirmation, with No as the
            // default button. No cancels the row change and returns to the box tab, while Yes lets
            // the focus move.
            if (!CheckBoxComplete(false))
            {
                if (XtraMessageBox.Show(this, LanguageManager.GetLanguage("", "", "存在未完成的箱，请确认是否放弃修改？"), LanguageManager.GetLanguage("", "", "提示"),
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Allow = false;
                    this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
                    this.Refresh();
                }
            }
        }

        #region gvMain

        /// <summary>
        /// 获取箱的业务类型（采购单入库和非采购单入库箱类型在存储过程中已经区分处理了）
        /// </summary>
        /// <param name="billType"></param>
        /// <returns></returns>
        private string GetBoxBillType(string billType)
        {
            // An unknown bill type gives an empty box type, which is then passed unchanged to the
            // ReceiveStockWork calls.
            string boxType = "";
            switch (billType)
            {
                case "11":
                    boxType = "Purchase";
                    break;
                case "12":
                    boxType = "WareArrival";
                    break;
                case "14":
                    boxType = "ShopRenotice";
                    break;
                case "15":
                    boxType = "ShopReturn";
                    break;
                case "13":
                    boxType = "WareLoadOut";
                    break;
                default:
                    break;
            }
            return boxType;
        }

        private bool gvMain_BeforeDeleteRow(int rowHandle)
        {
            // The box number is read from the focused row, not from rowHandle. The box is deleted
            // on the server and logged first, then its local size rows and labels are removed, and
            // returning true lets the grid drop the row.
            string boxNo = ConvertService.ConvertToString(this.gvMain.GetFocusedRowCellValue("BoxNo"));
            ReceiveStockWork.DeleteBill(GetBoxBillType(this.BillType), this.bteBill.Text, boxNo);
            BusinessCommon.WriteSysLog(GlobalObject.UserID, ModuleName, "删除箱", "箱号", boxNo);
            System.Data.DataTable dtSizeDetail = (System.Data.DataTable)this.dgSizeDetail.DataSource;
            DeleteBox(boxNo, dtSizeDetail);
            // DeleteBox has already called RefreshDiff; ShowDiff then runs again on top of it.
            ShowDiff();
            return true;
        }

        /// <summary>
        /// 全部取消所有选择状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonUnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the IsPrint tick on every box row; the handler below sets it on all of them.
            GenericCommon.GridViewSetSelectFieldValue(this.gvMain, false, "IsPrint");
        }

        /// <summary>
        /// 全部选择所有选择状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenericCommon.GridViewSetSelectFieldValue(this.gvMain, true, "IsPrint");
        }
           

        #endregion


        #region 一般方法

        /// <summary>
        /// 删除箱
        /// </summary>
        /// <param name="boxNo"></param>
        /// <param name="dtSizeDetail"></param>
        private void DeleteBox(string boxNo, System.Data.DataTable dtSizeDetail)
        {
            // A null box number becomes an empty string, and single quotes are doubled for the
            // DataTable.Select expression. For example, A'1 becomes BoxNo='A''1'.
            string filterBoxNo = (boxNo ?? "").Replace("'", "''");
            System.Data.DataRow[] drsForDelete = dtSizeDetail.Select(string.Format("BoxNo='{0}'", filterBoxNo));
            foreach (System.Data.DataRow drForDelete in drsForDelete)
            {
                // Size rows are removed from the table outright. Label rows are only marked with
                // Delete, which leaves them as deleted rows unless they had been newly added.
                dtSizeDetail.Rows.Remove(drForDelete);
            }
            RefreshDiff();
            // Clears the current box goods count, since the deleted box may have been the one
            // being filled.
            txtBoxGoodsCount.Text = "0";
            if (labelViewer1 != null)
            {
                drsForDelete = labelViewer1.DataSource.Select(string.Format("BoxNo='{0}'", filterBoxNo));
                foreach (System.Data.DataRow dr in drsForDelete)
                {
                    dr.Delete();
                }
            }
        }

        private int GetRowHandleByBoxNo(string boxNo)
        {
            // Searches the BoxNo column from the first row. DevExpress returns its invalid row
            // handle when no box matches.
            return gvMain.LocateByValue(0,this.gvMain.Columns["BoxNo"], boxNo);
        }
        #endregion
    }
}
