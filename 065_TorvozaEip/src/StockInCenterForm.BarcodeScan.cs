/*
 * Handles barcode scans for the stock-in center form. Each scan is checked against the loaded
 * notice bill and the warehouse over-receipt options, then merged into the size-detail table
 * behind dgSizeDetail and the box table behind dgMain. barcodeScan1_ScanCompleted runs the checks
 * and rejects a scan by cancelling through the event args or by returning early. An accepted scan
 * goes through GetDataByBarcodeScan once, or once per non-empty size column for a PM scan.
 * GetDataByBarcodeScan reports the net change through ref parameters, which then drive ShowDiff
 * and ShowBoxGoodsCount. Neat-code scans spread one quantity over every size through
 * LoadSizeQuantityByNeatCodeScan, and the fast goods-number handler only opens the size detail
 * form.
 */
using System;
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
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

using Excel = Microsoft.Office.Interop.Excel;

namespace Torvoza.Eip
{
    public partial class StockInCenterForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Runs on each completed scan. Checks against the notice bill happen only when the scan is
        /// not a PM scan and bteBill.Tag is set; otherwise the scan goes straight to merging. The
        /// event args must be a CommonCustomerEventArgs for the Cancel casts to succeed. Every
        /// return path below leaves the grids unchanged.
        /// </summary>
        private void barcodeScan1_ScanCompleted(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            // Set when a reversal empties one size but another size of the same row still holds
            // stock, so the row is not deleted at the end.
            bool isManualInput = false;
            // Size-detail row that a reversal brought to zero. It is deleted after all grid
            // updates unless isManualInput was set.
            DataRow drResult = null;
            // Read once and compared as a string in every check below, so an unexpected value
            // falls into the last branch of each chain.
            string checkDiffOption = GetCheckDiffOption();

            if (!this.goodsIntegrateInputer1.barcodeScan1.IsPmScan && bteBill.Tag != null)
            {
                if (this.labelViewer1 != null && this.goodsIntegrateInputer1.barcodeScan1.IsLabelScan)
                {
                    // A label scan with a negative quantity needs labelViewer1 to allow reversing
                    // that label for this order number; otherwise the scan is cancelled before any
                    // lookup.
                    if (this.goodsIntegrateInputer1.barcodeScan1.Quantity < 0 && !this.labelViewer1.IsLabelCanNegative(
                            this.goodsIntegrateInputer1.barcodeScan1.Barcode, "入库工作台", this.bteOrderID.Text))
                    {
                        ((CommonCustomerEventArgs)(object)e).Cancel = true;
                        return;
                    }
                }
                // Plain barcode scans with a negative quantity get the permission check by goods,
                // color, long and size instead.
                if (this.labelViewer1 != null && this.goodsIntegrateInputer1.barcodeScan1.Quantity < 0 && !this.goodsIntegrateInputer1.barcodeScan1.IsLabelScan)
                {
                    //判断冲减条码的权限控制
                    if (!this.labelViewer1.IsBarCodeCanNegative(this.goodsIntegrateInputer1.barcodeScan1.GoodsNo, this.goodsIntegrateInputer1.barcodeScan1.ColorID, this.goodsIntegrateInputer1.barcodeScan1.LongNo, this.goodsIntegrateInputer1.barcodeScan1.GoodsSize))
                    {
                        ((CommonCustomerEventArgs)(object)e).Cancel = true;
                        return;
                    }
                }
                DataSet ds = bteBill.Tag as DataSet;
                // The notice DataSet has two levels: GoodsDetail is matched on Goods_No, then
                // SizeDetail on its GoodsDetailID plus color and long. drNotice ends null when
                // either level has no match.
                DataRow drNotice = GenericCommon.GetDataRowByDataTableSelect(ds.Tables["GoodsDetail"], string.Format("Goods_No = '{0}'", goodsIntegrateInputer1.barcodeScan1.GoodsNo));
                if (drNotice != null)
                {
                    drNotice = GenericCommon.GetDataRowByDataTableSelect(ds.Tables["SizeDetail"], string.Format("GoodsDetailID = '{0}' And ColorID = '{1}' And Long = '{2}'",
                        drNotice["GoodsDetailID"],
                         goodsIntegrateInputer1.barcodeScan1.ColorID, goodsIntegrateInputer1.barcodeScan1.LongNo));
                }
                // The barcode is absent from the notice. The error sound plays before the option
                // decides what happens.
                if (drNotice == null)
                {
                    BusinessCommon.PlaySound("Ware_BarcodeError", "Ware_BarcodeErrorFile", this.WarehouseNo);//条码扫描错误声音提示
                    #region
                    // With a blank, "0" or "1" option the miss is only logged. Cancel is set, but
                    // execution goes on to the checks and merge below.
                    if (checkDiffOption == "" || checkDiffOption == "0" || checkDiffOption == "1")
                    {
                        // No check
                        GenericCommon.WriteTextLog("当前通知单不存在该条码");
                        ((CommonCustomerEventArgs)(object)e).Cancel = true;
                    }
                    else if (checkDiffOption == "2" || checkDiffOption == "3")
                    {
                        // Not allowed
                        BusinessCommon.ShowMessage("当前通知单不存在该条码", "提示");
                        ((CommonCustomerEventArgs)(object)e).Cancel = true;
                        return;
                    }
                    else
                    {
                        // Confirm
                        if (XtraMessageBox.Show(this, "当前通知单不存在该条码，是否继续？", "提示", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            ((CommonCustomerEventArgs)(object)e).Cancel = true;
                            return;
                        }
                    }
                    #endregion
                }

                #region 冲减
                /*该模式下允许负数*/
                xtraTabControl2.SelectedTabPageIndex = 0;//防止显示标签数据
                // A reversal is checked against what has been scanned so far in dgSizeDetail, not
                // against the notice.
                if (goodsIntegrateInputer1.barcodeScan1.Quantity < 0)
                {
                    DataTable dtBarcodeDetails = (DataTable)dgSizeDetail.DataSource;

                    // Matches on goods, color and long only. Only the single-match case gets the
                    // size-level checks below.
                    DataRow[] drs = dtBarcodeDetails.Select("Goods_No = '" + goodsIntegrateInputer1.barcodeScan1.GoodsNo + "' AND ColorID = '" + goodsIntegrateInputer1.barcodeScan1.ColorID + "' AND Long = '" + goodsIntegrateInputer1.barcodeScan1.LongNo + "'");

                    // Nothing has been scanned for this combination, so there is nothing to
                    // reverse.
                    if (drs.Length == 0)
                    {
                        BusinessCommon.ShowMessage("冲减不允许负数.", "提示");
                        ((CommonCustomerEventArgs)(object)e).Cancel = true;
                        return;
                    }

                    if (drs.Length == 1)
                    {
                        string fieldName = goodsIntegrateInputer1.barcodeScan1.SizeFieldName;
                        // Example: S3 holds 2 and the scan is -3, so 2 + -3 = -1 and the reversal
                        // is refused. A scan of -2 gives 0 and takes the next branch.
                        if (ConvertService.ConvertToInt(drs[0][fieldName]) + goodsIntegrateInputer1.barcodeScan1.Quantity < 0)
                        {
                            BusinessCommon.ShowMessage("冲减不允许负数.", "提示");
                            ((CommonCustomerEventArgs)(object)e).Cancel = true;

                            return;
                        }
                        else if (ConvertService.ConvertToInt(drs[0][fieldName]) + goodsIntegrateInputer1.barcodeScan1.Quantity == 0)
                        {
                            //需要移除核对右方明细的这条数据
                            DataRow curRow;
                            // The focused box row in gvMain has its Quantity lowered by the scan
                            // amount at once.
                            curRow = gvMain.GetDataRow(gvMain.FocusedRowHandle);
                            // Checks every other size column from S1 to S{MaxSizeCount}. If any
                            // still holds a positive quantity, the row must stay.
                            for (int s = 1; s <= CacheManager.MaxSizeCount; s++)
                            {
                                string sizeField = "S" + s;
                                if (sizeField != fieldName)
                                {
                                    if (ConvertService.ConvertToInt(drs[0][sizeField]) > 0)
                                    {
                                        isManualInput = true;
                                        break;
                                    }
                                }
                            }
                            curRow["Quantity"] = ConvertService.ConvertToInt(curRow["Quantity"]) + goodsIntegrateInputer1.barcodeScan1.Quantity;
                            // Kept so the emptied row can be deleted only after
                            // GetDataByBarcodeScan and the grid focus have used it.
                            drResult = drs[0];
                        }
                    }
                }
                #endregion

                #region 超出单据明角
                // Checks for over-quantity against the diff table behind dgDiff. The notice
                // quantity for this exact size (ImportQty) is compared with the quantity already
                // received (CurrentQty) plus this scan.
                DataRow rowBarcode = goodsIntegrateInputer1.barcodeScan1.Row;
                DataTable dtMain = (DataTable)dgDiff.DataSource;
                string goodsSizeFilter = string.Format("Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' And Size = '{3}'",
                    rowBarcode["Goods_No"],
                    rowBarcode["ColorID"],
                    rowBarcode["Long"],
                    goodsIntegrateInputer1.barcodeScan1.GoodsSize
                );

                DataRow goodsSize = GenericCommon.GetDataRowByDataTableSelect(dtMain, goodsSizeFilter);
                // Example: ImportQty 10, CurrentQty 9 and a scan of 2 give 10 < 11, so the scan is
                // over. A size with no row in dgDiff also counts as over.
                if ((goodsSize == null) || (goodsSize == null || ConvertService.ConvertToInt(goodsSize["ImportQty"]) < (ConvertService.ConvertToInt(goodsSize["CurrentQty"]) +
                    goodsIntegrateInputer1.barcodeScan1.Quantity)))
                {
                    BusinessCommon.PlaySound("Ware_BarcodeError", "Ware_BarcodeErrorFile", this.WarehouseNo);//条码扫描错误声音提示
                    ((CommonCustomerEventArgs)(object)e).Cancel = true;
                    // With a blank, "0" or "1" option the excess is only logged. Cancel stays set
                    // and processing continues.
                    if (checkDiffOption == "" || checkDiffOption == "0" || checkDiffOption == "1")
                    {
                        // No check
                        GenericCommon.WriteTextLog("当前通知单不存在该条码");
                    }
                    else if (checkDiffOption == "2" || (checkDiffOption == "3" && (this.BillType == "13" || this.BillType == "14" || this.BillType == "15")))
                    {
                        // Not allowed 2
                        BusinessCommon.ShowMessage("超出单据明细数量", "提示");
                        ((CommonCustomerEventArgs)(object)e).Cancel = true;
                        return;
                    }
                }
                // The percentage limits below apply only with option "3", for bill type 11 or 12.
                if (!string.IsNullOrEmpty(checkDiffOption.Trim()) && checkDiffOption != "0")
                {
                    if (this.BillType == "11" && checkDiffOption == "3")
                    {
                        //采购收货超采百分比控制
                        decimal overPercentage = ConvertService.ConvertToDecimal(BusinessCommon.GetWarehouseOption("Ware_PureceiptAndPurchaseAllowOverPercent", this.WarehouseNo));
                        // With option value "1" the limit applies per diff-table row; otherwise it
                        // applies to the whole bill.
                        if (BusinessCommon.GetWarehouseOption("Ware_PureceiptAndPurchaseNoAllowOver", this.WarehouseNo) == "1")//按货号控制
                        {
                            int importQty = 0, curQty = 0;
                            // When the exact size had no diff row, the first diff row for the
                            // goods number alone is used.
                            if (goodsSize == null)
                            {
                                goodsSizeFilter = string.Format("Goods_No = '{0}' ", rowBarcode["Goods_No"]); ;
                                goodsSize = GenericCommon.GetDataRowByDataTableSelect(dtMain, goodsSizeFilter);
                            }
                            importQty = ConvertService.ConvertToInt(goodsSize["ImportQty"]);
                            curQty = ConvertService.ConvertToInt(goodsSize["CurrentQty"]) + ConvertService.ConvertToInt(goodsIntegrateInputer1.barcodeScan1.Quantity);
                            // Example: importQty 100 at 0.1 gives a limit of 110, so a curQty of
                            // 110 passes and 111 is refused. With a percentage of zero or less,
                            // any excess is refused. These returns skip the merge without setting
                            // Cancel.
                            if (curQty > importQty)//当前扫描数量加已录入数量>原始数量
                            {
                                if (overPercentage <= 0)
                                {
                                    BusinessCommon.ShowMessage("采购收货数不能超出采购数(按货号控制)", "提示");
                                    return;
                                }
                                else if (importQty * (1 + overPercentage) < curQty) //超过配置百分比
                                {
                                    BusinessCommon.ShowMessage("采购收货数不能超出采购数百分比", "提示");
                                    return;
                                }
                            }
                        }
                        else//按单号控制
                        {
                            DataTable dtBarcodeDetails = (DataTable)dgMain.DataSource;
                            // detailQty is the sum of DifferentQty with the scan quantity taken
                            // off, and barcodeQty is the box-table total plus the scan.
                            int detailQty = ConvertService.ConvertToInt(dtMain.Compute("SUM(DifferentQty)", "DifferentQty<>0"));//采购数量
                            int barcodeQty = ConvertService.ConvertToInt(dtBarcodeDetails.Compute("SUM(Quantity)", "Quantity<>0")) + ConvertService.ConvertToInt(goodsIntegrateInputer1.barcodeScan1.Quantity);
                            detailQty = detailQty - ConvertService.ConvertToInt(goodsIntegrateInputer1.barcodeScan1.Quantity);
                            // maxAllow is barcodeQty less the absolute value of detailQty. So
                            // barcodeQty > maxAllow holds whenever detailQty is non-zero, and the
                            // test comes down to detailQty < 0. Example: box total 50,
                            // DifferentQty sum -2 and a scan of 3 give detailQty -5, barcodeQty 53
                            // and maxAllow 48. At 0.1 the limit is 52.8, so 53 is refused.
                            int maxAllow = barcodeQty - Math.Abs(detailQty);//采购数量及超采比例数量，即包含允许超采的数量

                            if (barcodeQty > maxAllow && detailQty < 0)//当前扫描的数量大于允许超采的数量
                            {
                                if (overPercentage <= 0)
                                {
                                    BusinessCommon.ShowMessage("采购收货数不能超出采购数", "提示");
                                    return;
                                }
                                else if (maxAllow * (1 + overPercentage) < barcodeQty) //超过配置百分比
                                {
                                    BusinessCommon.ShowMessage("采购收货数不能超出采购数百分比", "提示");
                                    return;
                                }
                            }
                        }
                    }
                    else if (this.BillType == "12" && checkDiffOption == "3")
                    {
                        // Converted to bool: true selects the per-size check further down, false
                        // the bill-total check.
                        bool limitByNoteNumber = ConvertService.ConvertToBool(BusinessCommon.GetWarehouseOption("Ware_PureceiptAndArrivalNoAllowOver", this.WarehouseNo));
                        //厂家到货超通知百分比控制
                        decimal overPercentage = ConvertService.ConvertToDecimal(BusinessCommon.GetWarehouseOption("Ware_PureceiptAndArrivalAllowOverPercent", this.WarehouseNo));
                        if (limitByNoteNumber == false)
                        {
                            DataTable dtBarcodeDetails = (DataTable)dgMain.DataSource;
                            // allowmaxQty is the scanned total including this scan. allowMaxQty
                            // below differs only in letter case and holds the notice total.
                            int allowmaxQty = ConvertService.ConvertToInt(dtBarcodeDetails.Compute("SUM(Quantity)", "Quantity<>0")) + ConvertService.ConvertToInt(goodsIntegrateInputer1.barcodeScan1.Quantity);
                            int detailQty = ConvertService.ConvertToInt(dtMain.Compute("SUM(DifferentQty)", "DifferentQty<>0"));

                            detailQty = detailQty - ConvertService.ConvertToInt(goodsIntegrateInputer1.barcodeScan1.Quantity);
                            // The notice total is the scanned total including this scan plus
                            // detailQty. With a total of 50 and detailQty 10 it is 60, or 66 at
                            // 0.1.
                            int allowMaxQty = allowmaxQty + detailQty;//厂家到货通知数量

                            if (overPercentage > 0)
                            {
                                // Example: a scanned total of 50 against a notice total of 45 at
                                // 0.1 gives 45 × 1.1 = 49.5, so 50 is refused. Without a
                                // percentage, any total over 45 is refused.
                                if (allowmaxQty > allowMaxQty * (1 + overPercentage))
                                {
                                    BusinessCommon.ShowMessage("厂家来货总数不能超出厂家到货通知总数" + (overPercentage * 100).ToString() + "%", "提示");
                                    return;
                                }
                            }
                            else
                            {
                                if (allowmaxQty > allowMaxQty)
                                {
                                    BusinessCommon.ShowMessage("厂家来货总数不能超出厂家到货通知总数", "提示");
                                    return;
                                }
                            }
                        }
                        else    //当厂家到货必到必退允许超百分比时则只能在厂家到货不允许超到货通知的控制下进行调整
                        {
                            // This per-size check uses the trimmed values from the barcode row. A
                            // size missing from the diff table counts as a notice quantity of 0.
                            string goods_no = ConvertService.ConvertToString(rowBarcode["Goods_No"]).Trim();
                            string ColorID = ConvertService.ConvertToString(rowBarcode["ColorID"]).Trim();
                            string NeatLongNo = ConvertService.ConvertToString(rowBarcode["Long"]).Trim();
                            string Goods_Size = ConvertService.ConvertToString(rowBarcode["Size"]).Trim();
                            goodsSize = GenericCommon.GetDataRowByDataTableSelect(dtMain, "Goods_No= '" + goods_no + "' and ColorID = '" + ColorID + "' and Long = '" + NeatLongNo + "' and Size = '" + Goods_Size + "'");
                            int preInWarehouseQty = goodsSize == null ? 0 : ConvertService.ConvertToInt(goodsSize["ImportQty"]);
                            int currentQty = (goodsSize == null ? 0 : ConvertService.ConvertToInt(goodsSize["CurrentQty"])) + ConvertService.ConvertToInt(goodsIntegrateInputer1.barcodeScan1.Quantity);
                            // Example: notice 20, already received 20 and a scan of 3 give
                            // currentQty 23. At 0.1 the limit is 22, so the scan is refused. With
                            // a notice of 0, any positive quantity is refused.
                            if (currentQty > preInWarehouseQty)
                            {
                                //按尺码控制
                                if (overPercentage <= 0)
                                {
                                    BusinessCommon.ShowMessage("厂家来货数[货号:" + goods_no + ",颜色:" + ColorID + ",内长:" + NeatLongNo + ",尺码:" + Goods_Size + "]不能超出厂家到货通知数（按尺码控制）", "提示");
                                    return;
                                }
                                else if (preInWarehouseQty * (1 + overPercentage) < currentQty) //超过配置百分比
                                {
                                    BusinessCommon.ShowMessage(string.Format("厂家来货数[货号:{0},颜色:{1},内长:{2},尺码:{3}]不能超出厂家到货通知数的{4}%", goods_no, ColorID, NeatLongNo, Goods_Size, (overPercentage * 100)), "提示");
                                    return;
                                }
                            }
                        }
                    }
                }
                
                // The trimmed key of a scan that passed the checks is stored in form fields. Scans
                // that skip the checks leave the previous values.
                _GoodsNo = goodsIntegrateInputer1.barcodeScan1.GoodsNo.Trim();
                _ColorID = goodsIntegrateInputer1.barcodeScan1.ColorID.Trim();
                _Long = goodsIntegrateInputer1.barcodeScan1.LongNo.Trim();
                _SizeFieldName = goodsIntegrateInputer1.barcodeScan1.SizeFieldName.Trim();
                #endregion
            }
            // dr, isNewGoods, actualQuantity and drBox are filled by GetDataByBarcodeScan through
            // ref. boxNo stays empty, so every scan lands in the unboxed detail rows and the box
            // row with an empty BoxNo.
            DataRow dr = null;
            bool isNewGoods = false;
            string boxNo = "";
            int actualQuantity = 0;
            DataRow drBox = null;

            #region 扫描明细处理
            // Created for every scan so the later focus step can test it. It gets columns and rows
            // only on a PM scan.
            DataTable dtBarcodeDtl = new DataTable();
            if (goodsIntegrateInputer1.barcodeScan1.IsPmScan)
            {
                // A PM row holds one quantity per size column from S1 to S{MaxSizeCount}, and each
                // non-blank column becomes one row shaped like a single barcode row.
                int MaxSzieCropCount = CacheManager.MaxSizeCount;
                DataRow drPm = goodsIntegrateInputer1.barcodeScan1.PmRow;
                if (drPm != null)
                {
                    string fn = string.Empty;
                    // These columns match the fields GetDataByBarcodeScan reads from its barcode
                    // row.
                    dtBarcodeDtl.Columns.Add("Goods_No", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("Goods_Name", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("ColorID", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("Color", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("Long", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("SizeFieldName", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("Quantity", Type.GetType("System.Int32"));
                    dtBarcodeDtl.Columns.Add("Size_Class", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("DpPrice", Type.GetType("System.Decimal"));
                    dtBarcodeDtl.Columns.Add("Size", Type.GetType("System.String"));
                    dtBarcodeDtl.Columns.Add("Item", Type.GetType("System.String"));
                    DataRow curRow; //增加当前行记录
                    for (int r = 1; r <= MaxSzieCropCount; r++)
                    {
                        // Example: S2 = 3 and S4 = 5 give two rows, with quantities 3 and 5 and
                        // field names S2 and S4.
                        fn = string.Format("S{0}", r);
                        if (drPm[fn] != null && !string.IsNullOrWhiteSpace(drPm[fn].ToString()))
                        {
                            curRow = dtBarcodeDtl.NewRow();
                            curRow["Goods_No"] = ConvertService.ConvertToString(drPm["Goods_No"]).Trim();
                            curRow["Goods_Name"] = ConvertService.ConvertToString(drPm["Goods_Name"]).Trim();
                            curRow["ColorID"] = ConvertService.ConvertToString(drPm["ColorID"]).Trim();
                            curRow["Color"] = ConvertService.ConvertToString(drPm["Color"]).Trim();
                            curRow["Long"] = ConvertService.ConvertToString(drPm["Long"]).Trim();
                            curRow["SizeFieldName"] = fn;
                            curRow["Quantity"] = ConvertService.ConvertToInt(drPm[fn]);
                            curRow["Size_Class"] = ConvertService.ConvertToString(drPm["Size_Class"]).Trim();
                            curRow["DpPrice"] = ConvertService.ConvertToDecimal(drPm["DpPrice"]);
                            // The size label comes from one vGoodsSize query per column, and only
                            // the first returned row is read. Quote characters in the goods number
                            // are doubled before the query.
                            curRow["Size"] = ConvertService.ConvertToString(Fgs.Agent.Generic.GetTableData("vGoodsSize",
                                "Size", string.Format(" AND Goods_no = '{0}' AND FieldName = '{1}'", curRow["Goods_No"].ToString().Replace("'", "''"), fn)).Tables[0].Rows[0]["Size"]);
                            curRow["Item"] = ConvertService.ConvertToString(drPm["Item"]).Trim();
                            dtBarcodeDtl.Rows.Add(curRow);
                        }
                    }
                    // Each size row is merged on its own. The ref outputs are overwritten on every
                    // pass, so after the loop dr, actualQuantity and drBox describe the last size
                    // only.
                    foreach (DataRow row in dtBarcodeDtl.Rows)
                    {
                        GetDataByBarcodeScan((DataTable)dgSizeDetail.DataSource, (DataTable)dgMain.DataSource,
                            row, goodsIntegrateInputer1.barcodeScan1.IsByNeatCodeScan, boxNo, ref dr, ref isNewGoods, ref actualQuantity, ref drBox);
                        // drBox is the same empty-box row on every pass, so the focus ends on that
                        // row.
                        gvMain.FocusedRowHandle = gvMain.GetRowHandle(((DataTable)dgMain.DataSource).Rows.IndexOf(drBox));
                        gvMain.ClearSelection();
                        gvMain.SelectRow(gvMain.FocusedRowHandle);

                    }
                }
            }
            else
            {
                // For a single scan, the scanner's own row is merged, then both grids focus the
                // rows it touched.
                GetDataByBarcodeScan((DataTable)dgSizeDetail.DataSource, (DataTable)dgMain.DataSource,
                    this.goodsIntegrateInputer1.barcodeScan1.Row, this.goodsIntegrateInputer1.barcodeScan1.IsByNeatCodeScan, boxNo, ref dr, ref isNewGoods, ref actualQuantity, ref drBox);
                gvMain.FocusedRowHandle = gvMain.GetRowHandle(((DataTable)(this.dgMain.DataSource)).Rows.IndexOf(drBox));
                gvSizeDetail.FocusedRowHandle = gvSizeDetail.GetRowHandle(((DataTable)(this.dgSizeDetail.DataSource)).Rows.IndexOf(dr));
                gvMain.ClearSelection();
                gvMain.SelectRow(gvMain.FocusedRowHandle);
            }

            #endregion
            #region 显示差异与框数
            // Neat-code scans already showed the difference and box count for every size inside
            // LoadSizeQuantityByNeatCodeScan, so this step runs only for single-size scans.
            if (!goodsIntegrateInputer1.barcodeScan1.IsByNeatCodeScan)
            {
                //显示差异
                ShowDiff(dr, goodsIntegrateInputer1.barcodeScan1.GoodsSize, goodsIntegrateInputer1.barcodeScan1.SizeFieldName,
                    actualQuantity);

                //显示框数
                ShowBoxGoodsCount(actualQuantity);
            }
            #endregion
            #region 显示选中行（条码扫描）
            string goodsNo = string.Empty;
            string colorId = string.Empty;
            string nLongNo = string.Empty;
            // The size-detail row to select comes from the first PM size row, trimmed, or from the
            // scanner values as given.
            if (goodsIntegrateInputer1.barcodeScan1.IsPmScan)
            {
                if (dtBarcodeDtl != null && dtBarcodeDtl.Rows.Count > 0)
                {
                    goodsNo = dtBarcodeDtl.Rows[0]["Goods_No"].ToString().Trim();
                    colorId = dtBarcodeDtl.Rows[0]["ColorID"].ToString().Trim();
                    nLongNo = dtBarcodeDtl.Rows[0]["Long"].ToString().Trim();
                }
            }
            else
            {
                goodsNo = goodsIntegrateInputer1.barcodeScan1.GoodsNo;
                colorId = goodsIntegrateInputer1.barcodeScan1.ColorID;
                nLongNo = goodsIntegrateInputer1.barcodeScan1.LongNo;
            }
            DataRow[] selectRows = ((DataTable)dgSizeDetail.DataSource).Select(string.Format(" Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}'", goodsNo, colorId, nLongNo));
            if (selectRows != null && selectRows.Length > 0)
            {
                gvSizeDetail.FocusedRowHandle = gvSizeDetail.GetRowHandle(((DataTable)dgSizeDetail.DataSource).Rows.IndexOf(selectRows[0]));
                gvSizeDetail.ClearSelection();
                gvSizeDetail.SelectRow(gvSizeDetail.FocusedRowHandle);
            }
            #endregion

            #region 扫描后打开统计页面
            // This option is looked up by the sltInItem value. When it is "1", the Quantity total
            // of the box table is passed as text to the scan report.
            if (BusinessCommon.GetWarehouseOption("Ware_ScanCodeReport", this.sltInItem.Value.Trim()) == "1")
            {
                DataTable dtDetail = (DataTable)this.dgMain.DataSource;
                if (dtDetail != null)
                {
                    string allQutalityString = ConvertService.ConvertToString(ConvertService.ConvertToInt(dtDetail.Compute("SUM(Quantity)", "")));//当前扫描总数量
                    BusinessCommon.ShowScanReports(allQutalityString);
                }
            }
            #endregion
            #region 冲减
            // The row emptied by a reversal is deleted only now, after the merge and focus steps,
            // and only when no other size in it still holds stock.
            if (goodsIntegrateInputer1.barcodeScan1.Quantity < 0)
            {
                if (drResult != null && !isManualInput)//值为空时表明无此记录
                {
                    drResult.Delete();
                }
            }
            #endregion
            gvSizeDetail.RefreshData();

            //打开标签页数据
            if (CacheManager.GetOption("ShowLabelDetailPage") == "1")
                xtraTabControl2.SelectedTabPage = (XtraTabPage)GenericCommon.FindControl(
                    "xtraTabPageLableViewer", xtraTabControl2.Controls);
        }

        /// <summary>
        /// 根据条码获取数据
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="drBarocde"></param>
        /// <param name="drResult"></param>
        /// <param name="drBoxDetail"></param>
        /// <param name="actualQuantity"></param>
        /// <returns></returns>
        private void GetDataByBarcodeScan(DataTable dtDetail, DataTable dtBoxDetail, DataRow drBarocde, bool isByNeatCodeScan, string boxNo, ref DataRow drGoodsDetail, ref bool isNewGoods, ref int actualQuantity, ref DataRow drBoxDetail)
        {
            // Merges one barcode row into dtDetail (sizes) and dtBoxDetail (boxes). Through ref it
            // returns the detail row touched, whether that row is new, the box row, and
            // actualQuantity, the net change after clamping.
            string goodsNo = ConvertService.ConvertToString(drBarocde["Goods_No"]);
            string goodsName = ConvertService.ConvertToString(drBarocde["Goods_Name"]);
            string colorID = ConvertService.ConvertToString(drBarocde["ColorID"]);
            string color = ConvertService.ConvertToString(drBarocde["Color"]);
            string longNo = ConvertService.ConvertToString(drBarocde["Long"]);
            string sizeFieldName = ConvertService.ConvertToString(drBarocde["SizeFieldName"]);
            int quantity = ConvertService.ConvertToInt(drBarocde["Quantity"]);
            string sizeClass = ConvertService.ConvertToString(drBarocde["Size_Class"]);
            // The number of sizes in the class multiplies the box quantity for neat-code scans.
            string[] sizeList = BusinessCommon.GetSizeList(sizeClass);
            actualQuantity = quantity;
            int sv = 0;
            // Matches only rows with an empty BoxNo, whatever boxNo is passed. sv keeps the size's
            // prior quantity so the net change can be worked out later.
            DataRow[] drs = dtDetail.Select(string.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and BoxNo = ''", goodsNo, colorID, longNo));
            if (drs.Length != 0)//存在相同记录
            {
                drGoodsDetail = drs[0];
                sv = ConvertService.ConvertToInt(drGoodsDetail[sizeFieldName]);
                if (isByNeatCodeScan)
                {
                    // Neat-code scans add the quantity to every size of the class, not only the
                    // scanned column.
                    LoadSizeQuantityByNeatCodeScan(sizeList, sizeClass, drGoodsDetail, quantity);
                }
                else
                {
                    // Otherwise only the scanned size column changes, and a negative quantity
                    // lowers it.
                    drGoodsDetail[sizeFieldName] = ConvertService.ConvertToDecimal(drGoodsDetail[sizeFieldName]) + quantity;
                }
                isNewGoods = false;
            }
            else//不存在相同记录
            {
                // A new row takes its customer and order details from the form controls and starts
                // with the to-be-stocked status.
                drGoodsDetail = dtDetail.NewRow();
                drGoodsDetail["Status"] = EipConstant.BoxStatus_ToBeStock;
                drGoodsDetail["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                drGoodsDetail["BoxNo"] = boxNo;
                drGoodsDetail["Manual_ID"] = "";
                drGoodsDetail["Operator"] = GlobalObject.UserID;
                drGoodsDetail["Customer_ID"] = sltCustomer.Value;
                drGoodsDetail["CustomerAbbrev"] = sltCustomer.Display;
                drGoodsDetail["OrderID"] = bteOrderID.Text;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsName;
                drGoodsDetail["DpPrice"] = drBarocde["DpPrice"];
                drGoodsDetail["ColorID"] = colorID;
                drGoodsDetail["Color"] = color;
                drGoodsDetail["Long"] = longNo;
                if (isByNeatCodeScan)
                    LoadSizeQuantityByNeatCodeScan(sizeList, sizeClass, drGoodsDetail, quantity);
                else
                    drGoodsDetail[sizeFieldName] = quantity;
                drGoodsDetail["IsPrint"] = true;
                drGoodsDetail["Size_Class"] = sizeClass;
                drGoodsDetail["Item"] = ConvertService.ConvertToString(drBarocde["Item"]);
                isNewGoods = true;
                dtDetail.Rows.Add(drGoodsDetail);
            }
            // _Quantity takes the size total before the clamp below.
            _Quantity = ConvertService.ConvertToInt(drGoodsDetail[sizeFieldName]);// 获取入库的数量
            #region 框尺码数量校区，框信息插入
            DataRow[] drs1 = dtBoxDetail.Select(string.Format("BoxNo='{0}'", boxNo));
            if (drs1.Length != 0)//存在相同记录
            {
                drBoxDetail = drs1[0];
                // Example: a neat-code scan of 2 with a five-size class adds 10 to the box row,
                // and a single scan adds 2. The sum below overwrites this value.
                drBoxDetail["Quantity"] = ConvertService.ConvertToDecimal(drBoxDetail["Quantity"]) + (isByNeatCodeScan ? quantity * sizeList.Length : quantity);
            }
            else
            {
                // SetBoxDetailInfo only builds the row. Adding it here is what puts it in the
                // table.
                drBoxDetail = SetBoxDetailInfo(dtBoxDetail, boxNo);
                drBoxDetail["Quantity"] = isByNeatCodeScan ? quantity * sizeList.Length : quantity;
                dtBoxDetail.Rows.Add(drBoxDetail);
            }
            // A size pushed below zero by a reversal is clamped to 0. This happens after the box
            // step.
            if (ConvertService.ConvertToInt(drGoodsDetail[sizeFieldName]) < 0)
            {
                drGoodsDetail[sizeFieldName] = 0;
            }

            // The box quantity is recomputed as the sum of Quantity over the detail rows with this
            // BoxNo, replacing the increment above.
            drBoxDetail["Quantity"] = ConvertService.ConvertToInt(dtDetail.Compute("SUM(Quantity)", string.Format("BoxNo = '{0}'", boxNo)));
            #endregion
            // Example: the size held 2 and the scan is -5. The value -3 is clamped to 0, so
            // actualQuantity is -2, not -5.
            actualQuantity = ConvertService.ConvertToInt(drGoodsDetail[sizeFieldName]) - sv;
            // Label scans merge the scanner's label table into labelViewer1 and show the label
            // tab. Otherwise, in label scan mode, print rows are generated from the PM size row or
            // from the scanner row.
            if (this.goodsIntegrateInputer1.barcodeScan1.IsLabelScan)
            {
                if (this.labelViewer1 != null)
                    this.labelViewer1.MergeDataSource(this.goodsIntegrateInputer1.barcodeScan1.DtLable);
                this.xtraTabControl2.SelectedTabPage = (XtraTabPage)GenericCommon.FindControl("xtraTabPageLableViewer", this.xtraTabControl2.Controls);
            }
            else
            {
                //开启生成打印表
                if (goodsIntegrateInputer1.barcodeScan1.IsLableScanMode())
                {
                    if (goodsIntegrateInputer1.barcodeScan1.IsPmScan)
                        AddRowsFromGoodsDetail(drBarocde, false, goodsIntegrateInputer1.barcodeScan1.IsByNeatCodeScan, boxNo, sizeList, sizeClass);
                    else
                        AddRowsFromGoodsDetail(goodsIntegrateInputer1.barcodeScan1.Row, false, goodsIntegrateInputer1.barcodeScan1.IsByNeatCodeScan, boxNo, sizeList, sizeClass);
                }
            }
        }

        /// <summary>
        /// 设置框信息
        /// </summary>
        /// <returns></returns>
        private DataRow SetBoxDetailInfo(DataTable dtBoxDetail, string boxNo)
        {
            // Builds a box row with status, operator, customer, order and the current time. The
            // caller sets Quantity and adds the row to the table.
            DataRow dr = dtBoxDetail.NewRow();
            dr["Status"] = EipConstant.BoxStatus_ToBeStock;
            dr["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
            dr["BoxNo"] = boxNo;
            dr["Manual_ID"] = "";
            dr["Operator"] = GlobalObject.UserID;
            dr["Customer_ID"] = sltCustomer.Value;
            dr["CustomerAbbrev"] = sltCustomer.Display;
            dr["OrderID"] = bteOrderID.Text;
            dr["IsPrint"] = true;
            dr["Input_date"] = DateTime.Now;

            return dr;
        }

        /// <summary>
        /// 无缝扫描，一直扫描货号定位行，直到扫描出空结束进入SizeDetailForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void barcodeScan1_ScanCompletedByFastGoodsNo(object sender, EventArgs e)
        {
            // In fast goods-number mode, the scanned row opens the size detail form bound to
            // gvSizeDetail and its table once CheckInput passes. No bill checks or merging happen
            // here.
            if (!CheckInput()) return;
            // 扫描后打开尺码明细窗体
            OpenSizeDetailForm(goodsIntegrateInputer1.barcodeScan1.Row, this.gvSizeDetail, (DataTable)(this.dgSizeDetail.DataSource));
        }

        /// <summary>
        /// 根据每个尺码的数量(按中包及外箱扫描)循环设置各尺码及框中的数量
        /// </summary>
        /// <param name="sizeList"></param>
        /// <param name="sizeClass"></param>
        /// <param name="drSizeDetail"></param>
        /// <param name="quantity"></param>
        private void LoadSizeQuantityByNeatCodeScan(string[] sizeList, string sizeClass, DataRow drSizeDetail, int quantity)
        {
            // The dictionary table maps a size class and size label to a size column.
            DataTable dtSizeDetail = CacheManager.GetDictTable();

            // Example: sizes 36, 37 and 38 with quantity 2 add 2 to each of the three columns.
            // ShowDiff and ShowBoxGoodsCount then run three times, each with that size's own net
            // change.
            for (int i = 0; i < sizeList.Length; i++)
            {
                string size = sizeList[i];
                string sizeField = BusinessCommon.GetSizeFieldBySize(dtSizeDetail, sizeClass, size);
                int sv = ConvertService.ConvertToInt(drSizeDetail[sizeField]);
                drSizeDetail[sizeField] = ConvertService.ConvertToInt(drSizeDetail[sizeField]) + quantity;
                // Each size is clamped at 0 on its own, and its net change is taken from the
                // clamped value.
                if (ConvertService.ConvertToInt(drSizeDetail[sizeField]) < 0)
                {
                    drSizeDetail[sizeField] = 0;
                }
                int actualQuantity = ConvertService.ConvertToInt(drSizeDetail[sizeField]) - sv;
                //显示差异
                ShowDiff(drSizeDetail, size, sizeField, actualQuantity);
                //显示框数
                ShowBoxGoodsCount(actualQuantity);
            }
        }
    }
}
