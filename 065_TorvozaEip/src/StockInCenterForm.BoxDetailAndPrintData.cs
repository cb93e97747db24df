/*
 * Builds and maintains the in-memory tables behind a stock-in packing screen: the box list in
 * dgMain, per-box goods quantities by size field S1…Sn in dgSizeDetail, label rows in
 * labelViewer1, and a planned-versus-scanned difference table in dgDiff. Scans add to or subtract
 * from these tables, and RefreshDiff and the two ShowDiff overloads keep the CurrentQty column of
 * dgDiff in step with them. SaveBox sends the unsaved rows, those whose BoxNo is still empty, to
 * the warehouse service and stamps the returned box number onto labels. GetPrintDataSet then
 * assembles a report DataSet from the same grids. gvMain_FocusedRowChanged filters the detail and
 * label grids to the focused box, and the grid DataSourceChanged handlers set captions and
 * summaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Wms.Agent;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using Torvoza.Controls;
using Generic = Torvoza.Fgs.Agent.Generic;
using ReceiveStockWork = Torvoza.Stock.Agent.ReceiveStockWork;


namespace Torvoza.Eip
{
    public partial class StockInCenterForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// 通过扫描箱来取得数据
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="dtBoxDetail"></param>
        /// <param name="dsBox"></param>
        /// <param name="boxNo"></param>
        /// <param name="sizeCount"></param>
        /// <param name="drGoodsDetail"></param>
        /// <param name="isNewGoods"></param>
        /// <param name="drBoxDetail"></param>
        public void GetDataByBoxScan(DataTable dtDetail, DataTable dtBoxDetail, DataSet dsBox, string boxNo, int sizeCount, ref DataRow drGoodsDetail, ref bool isNewGoods, ref DataRow drBoxDetail)
        {
            // A null box DataSet leaves every ref argument unchanged.
            if (dsBox == null)
            {
                return;
            }
            // Declared outside the loop, so it is a running total over every BoxDetail row and
            // every size; two goods rows each with S1=2 and S2=3 end at 10.
            int intBoxQty = 0;

            foreach (DataRow dr in dsBox.Tables["BoxDetail"].Rows)
            {
                string Goods_No = ConvertService.ConvertToString(dr["Goods_No"]);
                string Goods_Name = ConvertService.ConvertToString(dr["Goods_Name"]);
                string ColorID = ConvertService.ConvertToString(dr["ColorID"]);
                string Color = ConvertService.ConvertToString(dr["Color"]);
                string Long = ConvertService.ConvertToString(dr["Long"]);
                string Size_Class = ConvertService.ConvertToString(dr["Size_Class"]);

                // Header values come from the first Boxes row only, so that table must hold at
                // least one row.
                DataRow drBoxNewDetail = dsBox.Tables["Boxes"].Rows[0];
                // Size fields are 1-based, S1 through S{sizeCount}; each size runs its own lookup,
                // so ref values reflect the last size handled.
                for (int i = 1; i <= sizeCount; i++)
                {
                    string sizeField = "S" + i.ToString();
                    int sizeQty = ConvertService.ConvertToInt(dr[sizeField]);
                    intBoxQty += sizeQty;
                    // Rows are matched on goods, colour, length and the scanned box number, so the
                    // same goods in another box gets its own row.
                    DataRow[] dataExists = dtDetail.Select(string.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and BoxNo = '{3}'", Goods_No, ColorID, Long, boxNo));

                    if (dataExists.Length > 0)
                    {
                        drGoodsDetail = dataExists[0];
                        // Scanning the same goods into the same box again adds to the existing
                        // size quantity instead of adding a row.
                        drGoodsDetail[sizeField] = ConvertService.ConvertToDecimal(drGoodsDetail[sizeField]) + sizeQty;
                        isNewGoods = false;
                    }
                    else
                    {
                        // The row is added to the table before its fields are filled, so any
                        // column constraints must accept an empty row.
                        drGoodsDetail = dtDetail.NewRow();
                        dtDetail.Rows.Add(drGoodsDetail);
                        drGoodsDetail["Status"] = EipConstant.BoxStatus_ToBeStock;
                        drGoodsDetail["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                        drGoodsDetail["BoxNo"] = dr["BoxNo"];
                        drGoodsDetail["Manual_ID"] = "";
                        drGoodsDetail["Operator"] = GlobalObject.UserID;
                        drGoodsDetail["Customer_ID"] = sltCustomer.Value;
                        drGoodsDetail["CustomerAbbrev"] = sltCustomer.Display;
                        drGoodsDetail["OrderID"] = bteOrderID.Text;

                        drGoodsDetail["Goods_No"] = Goods_No;
                        drGoodsDetail["Goods_name"] = Goods_Name;
                        drGoodsDetail["DpPrice"] = dr["DpPrice"];
                        drGoodsDetail["ColorID"] = ColorID;
                        drGoodsDetail["Color"] = Color;
                        drGoodsDetail["Long"] = Long;
                        drGoodsDetail[sizeField] = sizeQty;
                        // These three fields overwrite the customer and order values just taken
                        // from the form controls, so the Boxes header wins.
                        drGoodsDetail["OrderID"] = drBoxNewDetail["OrderID"];
                        drGoodsDetail["Customer_ID"] = drBoxNewDetail["Customer_ID"];
                        drGoodsDetail["CustomerAbbrev"] = drBoxNewDetail["CustomerAbbrev"];
                        drGoodsDetail["Size_Class"] = Size_Class;
                        drGoodsDetail["Item"] = ConvertService.ConvertToString(dr["Item"]);
                        isNewGoods = true;
                    }
                }

                // One summary row per box number; it is reused if the box was scanned before.
                DataRow[] drsBox = dtBoxDetail.Select(string.Format("BoxNo='{0}'", boxNo));
                if (drsBox.Length > 0)
                {
                    drBoxDetail = drsBox[0];
                }
                else
                {
                    drBoxDetail = dtBoxDetail.NewRow();
                    drBoxDetail["Status"] = EipConstant.BoxStatus_ToBeStock;
                    drBoxDetail["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);

                    drBoxDetail["BoxNo"] = boxNo;
                    drBoxDetail["Manual_ID"] = "";
                    drBoxDetail["Operator"] = GlobalObject.UserID;
                    drBoxDetail["Customer_ID"] = sltCustomer.Value;
                    drBoxDetail["CustomerAbbrev"] = sltCustomer.Display;
                    drBoxDetail["OrderID"] = bteOrderID.Text;
                    drBoxDetail["IsPrint"] = true;
                    drBoxDetail["Input_date"] = DateTime.Now;
                    dtBoxDetail.Rows.Add(drBoxDetail);
                }

                // Assigned, not added, so rescanning a box replaces its total with the running
                // total computed for this scan.
                drBoxDetail["Quantity"] = intBoxQty;
            }
        }

        /// <summary>
        /// Turns one scanned barcode row into label rows; each size gets the barcode's full
        /// Quantity, so a two-size scan with Quantity 3 adds 3 to each.
        /// </summary>
        private void AddRowsFromGoodsDetail(DataRow drBarcode, bool isDelete, bool isByNeatCodeScan, string boxNo, string[] sizeList, string sizeClass)
        {
            DataTable dtLabelDetail = labelViewer1.DataSource;
            DataRow drLabelDetail = null;
            int nCount = ConvertService.ConvertToInt(drBarcode["Quantity"]);
            if (isByNeatCodeScan)
            {
                // In this mode sizes arrive as text and are mapped to their S-field through the
                // size dictionary for the given size class.
                DataTable dt = CacheManager.GetDictTable();
                for (int i = 0; i < sizeList.Length; i++)
                {
                    string size = sizeList[i];
                    string sizeField = BusinessCommon.GetSizeFieldBySize(dt, sizeClass, size);
                    // drLabelDetail is passed by value and stays null here; the callee does its
                    // own lookup.
                    AddGoodsLabelDetailSingleSizeField(dtLabelDetail, drLabelDetail, drBarcode, size, sizeField, isDelete, boxNo, nCount);
                }
            }
            else
            {
                // Otherwise the barcode row already carries both its size text and its size field
                // name.
                string sizeField = ConvertService.ConvertToString(drBarcode["SizeFieldName"]);
                AddGoodsLabelDetailSingleSizeField(dtLabelDetail, drLabelDetail, drBarcode, drBarcode["Size"].ToString(), sizeField, isDelete, boxNo, nCount);
            }
        }

        /// <summary>
        /// Upserts a label row that has no LabelNo yet; rows that already have a label number are
        /// never matched, so each scan collects into the one pending row.
        /// </summary>
        private void AddGoodsLabelDetailSingleSizeField(DataTable dt, DataRow dr, DataRow drBarcode, string size, string sizeField, bool isDelete, string boxNo, int qty)
        {
            dr = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("ISNULL(LabelNo, '')  = '' And Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' And FieldName = '{3}' And BoxNo = '{4}'", drBarcode["Goods_No"], drBarcode["ColorID"], drBarcode["Long"], sizeField, boxNo));
            // When no pending row exists, a new one is created with the positive quantity;
            // isDelete only applies to the branch below.
            if (dr == null)
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
                dr["Goods_No"] = drBarcode["Goods_No"];
                dr["Goods_Name"] = drBarcode["Goods_Name"];
                dr["ColorID"] = drBarcode["ColorID"];
                dr["Color"] = drBarcode["Color"];
                dr["Long"] = drBarcode["Long"];
                dr["Size"] = size;
                dr["Quantity"] = qty;
                dr["FieldName"] = sizeField;
                dr["DpPrice"] = drBarcode["DpPrice"];
                dr["BoxNo"] = boxNo;
                // ScanTime is optional in the label table and uses server time, not the local
                // clock.
                if (dt.Columns.Contains("ScanTime")) dr["ScanTime"] = Generic.GetServerDate();
            }
            else
            {
                // Deletion subtracts: a pending row of 3 minus a deletion of 3 reaches 0 and is
                // removed.
                if (isDelete) qty = -qty;
                dr["Quantity"] = ConvertService.ConvertToInt(dr["Quantity"]) + qty;
                if (ConvertService.ConvertToInt(dr["Quantity"]) <= 0) dr.Delete();
            }
        }

        /// <summary>
        /// Recomputes CurrentQty from scratch: zeroes every diff row, then adds each detail row's
        /// S1…S{MaxSizeCount} into the diff row whose SizeFieldName matches.
        /// </summary>
        private void RefreshDiff()
        {
            DataTable dt = dgSizeDetail.DataSource as DataTable;
            if (dt != null)
            {
                DataTable dtSource = (DataTable)dgDiff.DataSource;
                DataRow focusdr = null;
                int maxSizeCount = CacheManager.MaxSizeCount;
                // Zeroing first is what lets the loop below add into rows without counting earlier
                // scans twice.
                GenericCommon.SetDataTableFieldValue("CurrentQty", 0, dtSource);
                foreach (DataRow drDetail in dt.Rows)
                {
                    for (int idx = 1; idx <= maxSizeCount; idx++)
                    {
                        // Only the first matching diff row receives the quantity; a detail row
                        // with S2=4 adds 4 to the row for S2 of the same goods, colour and length.
                        DataRow[] drs = dtSource.Select(string.Format("Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' And SizeFieldName = 'S{3}'", drDetail["Goods_No"], drDetail["ColorID"], drDetail["Long"], idx));
                        if (drs.Length > 0)
                        {
                            focusdr = drs[0];
                            focusdr["CurrentQty"] = ConvertService.ConvertToInt(focusdr["CurrentQty"]) + ConvertService.ConvertToInt(drDetail["S" + idx.ToString()]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole difference grid by comparing the source bill in bteBill.Tag against
        /// the packed quantities.
        /// </summary>
        private void ShowDiff()
        {
            DataTable sizeDetailTable = dgSizeDetail.DataSource as DataTable;
            DataSet sourceBill = null;
            if (this.bteBill.Tag != null) sourceBill = this.bteBill.Tag as DataSet;
            // For bill type "11" the packed side comes from purchase data on the server rather
            // than only from the grid.
            if (BillType == "11")
            {
                string statusDesc = ConvertService.ConvertToString(this._DsMain.Tables[0].Rows[0]["状态"]);
                DataSet dsPurchase = null;
                DataSet dsTempPurchase = null;

                bool isHaveProcessed = false;
                // For the two processed statuses, a second query with an extra empty argument is
                // merged in, and only the server data is compared below.
                if (statusDesc == "已处理" || statusDesc == "已处理未完成")
                {
                    dsTempPurchase = ReceiveStockWork.SelectPurchaseDataByID(GetBoxBillType(BillType), bteBill.Text, "");
                    isHaveProcessed = true;
                }
                dsPurchase = ReceiveStockWork.SelectPurchaseDataByID(GetBoxBillType(BillType), bteBill.Text);
                if (dsTempPurchase != null)
                {
                    dsPurchase.Merge(dsTempPurchase);
                }
                // Copying keeps the grid's own table from receiving merged purchase rows.
                sizeDetailTable = sizeDetailTable.Copy();
                ConvertBoxData(dsPurchase);
                if (!isHaveProcessed)
                {
                    // Unprocessed bills compare grid rows plus purchase rows; processed bills
                    // compare purchase rows alone.
                    sizeDetailTable.Merge(dsPurchase.Tables[0]);
                }
                else
                {
                    sizeDetailTable = dsPurchase.Tables[0];
                }
            }
            if (sizeDetailTable != null && sourceBill != null)
            {
                // The packed table is passed as both goods and size detail, keyed on GoodsDetailID
                // and Goods_No.
                DataTable dt = BusinessCommon.GetDifferentBetweenBillShowAll(sourceBill.Tables["GoodsDetail"], sourceBill.Tables["SizeDetail"], sizeDetailTable, sizeDetailTable, CacheManager.MaxSizeCount, "GoodsDetailID", "Goods_No");
                InvokeSetGridDatasource(dgDiff, dt);
            }
            else
            {
                // Without a source bill or packed data the old diff rows are cleared but the table
                // stays bound.
                if (dgDiff.DataSource != null) ((DataTable)dgDiff.DataSource).Rows.Clear();
            }
        }

        /// <summary>
        /// Incremental update after one scan: adds qty to the matching diff row by goods, colour,
        /// length and size text, and falls back to a full ShowDiff when none exists.
        /// </summary>
        private void ShowDiff(DataRow dr, string size, string sizeFieldName, decimal qty)
        {
            DataTable dtSource = (DataTable)dgDiff.DataSource;
            string filter = string.Format("Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' And Size = '{3}'", dr["Goods_No"], dr["ColorID"], dr["Long"], size);

            DataRow focusdr = GenericCommon.GetDataRowByDataTableSelect(dtSource, filter);
            if (focusdr != null)
            {
                // The existing CurrentQty is read through an int conversion before the decimal qty
                // is added.
                focusdr["CurrentQty"] = (decimal)ConvertService.ConvertToInt(focusdr["CurrentQty"]) + qty;
            }
            else
            {
                ShowDiff();
            }
        }

        /// <summary>
        /// Adds a signed delta to the counter shown in the text box, so a negative count lowers it.
        /// </summary>
        private void ShowBoxGoodsCount(int count)
        {
            txtBoxGoodsCount.Text = (ConvertService.ConvertToInt(txtBoxGoodsCount.Text) + count).ToString();
        }

        private void gvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (dgMain.DataSource == null) return;
            // Filters the size detail and label grids to the focused box.
            string filter = string.Format("BoxNo = '{0}'", gvMain.GetFocusedRowCellValue("BoxNo"));
            gvSizeDetail.ActiveFilterString = filter;
            if (labelViewer1 != null) labelViewer1.gridView1.ActiveFilterString = filter;
        }

        /// <summary>
        /// 将数据保存到箱子中
        /// </summary>
        /// <param name="dtBox"></param>
        /// <returns>BoxNo</returns>
        private string SaveBox(DataTable dtBox)
        {
            // Saves the pending rows, those with an empty BoxNo, as one new box and returns the
            // box number from the service, or an empty string if nothing was saved.
            DataTable sourceBox = dtBox;

            string boxNo = "";
            DataTable boxMainTable = (DataTable)dgMain.DataSource;
            // The main grid's pending row is the box-level row that receives the manual number.
            DataRow drNewBox = GenericCommon.GetDataRowByDataTableSelect(boxMainTable, "BoxNo = ''");
            string manualID = txtManual_ID.Text.Trim();
            // A blank manual ID is generated as the next five-digit number after the highest
            // existing positive one.
            if (string.IsNullOrWhiteSpace(manualID))
            {
                System.Collections.Generic.IEnumerable<DataRow> existsRows = boxMainTable.AsEnumerable().Where(r => !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(r["Manual_ID"])) && ConvertService.ConvertToInt(r["Manual_ID"]) > 0);
                if (existsRows.Count() > 0)
                {
                    // With "00012" as the highest value the result is "00013"; a highest value not
                    // five characters long restarts at "00001", and "99999" yields "100000".
                    string currentManualID = ConvertService.ConvertToString(existsRows.OrderByDescending(r => r["Manual_ID"]).FirstOrDefault()["Manual_ID"]);
                    if (currentManualID.Length == 5 && ConvertService.ConvertToInt(currentManualID) > 0)
                        manualID = (ConvertService.ConvertToInt(currentManualID) + 1).ToString().PadLeft(5, '0');
                    else
                        manualID = "00001";
                }
                else
                    manualID = "00001";
            }

            if (drNewBox != null)
            {
                drNewBox["Manual_ID"] = manualID;
            }
            // Clone copies only the schema, so each save starts from empty Boxes, BoxDetail and
            // BoxBill tables.
            if (_DsBox == null) _DsBox = WMS_Boxes.SelectByID("").Clone();
            else _DsBox = _DsBox.Clone();

            sourceBox = sourceBox.Copy();
            // Only unsaved detail rows, those whose BoxNo is still empty, go into this box.
            sourceBox.DefaultView.RowFilter = "BoxNo = ''";
            sourceBox = sourceBox.DefaultView.ToTable();
            foreach (DataRow dr in sourceBox.Rows)
            {
                // One Boxes row is added per pending detail row, each with an empty BoxNo that the
                // save call assigns.
                DataRow drBox = _DsBox.Tables["Boxes"].NewRow();
                _DsBox.Tables["Boxes"].Rows.Add(drBox);
                drBox["BoxNo"] = dr["BoxNo"];
                drBox["BoxStatus"] = EipConstant.BoxStatus_ToBeStock;
                drBox["Manual_ID"] = manualID;
                dr["Manual_ID"] = manualID;

                drBox["OrderID"] = dr["OrderID"];
                drBox["Operator"] = dr["Operator"];
                drBox["BillType"] = BillType;
                drBox["BillID"] = bteBill.Text;
                drBox["Warehouse_No"] = WarehouseNo;
                drBox["Supply_No"] = SupplierNo;
                drBox["Customer_ID"] = dr["Customer_ID"];
                drBox["Remark"] = txtRemark.Text;
                drBox["Flag"] = 0;
                drBox["IsScatteredBox"] = 1;
            }
            sourceBox.TableName = "BoxDetail";
            // The cloned BoxDetail table is replaced by the filtered copy so the detail rows sent
            // match the pending grid rows.
            _DsBox.Tables.Remove("BoxDetail");
            _DsBox.Tables.Add(sourceBox);

            // A single BoxBill row links the box to the current bill through the box bill type and
            // bill number.
            DataRow drBoxBill = _DsBox.Tables["BoxBill"].NewRow();
            _DsBox.Tables["BoxBill"].Rows.Add(drBoxBill);
            drBoxBill["AccBillType"] = GetBoxBillType(BillType);
            drBoxBill["AccBillNo"] = bteBill.Text;
            drBoxBill["BoxNo"] = "";

            // The service is called only when the first table of the DataSet has rows.
            if (GenericCommon.IsHasRow(_DsBox.Tables[0]))
            {
                boxNo = WMS_Boxes.SaveBoxes(_DsBox, false, "", GlobalObject.UserID);
                _DsBox.AcceptChanges();
            }
            if (labelViewer1 != null)
            {
                // Labels that already have a label number but no box are assigned the new box
                // number and a reset status.
                DataRow[] drsGoodsDetail = labelViewer1.DataSource.Select(string.Format("ISNULL(LabelNo, '') <> '' And ISNULL(BoxNo, '') = '{0}'", ""));
                GenericCommon.SetDataTableFieldValue("BoxNo", boxNo, drsGoodsDetail);
                if (labelViewer1.DataSource.Columns.Contains("LabelStatus")) GenericCommon.SetDataTableFieldValue("LabelStatus", EipConstant.GoodsLabelStatus_NULL, drsGoodsDetail);

                DataTable dtLable = labelViewer1.GetLabelTableByBoxNo(boxNo);
                DataSet dsLabel = GenericCommon.GetDataTableDataSet(dtLable);
                // The label table and label bill table for this box are sent together in one batch
                // update.
                DataTable dtLabelBill = labelViewer1.GetLabelBillTableByBoxNo(boxNo, "入库工作台");
                if (dtLabelBill != null && dtLabelBill.Rows.Count > 0) dsLabel.Tables.Add(dtLabelBill);
                //更新   
                GoodsLabel.UpdateGoodsLabelByBatch(dsLabel);
            }
            return boxNo;

        }

        /// <summary>
        /// Returns null when the bill grid is empty; otherwise it returns a DataSet with a one-row
        /// Boxes header, BoxDetail and BoxDetail2 joined by a relation, and a size dictionary
        /// table.
        /// </summary>
        private DataSet GetPrintDataSet(bool isPrintAll, bool isVertical, string boxNo = "")
        {
            if ( gvBillData.RowCount == 0) return null;
            // Commits cell edits still open in both grids, so IsPrint ticks and quantities typed
            // just before printing are included.
            gvMain.PostEditor();
            gvMain.UpdateCurrentRow();
            gvSizeDetail.PostEditor();
            gvSizeDetail.UpdateCurrentRow();
            DataSet ds = new DataSet();
            DataTable dtBoxes = new DataTable("Boxes");
            ds.Tables.Add(dtBoxes);
            dtBoxes.Columns.Add("Customer_ID", typeof(string));
            dtBoxes.Columns.Add("CustomerAbbrev", typeof(string));
            dtBoxes.Columns.Add("OrderID", typeof(string));
            dtBoxes.Columns.Add("BillID", typeof(string));
            dtBoxes.Columns.Add("InItem", typeof(string));
            dtBoxes.Columns.Add("InItemName", typeof(string));
            dtBoxes.Columns.Add("OutItem", typeof(string));
            dtBoxes.Columns.Add("OutItemName", typeof(string));
            dtBoxes.Columns.Add("Remark", typeof(string));
            dtBoxes.Columns.Add("BoxDate", typeof(DateTime));
            dtBoxes.Columns.Add("ReceiveID", typeof(string));
            dtBoxes.Columns.Add("BoxCount", typeof(int));
            DataRow drBoxes = dtBoxes.NewRow();
            dtBoxes.Rows.Add(drBoxes);

            drBoxes["Customer_ID"] = sltCustomer.Value;
            drBoxes["CustomerAbbrev"] = sltCustomer.Display;
            drBoxes["OrderID"] = bteOrderID.Text;
            drBoxes["BillID"] = bteBill.Text;
            drBoxes["InItem"] = sltInItem.Value;
            drBoxes["InItemName"] = sltInItem.Display;
            drBoxes["OutItem"] = sltOutItem.Value;
            drBoxes["OutItemName"] = sltOutItem.Display;
            drBoxes["Remark"] = txtRemark.Text;
            drBoxes["BoxDate"] = deDate.DateTime;
            // Counts all boxes in the main grid, even when only some of them are printed.
            drBoxes["BoxCount"] = ((DataTable)dgMain.DataSource).Rows.Count;
            drBoxes.Table.Columns["BoxCount"].Caption = "总箱数";
            DataSet dsNotifyBill = ReceiveStockWork.SelectReferenceNotifyBill(BillType, bteBill.Text);
            // ReceiveID stays null when the bill has no referenced notice bill.
            if (GenericCommon.IsHasRow(dsNotifyBill.Tables[0])) drBoxes["ReceiveID"] = dsNotifyBill.Tables[0].Rows[0]["BillID"];

            DataTable gridDataTable = ((DataTable)dgSizeDetail.DataSource).Copy();
            // Box sequence numbers are assigned before filtering, so a printed box keeps its
            // position among all boxes.
            SetBoxSequence(gridDataTable);
            if (!isPrintAll)
            {
                #region 过滤打印条件
                // The filter starts as always-false so each OR clause adds one box; with nothing
                // selected the output has no detail rows. For boxes A and B it becomes "1 = 2 OR
                // BoxNo = 'A'  OR  BoxNo = 'B' ".
                string filter = "1 = 2";
                if (!string.IsNullOrWhiteSpace(boxNo))
                {
                    filter = filter + " OR  BoxNo = '" + boxNo + "' ";
                }
                else
                {
                    DataTable dtBox = ((DataTable)dgMain.DataSource).Copy();
                    dtBox.DefaultView.RowFilter = "IsPrint = 1";
                    dtBox = dtBox.DefaultView.ToTable();
                    foreach (DataRow drBox in dtBox.Rows)
                    {
                        // The filter is never empty here, so OR is always added.
                        if (!string.IsNullOrEmpty(filter))
                        {
                            filter += " OR ";
                        }
                        filter += string.Format(" BoxNo = '{0}' ", drBox["BoxNo"]);
                    }
                }
                #endregion
                gridDataTable.DefaultView.RowFilter = filter;
                gridDataTable = gridDataTable.DefaultView.ToTable();
            }
            SetGoodsField(gridDataTable);
            SetCustomerNaAndTel(dtBoxes, ConvertService.ConvertToString(gvBillData.GetFocusedRowCellValue("BillType")), sltOutItem.Value);
            // The vertical layout drops Quantity before converting and replaces Location with
            // values from the remote AddLocation call, keyed by the in-warehouse value.
            if (isVertical)
            {
                if (gridDataTable.Columns.Contains("Quantity"))
                {
                    gridDataTable.Columns.Remove("Quantity");
                }
                    gridDataTable = BusinessCommon.SizeHorizontalToVertical(gridDataTable);
                    if (gridDataTable.Columns.Contains("Location"))
                    {
                        gridDataTable.Columns.Remove("Location");
                    }
                    object[] paras = new object[] { sltInItem.Value.Trim(), ZipService.CompressFromDataTable(gridDataTable) };
                    gridDataTable = Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.ReceiveStockWork", "AddLocation", paras).Tables[0];
            }
            if (BusinessCommon.BillIsShowDpPrice())
            {
                FillDpPriceField(gridDataTable);
            }
            // Two copies of the same rows give the report a master and a detail table.
            DataTable dtBoxDetail = gridDataTable.Copy();
            dtBoxDetail.TableName = "BoxDetail";
            ds.Tables.Add(dtBoxDetail);
            DataTable dtBoxDetail2 = gridDataTable.Copy();
            dtBoxDetail2.TableName = "BoxDetail2";
            ds.Tables.Add(dtBoxDetail2);
            if (isVertical)
            {
                    // Relations.Add creates a unique constraint on the parent columns by default,
                    // so each box, goods, colour, length and size combination must be unique in
                    // BoxDetail or this throws.
                    ds.Relations.Add("Goods_Detail", new DataColumn[] { dtBoxDetail.Columns["BoxNo"], dtBoxDetail.Columns["Goods_No"], dtBoxDetail.Columns["ColorID"], dtBoxDetail.Columns["Long"], dtBoxDetail.Columns["Size"] }, new DataColumn[] { dtBoxDetail2.Columns["BoxNo"], dtBoxDetail2.Columns["Goods_No"], dtBoxDetail2.Columns["ColorID"], dtBoxDetail2.Columns["Long"], dtBoxDetail2.Columns["Size"] });
            }
            else
            {
                // Without Size in the key, each box must hold one row per goods, colour and
                // length.
                ds.Relations.Add("Goods_Detail", new DataColumn[] { dtBoxDetail.Columns["BoxNo"], dtBoxDetail.Columns["Goods_No"], dtBoxDetail.Columns["ColorID"], dtBoxDetail.Columns["Long"] }, new DataColumn[] { dtBoxDetail2.Columns["BoxNo"], dtBoxDetail2.Columns["Goods_No"], dtBoxDetail2.Columns["ColorID"], dtBoxDetail2.Columns["Long"] });
            }
            DataTable dtBillDetail=BusinessCommon.ConvertBillGoodsTableParamater(dtBoxDetail);
            DataSet dsParameter = new DataSet();
            dsParameter.Tables.Add(dtBillDetail);
            DataTable dtSizeDetail = Generic.GetDictSize(dsParameter).Tables[0];
            // The size dictionary table is copied because a DataTable can belong to only one
            // DataSet.
            ds.Tables.Add(dtSizeDetail.Copy());
            return ds;
        }

        /// <summary>
        /// 店铺编号加入地址、联系人、电话2
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="billType"></param>
        /// <param name="custID"></param>
        private void SetCustomerNaAndTel(DataTable dt, string billType, string custID)
        {
            // Adds customer columns to the header only for bill types "14" and "15"; columns
            // already on the table keep their values.
            string custNo = custID;
            if (billType.Trim() == "15" || billType.Trim() == "14")
            {
                DataTable dtCust = Customer.SelectData(custNo, "*");
                if (GenericCommon.IsHasRow(dtCust))
                {
                    foreach (DataColumn dataColumn in dtCust.Columns)
                    {
                        if (!dt.Columns.Contains(dataColumn.ColumnName))
                        {
                            dt.Columns.Add(dataColumn.ColumnName, dataColumn.DataType);
                            // Writes into the first row, so the table must already hold one row.
                            dt.Rows[0][dataColumn.ColumnName] = dtCust.Rows[0][dataColumn.ColumnName];
                        }
                    }
                }
            }
        }

        private void SetGoodsField(DataTable dt)
        {
            // Brackets around Range are stripped before the name is used as a column name.
            string columns = "Goods_No,Category,Brand,Category2,[Range],Pattern,Item,Authorisation,Property,Unit,Material,Material1,Material2,Material3,InsideMaterial,Definition1,Definition2,Definition3,Definition4,Definition5,Definition6,Definition7,Definition8,ManuFacturer,Supply_No,DpPrice2,DpPrice3,DpPrice4,DpPrice5,DpPrice6,DpPrice7,DpPrice8,DpPrice9,DpPrice10,DpPrice12";
            // Goods attributes are fetched once for the distinct Goods_No and Goods_Name pairs,
            // not once per row.
            DataTable dtGoods = Goods.Select(null, dt.Copy().DefaultView.ToTable(true, new string[] { "Goods_No", "Goods_Name" }), columns);
            string[] goodsFiledArray = columns.Split(',');
            string filedName = "";
            Type dataType = null;
            foreach (string goodsFiled in goodsFiledArray)
            {
                filedName = goodsFiled.Replace("[", "").Replace("]", "");
                if (!dt.Columns.Contains(filedName))
                {
                    // Any missing column whose name contains "Price" is typed decimal; all others
                    // are string.
                    if(filedName.IndexOf("Price")==-1)
                        dataType = typeof(string);
                    else
                        dataType = typeof(decimal);

                    dt.Columns.Add(filedName,dataType);
                }
            }
             foreach (DataRow drDetail in dt.Rows)
            {
                string goodsNo = ConvertService.ConvertToString(drDetail["Goods_No"]);
                string filterForGoods = string.Format(" Goods_No='{0}' ", goodsNo);
                // Rows whose goods is not found keep DBNull in the added columns; matched rows
                // have every listed column overwritten, Goods_No included.
                DataRow drGoods = GenericCommon.GetDataRowByDataTableSelect(dtGoods, filterForGoods);
                if (drGoods != null)
                {
                    foreach (string goodsFiled in goodsFiledArray)
                    {
                        filedName = goodsFiled.Replace("[", "").Replace("]", "");
                        drDetail[filedName] = drGoods[filedName];
                    }
                }
             }
        }

        /// <summary>
        /// Numbers boxes 1, 2, 3… in BoxSeq, increasing whenever the trimmed BoxNo differs from the
        /// previous row's, ignoring case.
        /// </summary>
        private void SetBoxSequence(DataTable dt)
        {
            // The sort affects only DefaultView; the loop walks dt.Rows in stored order, so the
            // order A, A, B, A gives 1, 1, 2, 3.
            dt.DefaultView.Sort = "BoxNo";
            string prevBoxNo = "";
            string currentBoxNo = "";
            int boxSeq = 0;
            if (!dt.Columns.Contains("BoxSeq"))
            {
                dt.Columns.Add("BoxSeq", typeof(int));
            }
            dt.Columns["BoxSeq"].Caption = "第几箱";
            foreach (DataRow dr in dt.Rows)
            {
                currentBoxNo = ConvertService.ConvertToString(dr["BoxNo"]).Trim();
                if (!prevBoxNo.Equals(currentBoxNo, StringComparison.OrdinalIgnoreCase))
                {
                    boxSeq++;
                    dr["BoxSeq"] = boxSeq;
                    prevBoxNo = currentBoxNo;
                }
                else
                {
                    dr["BoxSeq"] = boxSeq;
                }
            }
        }

        private void dgMain_DataSourceChanged(object sender, EventArgs e)
        {
            // Loads the user's saved layout first, then applies captions, hides Status, and adds
            // quantity sum and box count footers.
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, gvMain, gvMain.Name);
            LanguageManager.GridViewSetCaption(gvMain, "", new string[] { "IsPrint", "Goods_No", "Goods_Name", "StatusDesc", "BoxNo", "DpPrice", "Manual_ID", "Operator", "Customer_ID", "CustomerAbbrev", "Quantity", "OrderID", "Input_date" }
                                                               , new string[] { "打印", "货号", "货品名称", "状态", "箱号", "吊牌价", "手工箱号", "操作人", "店铺编号", "店铺简称", "数量", "订单号", "装箱时间" });
            gvMain.Columns["Status"].Visible = false;
            gvMain.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvMain.Columns["BoxNo"].SummaryItem.SummaryType = SummaryItemType.Count;
            gvMain.Columns["Input_date"].DisplayFormat.FormatType = FormatType.DateTime;
            gvMain.Columns["Input_date"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
        }

        private void dgDiff_DataSourceChanged(object sender, EventArgs e)
        {
            // Adds sum footers for planned, scanned and difference quantities after the saved
            // layout is applied.
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, gvDiff, gvDiff.Name);
            LanguageManager.GridViewSetCaption(gvDiff, "", new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size"
                                                                        ,"ImportQty", "CurrentQty","DifferentQty" }
                                                     , new string[] { "货号", "货品名称", "颜色编号", "颜色", "内长", "尺码"
                                                                    , "通知单数", "已扫描数","差异数" });
            gvDiff.Columns["ImportQty"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvDiff.Columns["DifferentQty"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvDiff.Columns["CurrentQty"].SummaryItem.SummaryType = SummaryItemType.Sum;
        }

        private void StockInCenterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Asks for confirmation when an unfinished box remains; answering No keeps the
                // form open.
                if (!CheckBoxComplete(false))
                {
                    if (XtraMessageBox.Show(this, "存在未完成的箱，请确认是否退出？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) e.Cancel = true;
                }
            }
            catch
            { }
        }

        private void bbiExportDiff_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable dtDiff = (DataTable)dgDiff.DataSource;
            // The column is removed from a copy only, because RefreshDiff filters the bound table
            // on SizeFieldName.
            dtDiff = dtDiff.Copy();
            if (dtDiff.Columns.Contains("SizeFieldName"))
            {
                dtDiff.Columns.Remove("SizeFieldName");
            }
            FormDiffBetweenBills formDiffBetweenBills = new FormDiffBetweenBills(dtDiff);
            formDiffBetweenBills.IsShowCheckDiff = true;
            // The export dialog shows planned and packed captions for the import and current
            // quantity columns.
            formDiffBetweenBills.ImportQtyCaption = LanguageManager.GetLanguage("", "", "计划数");
            formDiffBetweenBills.CurrentQtyCaption = LanguageManager.GetLanguage("", "", "装箱数");
            formDiffBetweenBills.ShowDialog();
        }
    }
}
