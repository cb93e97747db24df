/*
 * Drives the box and size-detail side of the stock-in center form. It formats the size-detail
 * grid, voids boxes, merges several selected boxes into one new box, screens barcode and box
 * scans, reverts a bill's completed status, highlights the last matched size cell, compares box
 * and label quantities, and handles the list-scheme popup menus. Box operations edit three bound
 * tables together: dgMain holds one row per box, dgSizeDetail holds size rows keyed by BoxNo with
 * S1..Sn quantity columns, and labelViewer1 holds labels. Any change must therefore be mirrored
 * across them. Void and merge both refuse to run once the bill is flagged complete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using  Torvoza.Core;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Wms;
using Torvoza.Wms.Agent;
using Torvoza.Report.Agent;
using ReceiveStockWork = Torvoza.Stock.Agent.ReceiveStockWork;


namespace Torvoza.Eip
{
    public partial class StockInCenterForm : Torvoza.Controls.Form
    {
        #region 入库中心右键菜单操作
        /// <summary>
        /// Runs whenever the size-detail data source is replaced, so the grid's columns are
        /// rebuilt. The common browse settings and the user's saved grid properties are applied
        /// first. The DpPrice option and the fixed hidden columns come after them, so they override
        /// whatever the saved properties restored.
        /// </summary>
        private void dgSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            BusinessCommon.BillBrowseDetailGridSetting(gvSizeDetail, "", false);
            PropertisManager.GetGridViewPropertis(Name, GlobalObject.UserID, gvSizeDetail, gvSizeDetail.Name); ;               

            //20110302 码单吊牌价根据方案设置显示
            gvSizeDetail.Columns.ColumnByFieldName("DpPrice").Visible = BusinessCommon.BillIsShowDpPrice();

            // The field array and the caption array are matched by index, so both must keep the
            // same length and order when a column is added.
            LanguageManager.GridViewSetCaption(gvSizeDetail, "", new String[] {"IsPrint", "Goods_No", "Goods_Name", "StatusDesc", "BoxNo", "DpPrice", "Manual_ID", "Operator",
                                                "Customer_ID", "CustomerAbbrev", "Quantity", "OrderID", "Item", "Location"}, new String[] { "打印", "货号", "货品名称",//增加地点
                                                "状态", "箱号", "吊牌价", "手工单号", "操作人", "店铺编号", "店铺简称", "数量", "订单号", "项目", "仓位" });

            // Hides bookkeeping columns by name, so each of these fields is expected to exist in
            // the bound size table.
            gvSizeDetail.Columns["BoxNo"].Visible = false;
            gvSizeDetail.Columns["Manual_ID"].Visible = false;
            gvSizeDetail.Columns["Operator"].Visible = false;

            gvSizeDetail.Columns["StatusDesc"].Visible = false;
            gvSizeDetail.Columns["Status"].Visible = false;

            gvSizeDetail.Columns["OrderID"].Visible = false;
            gvSizeDetail.Columns["Customer_ID"].Visible = false;
            gvSizeDetail.Columns["CustomerAbbrev"].Visible = false;

            gvSizeDetail.Columns["Size_Class"].Visible = false;

            gvSizeDetail.Columns["IsPrint"].Visible = false;
            gvSizeDetail.Columns["Input_date"].Visible = false;
        }
        /// <summary>
        /// Different goods have different size lists, so the S1..Sn column captions are rewritten
        /// from the focused row's goods number each time focus moves. If the goods number is blank,
        /// the captions and the picture are left as they were.
        /// </summary>
        private void gvSizeDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {            
            string goods_no = gvSizeDetail.GetFocusedRowCellValue("Goods_No").ConvertToString().Trim();
            if (string.IsNullOrEmpty(goods_no.Trim())) return;
            string[] sizes = Goods.GetGoodsSizeList(goods_no);
            BusinessCommon.SetGridViewSizeFieldCaption(gvSizeDetail, sizes, CacheManager.MaxSizeCount, false, false);
            BusinessControlComm.ShowPicture(true, gvSizeDetail);
        }
        #endregion

        /// <summary>
        /// Voids the focused box in the main grid. It needs at least one row, a bill that is not
        /// yet complete, and a Yes in the confirmation dialog.
        /// </summary>
        private void bbiFlagBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvMain.RowCount == 0) return;
            // Both completion checks show the same message and stop, so a bill that fails either
            // test cannot have boxes voided.
            if (ReceiveStockWork.CheckBillBuildBoxFlag(BillType, bteBill.Text)) { BusinessCommon.ShowMessage("本单已完成",""); return; }//20110222 BuildBoxFlag 补条码检查
            if (ReceiveStockWork.IsBillComplete(BillType, bteBill.Text)) { BusinessCommon.ShowMessage("本单已完成",""); return; }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, LanguageManager.GetLanguage("", "", "请确认是否作废本箱"), LanguageManager.GetLanguage("", "", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            string boxNo = gvMain.GetFocusedRowCellValue("BoxNo").ConvertToString();
            FlagBox(boxNo);
        }
        /// <summary>
        /// Persists the void as the flag plus the invalid status, and writes a log entry. It then
        /// removes the box locally: its rows come out of the size table first, then its row comes
        /// out of the main grid. The merge calls this for each source box after the merged box has
        /// been saved.
        /// </summary>
        private void FlagBox(string boxNo)
        {
            WMS_Boxes.UpdateBoxFlag(boxNo, true);
            WMS_Boxes.UpdateBoxStatus(boxNo, EipConstant.BoxStatus_Invalid.ConvertToInt());
            BusinessCommon.WriteSysLog(GlobalObject.UserID, ModuleName, "作废箱", "箱号", boxNo);

            DataTable sizeTable = dgSizeDetail.DataSource as DataTable;
            DeleteBox(boxNo, sizeTable);//20110302 补条码从DataTable中删除本箱数据
            int handle = GetRowHandleByBoxNo(boxNo);
            gvMain.DeleteRow(handle);
        }

        /// <summary>
        /// Merges the selected boxes into one new box. Matching size rows are summed into
        /// placeholder rows that have an empty BoxNo. The new box is saved, the placeholders are
        /// stamped with the returned number, the source boxes are voided, and the new box is
        /// printed.
        /// </summary>
        private void bbiMergeBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selectRows = gvMain.GetSelectedRows();
            // At least two rows must be selected, since a merge of one box has nothing to combine.
            if (gvMain.RowCount == 0 || selectRows.Length < 2)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请按Ctrl键选择多个箱进行合并"), "");
                return;
            }

            if (ReceiveStockWork.CheckBillBuildBoxFlag(BillType, bteBill.Text)) { BusinessCommon.ShowMessage("本单已完成",""); return; }//20110222 BuildBoxFlag 补条码检查
            if (ReceiveStockWork.IsBillComplete(BillType, bteBill.Text)) { BusinessCommon.ShowMessage("本单已完成", ""); return; }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, LanguageManager.GetLanguage("", "", "请确认是否合并箱"), LanguageManager.GetLanguage("", "", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // local data
            DataTable sizeTable = dgSizeDetail.DataSource as DataTable;
            DataTable boxTable = dgMain.DataSource as DataTable;
            DataRow newSizeDetailRow = null;
            DataRow newBoxRow = null;
            // newBoxNo stays empty for the whole building loop. All merged rows therefore share
            // the empty BoxNo, which is how later iterations find and accumulate into the same
            // placeholder rows.
            string newBoxNo = "";
            int MaxSizeCount = CacheManager.MaxSizeCount;

            //得到grid选择的箱号
            string filter = "";
            // Builds an OR filter over the selected boxes, for example " BoxNo = 'B1'  OR  BoxNo =
            // 'B2' ". The plain numbers are kept as well, for clearing labels and voiding later.
            string[] arrBoxNo = new string[selectRows.Length];
            int i = 0;
            foreach (int iRow in selectRows)
            {
                DataRow dr = gvMain.GetDataRow(iRow);
                if (!string.IsNullOrEmpty(filter)) { filter += " OR "; }
                filter += string.Format(" BoxNo = '{0}' ", dr["BoxNo"]);
                arrBoxNo[i] = dr["BoxNo"].ConvertToString();//20110222 记录选择的箱号到数组
                i++;
            }
            // The source rows are fetched once, before any placeholder rows are added. Rows
            // created inside the loop are therefore never re-read as sources.
            DataRow[] arrRow = sizeTable.Select(filter);
            int quantity = 0;
            foreach (DataRow row in arrRow)
            {
                string goods_No = row["Goods_No"].ConvertToString();
                string goods_name = row["Goods_Name"].ConvertToString();
                string colorID = row["ColorID"].ConvertToString();
                string color = row["Color"].ConvertToString();
                string sizes = row["Long"].ConvertToString();

                DataRow[] finds = null;
                // Walks every size column. The first size of a goods/color/Long combination
                // creates the placeholder row, and later sizes and later boxes add into it.
                // Example: box A has G/01 with S1=2 and S2=3, and box B has G/01 with S1=1. The
                // result is one row with S1=3 and S2=3, and quantity reaches 6.
                for (int h = 1; h <= MaxSizeCount; h++)
                {
                    string sizeNo = "S" + h.ToString();
                    int qty = row[sizeNo].ConvertToInt();
                    // quantity is never reset between source rows, so it ends as the total of all
                    // size quantities across all selected boxes.
                    quantity += qty;
                    finds = sizeTable.Select(string.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and BoxNo = ''", goods_No, colorID, sizes));
                    if (finds.Length != 0)
                    {
                        newSizeDetailRow = finds[0];
                        newSizeDetailRow[sizeNo] = newSizeDetailRow[sizeNo].ConvertToDecimal() + qty;
                    }
                    else
                    {
                        newSizeDetailRow = sizeTable.NewRow();
                        newSizeDetailRow["Status"] = EipConstant.BoxStatus_ToBeStock;
                        newSizeDetailRow["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                        newSizeDetailRow["BoxNo"] = newBoxNo;
                        newSizeDetailRow["Manual_ID"] = "";
                        newSizeDetailRow["Operator"] = GlobalObject.UserID;
                        newSizeDetailRow["Customer_ID"] = sltCustomer.Value;
                        newSizeDetailRow["CustomerAbbrev"] = sltCustomer.Display;
                        newSizeDetailRow["OrderID"] = bteOrderID.Text;
                        newSizeDetailRow["Goods_No"] = goods_No;
                        newSizeDetailRow["Goods_name"] = goods_name;
                        newSizeDetailRow["DpPrice"] = row["DpPrice"];
                        newSizeDetailRow["ColorID"] = colorID;
                        newSizeDetailRow["Color"] = color;
                        newSizeDetailRow["Long"] = sizes;
                        newSizeDetailRow[sizeNo] = qty;
                        newSizeDetailRow["IsPrint"] = true;
                        sizeTable.Rows.Add(newSizeDetailRow);
                    }
                }

                // The placeholder box row is created on the first pass and found on later passes.
                // Its Quantity is overwritten each pass with the running total, so it finishes
                // with the full merged count.
                finds = boxTable.Select(string.Format("BoxNo='{0}'", newBoxNo));
                if (finds.Length != 0)
                {
                    newBoxRow = finds[0];
                }
                else
                {
                    newBoxRow = boxTable.NewRow();
                    newBoxRow["Status"] = EipConstant.BoxStatus_ToBeStock;
                    newBoxRow["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                    newBoxRow["BoxNo"] = newBoxNo;
                    newBoxRow["Manual_ID"] = "";
                    newBoxRow["Operator"] = GlobalObject.UserID;
                    newBoxRow["Customer_ID"] = sltCustomer.Value;
                    newBoxRow["CustomerAbbrev"] = sltCustomer.Display;
                    newBoxRow["OrderID"] = bteOrderID.Text;
                    newBoxRow["IsPrint"] = true;
                    boxTable.Rows.Add(newBoxRow);
                }
                newBoxRow["Quantity"] = quantity;
            }

            //20130710 修改标签中的原箱号
            DataTable labelTable = labelViewer1.DataSource;
            // Labels that belonged to the merged source boxes have their BoxNo blanked, which
            // detaches them from boxes that are about to be voided.
            foreach (string s in arrBoxNo)
            {
                foreach (DataRow dr in labelTable.Select("BoxNo = '" + s + "'"))
                {
                    dr["BoxNo"] = "";
                }
            }

            //保存应该在箱作废之前
            newBoxNo = SaveBox(sizeTable);


            //20110224 补箱码将新箱号更新到新添加的记录中
            DataRow[] finds1 = ((DataTable)dgSizeDetail.DataSource).Select(string.Format("BoxNo = '{0}'", ""));
            // The placeholder rows in both tables are located by their empty BoxNo and receive the
            // number SaveBox returned.
            DataRow[] finds2 = ((DataTable)dgMain.DataSource).Select(string.Format("BoxNo = '{0}'", ""));
            Common.GenericCommon.SetDataTableFieldValue("BoxNo", newBoxNo, finds1);
            Common.GenericCommon.SetDataTableFieldValue("BoxNo", newBoxNo, finds2);
            
            //本工厂作废箱
            foreach (string bn in arrBoxNo)
            {
                // Voiding runs only after the save, and it also removes the source boxes' rows
                // from the local tables and the main grid.
                FlagBox(bn);
            }
 
            //---------------------- 打印合并条码 ----------------------                        
            gvMain_FocusedRowChanged(null, null);
            // The focused-row handler is called first to refresh the view for the current box, and
            // then the merged box detail is printed.
            PrintBoxDetail(false, false);
            //---------------------- 打印合并条码 ----------------------

            //20110801
            Common.GenericCommon.SetDataTableFieldValue("IsPrint", 0, finds2);
            
        }

        /// <summary>
        /// When a scan has a quantity and a barcode, a barcode already present as a LabelNo in the
        /// label table is rejected and the scan is cancelled. Otherwise, the scanner's text mode
        /// and warehouse are set from the current warehouse, if there is one.
        /// </summary>
        private void barcodeScan1_ScanBefore(object sender, CommonCustomerEventArgs e)
        {
            //20130615 扫描监控，只对扫描产生的事件起作用 
            if (labelViewer1 != null && goodsIntegrateInputer1.barcodeScan1.Quantity > 0 && !string.IsNullOrWhiteSpace(goodsIntegrateInputer1.barcodeScan1.Barcode))
            {
                DataTable table = labelViewer1.gridView1.GridControl.DataSource as DataTable;
                if (table != null)
                {
                    DataRow row = Common.GenericCommon.GetDataRowByDataTableSelect(table, string.Format("LabelNo = '{0}'", goodsIntegrateInputer1.barcodeScan1.Barcode));
                    if (row != null)
                    {
                        BusinessCommon.ShowMessage("该标签已经存在", "");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            if (!string.IsNullOrEmpty(WarehouseNo))
            {
                BusinessControlComm.SetBarcodeScanByOption(goodsIntegrateInputer1.barcodeScan1, WarehouseNo, "Ware_BillScanTextMode");
                goodsIntegrateInputer1.barcodeScan1.WarehouseNo = WarehouseNo;
            }
        }

        #region 入库中心工具栏操作
        /// <summary>
        /// Clears the bill's complete flag. It needs a bill type and a Yes in the confirmation
        /// dialog. It refuses when the reference lookup returns null or finds any row, which is
        /// treated as the bill already being stocked in.
        /// </summary>
        private void bbiCompleteBillRevert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BillType == null)
            {
                BusinessCommon.ShowMessage("请选择通知单",""); 
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, LanguageManager.GetLanguage("", "", "请确认是否解除整单完成？"), LanguageManager.GetLanguage("", "", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            DataSet ds = ReceiveStockWork.SelectReferenceNotifyBill(BillType, bteBill.Text);
            if (ds == null || GenericCommon.IsHasRow(ds.Tables[0]))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "本单已经入库，不能再解除。"), ""); return;
            }

            DataSet updateDataSet = new DataSet();
            DataTable newTable = dgMain.DataSource as DataTable;
            // ToTable with distinct set to true keeps one row per box number, so rows B1, B1, B2
            // give two rows. These are passed along with the flag update.
            newTable = newTable.DefaultView.ToTable(true, new string[] { "BoxNo" });
            updateDataSet.Tables.Add(newTable.Copy());

            ReceiveStockWork.UpdateBuildBoxFlag(BillType, bteBill.Text, false, updateDataSet);
            BusinessCommon.WriteSysLog(GlobalObject.UserID, ModuleName, "解除整单完成", "通知单号", bteBill.Text);

            //更新单据状态
            if (gvBillData.Columns.ColumnByFieldName("状态") != null && gvBillData.Columns.ColumnByFieldName("状态").Visible) gvBillData.SetFocusedRowCellValue("状态", "未处理");
            // Status is set both in the bill grid, when that column is visible, and in the backing
            // data, so the two agree before SetCompleteStatus reads the state.
            _DsMain.Tables[0].Rows[0]["状态"] = "未处理";
            
            SetCompleteStatus();            
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "解除整单完成成功"), ""); ;
            //20120719 刷新箱明细
            ShowBoxDetail(true);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            BusinessCommon.GridViewExportToExcel(gvBillData);
        }
        #endregion


        /// <summary>
        /// Zero quantities in size columns show as blank, so only the sizes actually present stand
        /// out.
        /// </summary>
        private void gvSizeDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (e.Value.ConvertToInt() == 0) e.DisplayText = "";
            }
        }

 
        /// <summary>
        /// Cancels a box scan when the bill is already complete. For three specific bill types, it
        /// also cancels when the box does not belong to the current bill. Finally the box is
        /// checked against the bill and the difference table, and a failed check cancels the scan
        /// too.
        /// </summary>
        private void boxScan1_ScanBefore(object sender, CommonCustomerEventArgs e)
        {
            if (ReceiveStockWork.CheckBillBuildBoxFlag(BillType, bteBill.Text)) { BusinessCommon.ShowMessage("本单已完成，不能继续扫描！", ""); e.Cancel = true;  return; }
            goodsIntegrateInputer1.boxScan1.WarehouseNo = sltInItem.Value;


            if (BillType == "11" || BillType == "12" || BillType == "13")
            {
                if (!IsCurrentBillBox(GetBoxBillType(BillType), bteBill.Text, goodsIntegrateInputer1.boxScan1.BoxNo))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该箱不属于当前单据"), "");
                    e.Cancel = true;
                    return;
                }
            }
            if (!BusinessCommon.BoxCenterCheckBoxDifferent(goodsIntegrateInputer1.boxScan1.DsBox, bteBill.Tag as DataSet, dgDiff.DataSource as DataTable, sltInItem.Value))
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Loads the boxes linked to the bill and finds the scanned box among them. It returns true
        /// only when that row's AccBillNo equals the bill ID, trimmed and compared
        /// case-insensitively. A box not found returns false.
        /// </summary>
        private bool IsCurrentBillBox(string billType, string billID, string boxNo)
        {
            DataTable dt = WMS_Boxes.SelectBoxBill(billType, billID).Tables[0];
            DataRow row = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("BoxNo = '{0}'", boxNo));
            if (row != null)
            {
                if (row["AccBillNo"].ConvertToString().Trim().Equals(billID.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the popup menu on a right click, at the click point converted to screen
        /// coordinates. Nothing happens in design mode.
        /// </summary>
        private void layoutControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!this.DesignMode)
                {
                    popupMenu1.ShowPopup(((System.Windows.Forms.Control)sender).PointToScreen(e.Location));
                }
            }
        }

        /// <summary>
        /// Only the Goods_No and Color columns and the current size column are candidates for red
        /// text. Every other cell returns early.
        /// </summary>
        private void gvSizeDetail_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "Goods_No" && e.Column.FieldName != "Color" && e.Column.FieldName != _SizeFieldName)
                return;
            if (isChangeColumnColor(e.RowHandle, e.Column.FieldName))
                e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// Returns true when the row has the current goods, color and Long, and the size table
        /// holds a row of that combination whose current size field equals _Quantity. For example,
        /// with _SizeFieldName S2 and _Quantity 3, the filter ends in S2='3'.
        /// </summary>
        private bool isChangeColumnColor(int rowHandle,string fieldName)
        {
            DataTable dt = dgSizeDetail.DataSource as DataTable;
            if (dt != null)
            {
                DataRow row = gvSizeDetail.GetDataRow(rowHandle);
                string sGoodsNo = row["Goods_No"].ConvertToString().Trim();
                string sColorID = row["ColorID"].ConvertToString().Trim();
                string sLong = row["Long"].ConvertToString().Trim();
                if (sGoodsNo.Equals(_GoodsNo, StringComparison.OrdinalIgnoreCase) &&
                    sColorID.Equals(_ColorID, StringComparison.OrdinalIgnoreCase) &&
                    sLong.Equals(_Long, StringComparison.OrdinalIgnoreCase))
                {
                    string filterExp = string.Format("Goods_No = '{0}' and ColorID = '{1}' and Long='{2}' and {3}='{4}'", row["Goods_No"].ConvertToString(), row["ColorID"].ConvertToString(), row["Long"].ConvertToString(), _SizeFieldName,_Quantity);
                    DataRow findRow = Common.GenericCommon.GetDataRowByDataTableSelect(dt, filterExp);
                    if (findRow != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        //箱对比标签  
        private bool CheckBoxAndLabelDiff(string boxNo)
        {
            // The check passes without comparing when there is no label viewer or the scanner is
            // not in label-scan mode.
            if (labelViewer1 == null) return true;
            if (!goodsIntegrateInputer1.barcodeScan1.IsLableScanMode()) return true; //只有标签扫描模式时才检查

            DataTable dt = (DataTable)dgSizeDetail.DataSource;
            DataTable labelTable = labelViewer1.DataSource;
            // IsNull(BoxNo, '') makes a null box number match an empty one. A blank boxNo
            // therefore sums the unassigned rows in both tables.
            int iLabelCount = labelTable.Compute("SUM(Quantity)", string.Format("IsNull(BoxNo, '') = '{0}'", boxNo)).ConvertToInt();
            int iSizeDetlCount = dt.Compute("SUM(Quantity)", string.Format("IsNull(BoxNo, '') = '{0}'", boxNo)).ConvertToInt();
            if(iLabelCount!=iSizeDetlCount)
            {
                BusinessCommon.ShowMessage(string.Format("箱明细和标签数量不一致，请检查！ {0}", boxNo), "");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Checks every box in the main table and stops at the first mismatch, which has already
        /// shown its message.
        /// </summary>
        private bool CheckBoxAndLabelDiffAll()
        {
            if (labelViewer1 == null) return true;
            DataTable boxTable = (DataTable)dgMain.DataSource;


            foreach (DataRow row in boxTable.Rows)
            {
                if (!CheckBoxAndLabelDiff(row["BoxNo"].ConvertToString()))
                    return false;
            } 
            return true;
        }

        //20140509 为存储区分时间单独添加独立判断
        private bool checkChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate(string sChannelOptionName, string sChannelID, DateTime deDate)
        {
            // The stock-date check runs only when the warehouse option is "1". In every other case
            // the method returns true.
            if (BusinessCommon.GetWarehouseOption(sChannelOptionName, sChannelID) == "1")
            {
                if (!BusinessCommon.BillCheckWareStockDate(deDate, sChannelID))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "CheckWarehouseStockDate"), Text, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The menu is skipped when the right click lands on the column header panel. It opens at
        /// the current cursor position.
        /// </summary>
        private void gvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!this.DesignMode && !gvMain.CalcHitInfo(e.Location).InColumnPanel)
                {
                    popupMenu1.ShowPopup(MousePosition);
                }
            }
        }

        #region barPopupMenuScheme操作

        /// <summary>
        /// Opens the Preview button's dropdown menu at the cursor.
        /// </summary>
        private void ToolbarShowPopup_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.PopupMenu popMenu = (DevExpress.XtraBars.PopupMenu)((DevExpress.XtraBars.BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Preview)).DropDownControl;
            popMenu.ShowPopup(MousePosition);
        }
        /// <summary>
        /// The clicked item's Tag carries the scheme ID, and an empty tag does nothing. The
        /// scheme's fields become the selected output items, falling back to the full item list
        /// when the scheme has none. The menu is then rebuilt around the new scheme and a search is
        /// run.
        /// </summary>
        private void barPopupMenuSchemeDtl_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sSchemeID = e.Item.Tag.ConvertToString().Trim();
            if (sSchemeID.Length > 0)
            {
                this._SchemeID = sSchemeID;

                // 输出内容
                DataTable dtItem = null;
                DataSet dsScheme = ReportScheme.SelectSchemeFieldBySchemeID(_SchemeID);
                if (dsScheme == null || dsScheme.Tables[0].Rows.Count.Equals(0)) dtItem = frmOutputItemSelect1.OutputItemData;
                else dtItem = dsScheme.Tables[0];
                frmOutputItemSelect1.OutputItemSelectedData = Torvoza.Report.Common.ReportCommon.ConvertSelectedOutputItem(frmOutputItemSelect1.OutputItemData, dtItem).Copy();
                // Accepting changes makes the freshly loaded selection count as unmodified.
                frmOutputItemSelect1.OutputItemSelectedData.AcceptChanges();

                // 设置菜单
                BusinessCommon.BillListLoadPopupMenuScheme(ModuleID, GlobalObject.UserID, _SchemeID, _BarManager, ToolbarItems.Preview, barPopupMenuSchemeDtl_Click, barPopupMenuSchemeShowOutputItem_Click, barPopupMenuSchemeDtlSetting_Click, barPopupMenuSchemeDtlSave_Click, barPopupMenuSchemeDtlSaveAS_Click);

                //设置完成后，调用一次查询操作
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// After OK with at least one item, the selection is validated and can be saved. Saving
        /// returns the scheme ID that becomes current. The menu is then rebuilt and the search
        /// rerun. Any exception is shown in a message rather than raised.
        /// </summary>
        private void barPopupMenuSchemeShowOutputItem_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmOutputItemSelect1.ShowDialog();
                if (frmOutputItemSelect1.DialogResult == DialogResult.OK)
                {
                    DataTable dtItem = frmOutputItemSelect1.OutputItemSelectedData.Copy();
                    if (dtItem.Rows.Count > 0)
                    {
                        if (!CheckOutputItemSelectedData(dtItem))
                            return;
                        
                        DialogResult dlr = DevExpress.XtraEditors.XtraMessageBox.Show("是否保存方案 ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dlr == DialogResult.Yes)
                            _SchemeID = SchemeManager.SaveModuleScheme(null, ModuleID, Text, GlobalObject.UserID, _SchemeID, false, dtItem);
                       
                        // 设置菜单
                        BusinessCommon.BillListLoadPopupMenuScheme(ModuleID, GlobalObject.UserID, _SchemeID, _BarManager, ToolbarItems.Preview, barPopupMenuSchemeDtl_Click, barPopupMenuSchemeShowOutputItem_Click, barPopupMenuSchemeDtlSetting_Click, barPopupMenuSchemeDtlSave_Click, barPopupMenuSchemeDtlSaveAS_Click);
                        
                        btnSearch_Click(null, null);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出字段 !", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("列表方案异常 !", Text, ex.ToString());
            }
        }
        /// <summary>
        /// The scheme settings form is disposed after it closes, and the menu is rebuilt only if
        /// that form reports the scheme was changed.
        /// </summary>
        private void barPopupMenuSchemeDtlSetting_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (Torvoza.Report.Core.FormScheme fs = new Report.Core.FormScheme())
                {
                    fs.ModuleID = ModuleID;
                    fs.ShowDialog();
                    if (fs.IsModifyScheme)
                        // 设置菜单
                        BusinessCommon.BillListLoadPopupMenuScheme(ModuleID, GlobalObject.UserID, _SchemeID, _BarManager, ToolbarItems.Preview, barPopupMenuSchemeDtl_Click, barPopupMenuSchemeShowOutputItem_Click, barPopupMenuSchemeDtlSetting_Click, barPopupMenuSchemeDtlSave_Click, barPopupMenuSchemeDtlSaveAS_Click);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("列表方案异常 !", Text, ex.ToString());
            }
        }
        #endregion
    }
}
