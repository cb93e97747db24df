/*
 * Handles the toolbar and grid events of a shop transfer-in bill form: size-vertical print preview
 * and design, horizontal, vertical and label export, barcode-file import and batch scanning,
 * charging, the list query, and editing of the SS goods detail grid. Export() builds a BillInfo
 * that points at the form's own _DsMain and names its tables and key fields; the import and export
 * helpers work through it. Import and scan paths add rows to the SS goods and SS size detail
 * tables and price them through SetPrice with the transfer-in shop. They then call
 * gvSSGoodsDetail_FocusedRowChanged to refresh the size detail and picture. When a transfer-out
 * bill number is filled in, entered goods are checked against that bill and the price columns are
 * locked.
 */
using System;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using Torvoza.Eip;
using DevExpress.Utils;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.BillExchange;
using FormEditStatus = Torvoza.Controls.FormBill.EditStatus;

namespace Torvoza.Eip
{
    public partial class ShopLoadInForm : FormBillNormal
    {
        #region 打印
        /// <summary>
        /// 尺码竖排打印预览
        /// </summary>
        private void ToolbarPrintVerticalSizePreview_Click(object sender, ItemClickEventArgs e)
        {
            // The preview and the design handler use the same report file under the application's
            // startup folder.
            string reportFileName = Application.StartupPath + "\\PrintSchema\\ReportSchema\\ShopLoadInSizeVertical.repx";

            // Print data is loaded by the bill number in the header text box, not from the rows
            // currently held in _DsMain.
            DataSet printDataSet = ShopLoadIn.GetPrintSizeVerticalDataByID(txtShopTinID.Text);

            // Any price whose grid column is hidden is zeroed in the print data, so the printout
            // shows no price the grid does not show.
            if (!gvSSGoodsDetail.Columns["BalancePrice"].Visible)
            {
                GenericCommon.SetDataTableFieldValue("BalancePrice", 0, printDataSet.Tables[SSGOODDETAILTABLE]);
                GenericCommon.SetDataTableFieldValue("BalancePrice", 0, printDataSet.Tables[SSSIZEDETAIL]);
            }
            if (!gvSSGoodsDetail.Columns["UnitPrice"].Visible)
            {
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, printDataSet.Tables[SSGOODDETAILTABLE]);
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, printDataSet.Tables[SSSIZEDETAIL]);
            }
            // Hiding DpPriceByRetail blanks one field in the goods table but three price fields in
            // the size table: DpPrice, DpPriceByBatch and DpPriceByRetail.
            if (!gvSSGoodsDetail.Columns["DpPriceByRetail"].Visible)
            {
                GenericCommon.SetDataTableFieldValue("DpPriceByRetail", 0, printDataSet.Tables[SSGOODDETAILTABLE]);
                GenericCommon.SetDataTableFieldValue("DpPrice", 0, printDataSet.Tables[SSSIZEDETAIL]);
                GenericCommon.SetDataTableFieldValue("DpPriceByBatch", 0, printDataSet.Tables[SSSIZEDETAIL]);
                GenericCommon.SetDataTableFieldValue("DpPriceByRetail", 0, printDataSet.Tables[SSSIZEDETAIL]);
            }

            // Called with the print data and bill number before the preview opens, under the bill
            // type string "CMoveIn".
            BusinessCommon.BillPrintRePrintUpdate(printDataSet, "CMoveIn", txtShopTinID.Text);

            ReportManager.SizeManager.Preview(reportFileName, printDataSet);

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "尺码竖排打印预览", txtShopTinID.Text.Trim(), "");
        }

        /// <summary>
        /// 尺码竖排打印设计
        /// </summary>
        private void ToolbarPrintVerticalSizeDesign_Click(object sender, ItemClickEventArgs e)
        {
            string reportFileName = Application.StartupPath + "\\PrintSchema\\ReportSchema\\ShopLoadInSizeVertical.repx";
            // Design mode loads print data with an empty bill number, so the layout does not
            // depend on the open bill, and no price fields are zeroed.
            DataSet printDataSet = ShopLoadIn.GetPrintSizeVerticalDataByID("");

            ReportManager.SizeManager.DesignReport(reportFileName, printDataSet);

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "尺码竖排打印设计", txtShopTinID.Text.Trim(), "");
        }

        #endregion

        #region 导出

        /// <summary>
        /// 横排导出
        /// </summary>
        private void ToolbarHorizontalExport_Click(object sender, ItemClickEventArgs e)
        {
            // Both export directions take the same BillInfo from Export(); only the helper method
            // differs.
            ExportHelper.BillExportHorz(Export());

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "横排导出", txtShopTinID.Text.Trim(), "");
        }

        /// <summary>
        /// 竖排导出
        /// </summary>
        private void ToolbarVerticalExport_Click(object sender, ItemClickEventArgs e)
        {
            ExportHelper.BillExportVertical(Export());

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "竖排导出", txtShopTinID.Text.Trim(), "");
        }

        /// <summary>
        /// 条码标签导出
        /// </summary>
        private void ToolbarLabelExport_Click(object sender, ItemClickEventArgs e)
        {
            // Switches to the last tab page before reading the label viewer's data source, which
            // is passed unchanged to the label export.
            xtraTabControl2.SelectedTabPageIndex = xtraTabControl2.TabPages.Count - 1;
            DataTable goodsLabel = labelViewer1.DataSource;
            BusinessCommon.LabelExport(goodsLabel);
        }

        /// <summary>
        /// 取得导出对象
        /// </summary>
        private BillInfo Export()
        {
            // DsMain receives a reference to _DsMain, not a copy, so helpers that take this
            // BillInfo read and write the form's live tables.
            BillInfo billInfo = new BillInfo();
            billInfo.DsMain = _DsMain;
            billInfo.BillDateFieldName = "Tin_Date";
            billInfo.BillIDFieldName = BILLID;
            billInfo.BillID = txtShopTinID.Text.Trim();
            billInfo.GoodsDetailIDFieldName = GOODSDETAILID;
            billInfo.GoodsDetailTableName = GOODDETAILTABLE;
            billInfo.MainTableName = MAINTABLE;
            billInfo.SizeDetailTableName = SIZEDETAIL;
            // Caption text comes from the language manager, with the Chinese text as the fallback.
            billInfo.BillCaption = LanguageManager.GetLanguage("", "", "店铺调入单");
            // IsHasSS makes the SS goods and size tables part of the description alongside the
            // plain detail tables.
            billInfo.IsHasSS = true;
            billInfo.SSGoodsDetailIDFieldName = SSGOODSDETAILID;
            billInfo.SSGoodsDetailTableName = SSGOODDETAILTABLE;
            billInfo.SSSizeDetailTableName = SSSIZEDETAIL;
            return billInfo;
        }
        #endregion

        #region 条码采集
        /// <summary>
        /// 导入条码文件
        /// </summary>
        private void ToolbarImport_Click(object sender, ItemClickEventArgs e)
        {
            // Header fields must be valid before goods can be added; otherwise the import does not
            // start.
            if (!CheckBeforeInputGoods())
                return;

            // A false result stops here, so no rows are repriced and no log entry is written.
            if (!ImportHelper.BillImport(Export()))
            {
                return;
            }

            // Every row of the SS goods table is repriced, including rows that were on the bill
            // before the import. The batch scan below prices only new rows.
            foreach (DataRow row in _DsMain.Tables[SSGOODDETAILTABLE].Rows)
            {
                SetPrice(row, ConvertService.ConvertToString(row["Goods_No"]), sltTinShop.Value);
            }

            // Called with null arguments to refresh the size detail and picture for whichever row
            // is now focused.
            gvSSGoodsDetail_FocusedRowChanged(null, null);

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导入", txtShopTinID.Text.Trim(), "");
        }

        /// <summary>
        /// 记账 和记账修改
        /// </summary>
        private void ToolbarCharge_Click(object sender, ItemClickEventArgs e)
        {
            // Yes opens charge-modify, No charges the bill, and Cancel does nothing.
            DialogResult dlgResult = XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "", "是否修改价格？ 如果记帐请选择否！"),
                LanguageManager.GetLanguage(LanguageModuleID, "", "记账"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (dlgResult == DialogResult.No)
            {
                // Charges on the server, sets the JiZhang flag on the first main row, then reloads
                // the bill through ShowData.
                ShopLoadIn.JiZhang(txtShopTinID.Text, GlobalObject.UserID);

                _DsMain.Tables[MAINTABLE].Rows[0]["JiZhang"] = true;
                ShowData(txtShopTinID.Text);

                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "记账", txtShopTinID.Text.Trim(), "");
            }
            else if (dlgResult == DialogResult.Yes)
            {
                //记账修改标志
                _IsJzModify = true;

                // Puts the form into modify mode first. The bar status, price column and date
                // settings below come after it, so they are the last ones applied.
                ToolbarModify_Click(null, null);

                _BarManager.SetBarItemStatusChargeModify();

                // 记账价格可修改
                gvSSGoodsDetail.Columns["OutPrice"].OptionsColumn.AllowEdit = true;
                // OutPrice and LoadOutDiscount become editable only in this charge-modify path.
                gvSSGoodsDetail.Columns["LoadOutDiscount"].OptionsColumn.AllowEdit = true;

                //记账修改不能改日期
                deTin_Date.Properties.ReadOnly = true;

                // Logged as charge-modify; the charge branch above logs under its own label.
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "记账修改", txtShopTinID.Text.Trim(), "");
            }
        }
        #endregion

        #region 条码扫描
        /// <summary>
        /// 按钮条码扫描
        /// </summary>
        private void ToolbarBarcode_Click(object sender, ItemClickEventArgs e)
        {
            // Batch scanning is ignored unless the form is in an edit status.
            if (CurrentEditStatus == FormEditStatus.None)
            {
                return;
            }

            // Both the transfer-in and the transfer-out shop must be chosen. The first empty one
            // gets the message and the focus.
            if (String.IsNullOrEmpty(sltTinShop.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调入店铺！"), "");
                sltTinShop.Focus();
                return;
            }
            if (String.IsNullOrEmpty(sltToutShop.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调出店铺！"), "");
                sltToutShop.Focus();
                return;
            }

            //检查是否有空商品行
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL],
                SSGOODSDETAILID, CacheManager.MaxSizeCount);

            String errorMessage = "";
            // Reads the barcode file for the transfer-in shop. A null result ends the handler, and
            // any error text is passed on to the batch lookup.
            DataSet barCodeDataSet = BusinessCommon.GetDataFromBacodeFile(sltTinShop.Value.Trim(), false, ref errorMessage);
            if (barCodeDataSet == null)
            {
                return;
            }

            // Resolves the scanned barcodes with the in-way label status. The result holds a
            // "Table" of goods rows and an "ErrorInfo" table of rejected barcodes.
            DataSet dsShow = BusinessCommon.GetBarcodeDataByBatch2(barCodeDataSet, sltTinShop.Value.Trim(), "", false, false, false, false, errorMessage, true, EipConstant.GoodsLabelStatus_InWay);
            if (dsShow == null)
                return;

            DataRow drSS = null;
            DataRow drSSSizeDetail = null;
            bool isNew = false;
            // Select() with no filter snapshots the current rows before the merge. The loop below
            // tells newly added rows apart by reference, using Array.IndexOf on this array.
            DataRow[] rowsBefore = _DsMain.Tables[SSGOODDETAILTABLE].Select();
            // Merges the scanned rows into the SS goods and SS size tables, using DpPriceByRetail
            // as the named price field.
            BusinessCommon.BillGetDataByCJQ(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], dsShow.Tables["Table"], txtShopTinID.Text, BILLID, SSGOODSDETAILID,
                ref drSS, ref drSSSizeDetail, ref isNew, "DpPriceByRetail");

            // This loop prices every goods row that the scan added whose goods number matches a
            // scanned row. As with a single scan, a goods row already on the bill keeps its price.
            for (int i = 0; i < dsShow.Tables["Table"].Rows.Count; i++)
            {
                // Deleted or detached scan rows carry no readable Goods_No, so they are skipped.
                if (dsShow.Tables["Table"].Rows[i].RowState == DataRowState.Deleted ||
                    dsShow.Tables["Table"].Rows[i].RowState == DataRowState.Detached)
                    continue;

                string goodsNo = ConvertService.ConvertToString(dsShow.Tables["Table"].Rows[i]["Goods_No"]);
                foreach (DataRow detailRow in _DsMain.Tables[SSGOODDETAILTABLE].Rows)
                {
                    // If two scanned rows share goods number A and the merge adds one new row for
                    // A, that new row passes this test once for each of them, so SetPrice runs on
                    // it twice.
                    if (detailRow.RowState != DataRowState.Deleted && Array.IndexOf(rowsBefore, detailRow) < 0 &&
                        ConvertService.ConvertToString(detailRow["Goods_No"]) == goodsNo)
                        SetPrice(detailRow, goodsNo, sltTinShop.Value);
                }
            }

            // Rejected barcodes appear in a modal grid with barcode, quantity and message columns
            // after the valid rows have been merged.
            if (dsShow.Tables["ErrorInfo"].Rows.Count != 0)
            {
                GridViewerForm gvfInputResult = new GridViewerForm(dsShow.Tables["ErrorInfo"]);
                gvfInputResult.FieldCaptionListStrings = "条码,数量,出错信息";
                gvfInputResult.FieldListStrings = "Barcode,Quantity,Message";
                gvfInputResult.ShowDialog();
            }

            //=======  标签办公新增代码  ======
            BusinessControlComm.SetBarcodeScanByOption(goodsIntegrateInputer1.barcodeScan1, sltTinShop.Value, "Cust_BillScanTextMode", true);
            // The scan mode option is set just above, so this test reads the mode for the current
            // transfer-in shop.
            if (goodsIntegrateInputer1.barcodeScan1.IsLableScanMode())
            {
                //增加一行标签行，添加标签字段
                labelViewer1.MergeDataSource(dsShow, _DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID);
                //添加非标签的字段
                labelViewer1.AddRowsFromGoodsDetail(gvSSGoodsDetail.GetFocusedDataRow(),
                _DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID, false);
                //更新标签里的附加栏位
                foreach (DataRow dr in _DsMain.Tables[SSGOODDETAILTABLE].Rows)
                {
                    // Every SS goods row updates its appended label fields, not only the rows
                    // added by this scan.
                    labelViewer1.UpdateAppendFields(dr);
                }

                if (labelViewer1.IsHaveLabelRow())
                {
                    // Column editing is changed only when at least one label row exists after the
                    // merge.
                    SetGoodsDetailColumnsEdit();
                }
            }
            //=======  标签办公新增代码  ======

            gvSSGoodsDetail_FocusedRowChanged(null, null);

            // Logged after the merge, pricing and label updates are done.
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "扫描条码", txtShopTinID.Text.Trim(), "");
        }
        #endregion

        #region 查询
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The filter control's dataset is sent to the server query, and the returned table
            // becomes the list's data source.
            DataSet dsFilter = shopLoadInFilter1.GetFilter();
            DataTable table = ShopLoadIn.Find(dsFilter);
            DataSource = table;
        }
        #endregion

        /// <summary>
        /// 显示尺码详细
        /// </summary>
        private void gvSSGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on the Quantity column of the SS grid opens the size detail
            // form; nothing happens with no data source.
            if (dgSSGoodsDetail.DataSource == null)
                return;

            if (gvSSGoodsDetail.FocusedColumn.FieldName.Equals("Quantity"))
            {
                OpenSizeDetailForm();
            }
        }

        /// <summary>
        /// 显示尺码详细
        /// </summary>
        private void gvGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            // Same rule for the plain goods grid, which opens the original-bill size detail form.
            if (dgGoodsDetail.DataSource == null)
                return;

            if (gvGoodsDetail.FocusedColumn.FieldName.Equals("Quantity"))
            {
                OpenSizeDetailFormOriginal();
            }
        }

        /// <summary>
        /// 显示当前货品的尺码详细及图片
        /// </summary>
        private void gvSSGoodsDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Size detail is refreshed before the picture for the focused SS goods row is shown.
            ShowSSDetail();

            BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
        }

        /// <summary>
        /// 显示当前货品的尺码详细
        /// </summary>
        private void gvGoodsDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowDetail();
        }

        #region 录入货品数量
        private void gvSSGoodsDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key handling for the SS grid is left to the shared bill helper.
            BusinessCommon.BillGoodsDetailKeyDown(gvSSGoodsDetail, e);
        }

        private void gvGoodsDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is marked handled in any column, but opens the original size detail only on
            // Quantity.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (gvGoodsDetail.FocusedColumn.FieldName == "Quantity")
                {
                    OpenSizeDetailFormOriginal();
                }
            }
        }
        #endregion

        #region 在删除行的时候，清除尺码明细
        /// <summary>
        /// Passes the row to the label viewer with the last argument true before its size rows are
        /// cleared, while the row still exists. Returning true lets the deletion go ahead.
        /// </summary>
        private bool gvSSGoodsDetail_BeforeDeleteRow(int rowHandle)
        {
            DataRow dr = gvSSGoodsDetail.GetDataRow(rowHandle);
            if (labelViewer1 != null)
                labelViewer1.AddRowsFromGoodsDetail(dr,
                _DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID, true);

            // Deletes from the last handle down, so lower handles stay valid. With three size
            // rows, the order is 2, 1, 0.
            for (int i = gvSSSizeDetail.RowCount - 1; i >= 0; i--)
            {
                gvSSSizeDetail.DeleteRow(i);
            }
            return true;
        }
        #endregion

        #region 检查货号是否输入了，只有允许修改时才检查
        /// <summary>
        /// 数据检查
        /// </summary>
        private void gvSSGoodsDetail_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Validation runs only when the cell value was actually changed.
            if (!GenericCommon.GridViewIsCellModified(gvSSGoodsDetail))
                return;

            DataRow dr = gvSSGoodsDetail.GetFocusedDataRow();

            if (gvSSGoodsDetail.FocusedColumn.FieldName == "Goods_No")
            {
                String newValue = ConvertService.ConvertToString(e.Value);

                //先检查表头必填项是否录入
                if (!CheckBeforeInputGoods())
                {
                    gvSSGoodsDetail.HideEditor();
                    return;
                }

                // A new helper instance is created on each Goods_No edit, and the transfer-out
                // check is subscribed on it. That check can cancel the edit inside validation.
                BusinessCommon businessCommon = new BusinessCommon();
                businessCommon.BillGoodsNoValidatingEditorEvent += new EventHandler<CommonCustomerEventArgs>(businessCommon_BillGoodsNoValidatingEditorEvent);

                if (!businessCommon.BillGoodsNoValidatingEditor(e, gvSSGoodsDetail,
                    _DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], txtShopTinID.Text, BILLID, SSGOODSDETAILID, false, sltTinShop.Value))
                {
                    // If the helper rejects the goods number, the row is not priced and no picture
                    // is shown.
                    return;
                }

                // Pricing uses the newly entered goods number and the transfer-in shop.
                SetPrice(gvSSGoodsDetail.GetFocusedDataRow(), newValue, sltTinShop.Value);

                BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
            }
            else if (gvSSGoodsDetail.FocusedColumn.FieldName == "Discount")
            {
                // The cell value is replaced with the formatted discount. BalancePrice is computed
                // from the unformatted parsed value times DpPriceByRetail, then formatted.
                // Example: 0.8 × 100 = 80.
                string newValue = e.Value.ToString();
                decimal discount = 0;
                try
                {
                    discount = Convert.ToDecimal(newValue);
                    e.Value = BusinessCommon.BillFormatBalancePriceDecimal(discount);
                }
                catch
                {
                    // A value that cannot be parsed as a decimal keeps the editor open with this
                    // error text.
                    e.ErrorText = "不是数值类型";
                    e.Valid = false;
                    return;
                }
                discount = discount * ConvertService.ConvertToDecimal(dr["DpPriceByRetail"]);
                discount = BusinessCommon.BillFormatBalancePriceDecimal(discount);
                dr["BalancePrice"] = discount;
            }
            else if (gvSSGoodsDetail.FocusedColumn.FieldName == "BalancePrice")
            {
                // The reverse of the Discount branch: Discount is BalancePrice divided by
                // DpPriceByRetail, so 80 / 100 gives 0.8.
                string newValue = e.Value.ToString();
                decimal discount = 0;
                try
                {
                    discount = Convert.ToDecimal(newValue);
                    e.Value = BusinessCommon.BillFormatBalancePriceDecimal(discount);
                }
                catch
                {
                    e.ErrorText = "不是数值类型";
                    e.Valid = false;
                    return;
                }
                // A zero DpPriceByRetail would divide by zero, so Discount is set to 0 instead.
                if (ConvertService.ConvertToDecimal(dr["DpPriceByRetail"]) == 0)
                {
                    dr["Discount"] = 0;
                }
                else
                {
                    dr["Discount"] = BusinessCommon.BillFormatBalanceDiscountDecimal(discount / ConvertService.ConvertToDecimal(dr["DpPriceByRetail"]));
                }
            }
        }
        /// <summary>
        /// Raised from inside the goods number validation. If the goods are not on the transfer-out
        /// bill and the user declines, the editor closes and the helper is told to cancel.
        /// </summary>
        void businessCommon_BillGoodsNoValidatingEditorEvent(object sender, CommonCustomerEventArgs e)
        {
            //判断所输入的条码是否存在于送货通知
            if (!DeliveryExistGoodsAndBarcode(false, ConvertService.ConvertToString(e.Value), "", "", ""))
            {
                gvSSGoodsDetail.HideEditor();
                e.Cancel = true;
                return;
            }
        }
        #endregion

        /// <summary>
        /// The FocusedColumn check below tests the focused column, not e.Column.
        /// </summary>
        private void gvSSGoodsDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            //当货品编号 变化时，不需要修改当前行
            if (e.Column.FieldName != "Goods_No")
                BusinessCommon.UpdateCurrentGridRow(gvSSGoodsDetail);

            if (gvSSGoodsDetail.FocusedColumn.FieldName == "UnitPrice" ||
                gvSSGoodsDetail.FocusedColumn.FieldName == "Discount" ||
                gvSSGoodsDetail.FocusedColumn.FieldName == "BalancePrice")
            {
                // Changes to any of the three price columns are copied into the label viewer's
                // appended fields for the changed row.
                if (labelViewer1 != null)
                    labelViewer1.UpdateAppendFields(gvSSGoodsDetail.GetDataRow(e.RowHandle));
            }
        }

        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Saved grid layout for this form, user and view is applied first; captions, hidden
            // columns and best fit are set afterwards.
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, devGridView1, devGridView1.Name);

            GenericCommon.GridViewSetCaption(devGridView1, "", new string[] { BILLID, "Tin_Date", "Posted", "TOutShop", "TOutShopAbv",
		"TinShop", "TinShopAbv", "Manual_ID", "Quantity", "Remark" , "BuisnessManID","BuisnessManName","OriginalQuantity","ChangeQuantity","Operator",
		"OperatorName", "PostUserName", "PostUser"}, new string[] { "调入单", "日期", "审核", "调出店铺编号", "调出店铺简称", "调入店铺编号", "调入店铺简称", "手工单号", "数量", "备注",
		"营业员编号","营业员名称","原单数","差异数","制单人","制单人名称","审核人名称","审核人"});

            //FmWarehouse_Na和FmWarehouse_No这两栏不要在WinForm上显示
            devGridView1.Columns["FmWarehouse_No"].Visible = false;
            // These two warehouse columns stay in the data but are hidden in the list.
            devGridView1.Columns["FmWarehouse_Na"].Visible = false;

            GenericCommon.GridViewBestFitColumns(devGridView1);

            // Two link types are created with default values, one for each of the two shop columns
            // named here.
            linkManager.Add(devGridView1, new LinkControlManager.LinkType[2], new string[] { "TinShop", "TOutShop" });
        }

        /// <summary>
        /// Runs after a single barcode or label scan completes. A failed header check ends the
        /// handler before any row is added.
        /// </summary>
        private void barcodeScan1_ScanCompleted(object sender, EventArgs e)
        {
            if (!CheckBeforeInputGoods())
                return;

            if (labelViewer1 != null)
            {
                //如果是扫描的标签编码，切换状态为‘在途中’
                if (goodsIntegrateInputer1.barcodeScan1.IsLabelScan)
                {
                    //从调出单中添加标签时，判断该标签是否属于该调出单
                    if (goodsIntegrateInputer1.barcodeScan1.ForceCheckLabelStatus &&
                        !String.IsNullOrEmpty(bteShopToutID.Text))
                    {
                        // The scanned label must appear among the labels of the linked shop
                        // transfer-out bill. This check runs only when ForceCheckLabelStatus is
                        // set and a transfer-out bill is entered.
                        DataTable dt = GoodsLabel.SelectGoodsLabelByBillID("店铺调出单", bteShopToutID.Text).Tables["GoodsLabel"];
                        // The filter is built by placing the scanned barcode text directly inside
                        // a quoted LabelNo expression.
                        DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, String.Format("LabelNo = '{0}'", goodsIntegrateInputer1.barcodeScan1.Barcode));
                        if (dr == null)
                        {
                            // The cancel works by casting the event arguments to
                            // CommonCustomerEventArgs, so the raiser must pass that type.
                            BusinessCommon.ShowMessage(String.Format("{0}不属于店铺调出单{1}", goodsIntegrateInputer1.barcodeScan1.Barcode, bteShopToutID.Text), "");
                            ((CommonCustomerEventArgs)e).Cancel = true;
                            return;
                        }
                    }
                }
            }

            //检查是否有空商品行
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL],
                SSGOODSDETAILID, _MaxSizeCount);

            DataRow ssgoodsdrFind = null;
            DataRow ssGoodsDetailSizeDetailFind = null;
            bool isNew = false;

            // Unlike goods number entry, a scan checks goods, color, length and size against the
            // transfer-out bill.
            if (!DeliveryExistGoodsAndBarcode(true, goodsIntegrateInputer1.barcodeScan1.GoodsNo, goodsIntegrateInputer1.barcodeScan1.ColorID, goodsIntegrateInputer1.barcodeScan1.LongNo, goodsIntegrateInputer1.barcodeScan1.SizeFieldName))
            {
                return;
            }

            // Merges the scanned row and returns, through ref, the goods row and size row it
            // landed on, plus whether the goods row is new.
            BusinessCommon.BillGetDataByBarcodeScan(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL],
                goodsIntegrateInputer1.barcodeScan1.Row, txtShopTinID.Text, BILLID, SSGOODSDETAILID,
                ref ssgoodsdrFind, ref ssGoodsDetailSizeDetailFind, ref  isNew);

            // The table index of the returned row is turned into a grid row handle so the grid
            // focuses that row.
            gvSSGoodsDetail.FocusedRowHandle = gvSSGoodsDetail.GetRowHandle(_DsMain.Tables[SSGOODDETAILTABLE].Rows.IndexOf(ssgoodsdrFind));

            if (isNew)
            {
                // Only a newly created goods row is priced. A repeat scan of goods already on the
                // bill keeps its current price.
                SetPrice(gvSSGoodsDetail.GetFocusedDataRow(), goodsIntegrateInputer1.barcodeScan1.GoodsNo, sltTinShop.Value);
            }

            if (goodsIntegrateInputer1.barcodeScan1.IsLabelScan)
            {
                // Label scans merge the scanned label table and unlock columns. Plain scans in
                // label mode add label rows built from the goods row instead.
                labelViewer1.MergeDataSource(goodsIntegrateInputer1.barcodeScan1.DtLable);
                SetGoodsDetailColumnsEdit();
                labelViewer1.UpdateAppendFields(ssgoodsdrFind);
            }
            else
            {
                if (goodsIntegrateInputer1.barcodeScan1.IsLableScanMode())
                {
                    labelViewer1.AddRowsFromGoodsDetail(ssgoodsdrFind,
                _DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID, false);
                }
            }
        }


        /// <summary>
        /// 判断所输入的条码是否存在于送货通知单
        /// </summary>
        /// <param name="GoodsOrBarcode">true为条码扫描,false为载入只需检查货品</param>
        private bool DeliveryExistGoodsAndBarcode(bool GoodsOrBarcode, string goodsid, string colorid, string longs, string sizeFieldName)
        {
            //判断是否存在于送货通知单
            if (bteShopToutID.Text != "")
            {
                // With no transfer-out bill entered, every goods number is accepted without a
                // lookup.
                bool exist;
                if (GoodsOrBarcode)
                {
                    // Scans check the full goods, color, length and size match, while goods number
                    // entry checks the goods number alone.
                    exist = ShopLoadIn.ShopTOutExistGoodsColorLongSize(bteShopToutID.Text, goodsid, colorid, longs, sizeFieldName);
                }
                else
                {
                    exist = ShopLoadIn.ShopTOutExistGoods(bteShopToutID.Text, goodsid);
                }

                if (!exist)
                {
                    // The question defaults to the second button, No, so pressing Enter rejects
                    // goods not on the bill.
                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "该条形码不在通知单内,是否继续？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return true;
            }
            else
                return true;
        }


        void gvSSGoodsDetail_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new row starts editing at Goods_No, and the price columns are locked or unlocked
            // again for it.
            gvSSGoodsDetail.FocusedColumn = gvSSGoodsDetail.Columns["Goods_No"];

            PriceIsEdit();
        }

        /// <summary>
        /// 价格是否可编辑
        /// </summary>
        private void PriceIsEdit()
        {
            // With a transfer-out bill entered, BalancePrice and Discount are always locked.
            // Without one, the ShopLoadInEditBalancePrice right decides.
            if (!String.IsNullOrEmpty(bteShopToutID.Text))
            {
                gvSSGoodsDetail.Columns["BalancePrice"].OptionsColumn.AllowEdit = false;
                gvSSGoodsDetail.Columns["Discount"].OptionsColumn.AllowEdit = false;
            }
            else
            {
                bool isHaveRight = AccessRightManager.IsHaveRight("ShopLoadInEditBalancePrice");
                gvSSGoodsDetail.Columns["BalancePrice"].OptionsColumn.AllowEdit = isHaveRight;
                gvSSGoodsDetail.Columns["Discount"].OptionsColumn.AllowEdit = isHaveRight;
            }
        }
    }
}
