/*
 * Event handlers for a three-page wizard form that builds flat goods-transfer bills laid out
 * vertically by customer. Page one collects warehouse, customer and goods filters, and
 * SelectedPageChanging blocks leaving it until all three are filled. Entering page two runs the
 * query in BtnSerchDetail_Click whenever the sorting grid is empty. The query result in
 * _DsMain.Tables[0] feeds the sorting grid bdgSorting, and an empty copy of its columns feeds the
 * move grid bdgMove, whose per-size MoveStock$Sn cells are edited or bulk-filled and capped by
 * MoveAfterStock$Sn values. Page three shows the bill lines in dgBillList, which
 * BtnSaveSorting_Click saves together with header values and account data before it disposes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Torvoza.Controls;
using Torvoza.Report.Common;
using Torvoza.Report.Agent;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        #region "事件"

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Changing the index raises SelectedPageChanging, so the required-field checks there
            // can cancel this step.
            this.xtraTabControl1.SelectedTabPageIndex += 1;
        }

        private void BtnPrevious_Click(object sender, EventArgs e)
        {
            // Going back also passes through SelectedPageChanging, which can cancel the step while
            // auto matching is running.
            this.xtraTabControl1.SelectedTabPageIndex -= 1;
        }

        private void BtnSaveSorting_Click(object sender, EventArgs e)
        {
            // Starts as null so the finally block closes the wait dialog only if it was actually
            // created.
            WaitDialogForm Process = null;
            try
            {
                Process = new WaitDialogForm { TopMost = false, Caption = LanguageManager.GetLanguage("", "", "正在准备保存......") };
                var dt = (DataTable)dgBillList.DataSource;
                // An empty or missing bill table stops the save before anything is sent, and the
                // finally block still closes the dialog.
                if (!GenericCommon.IsHasRow(dt))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入调货单明细!"), "");
                    return;
                }
                DataSet ds = GenericCommon.GetDataTableDataSet(dt);

                //栏位
                DataSet dsFilter = BusinessCommon.GetFilterDataSet();
                // Header values travel as name/value filter rows in dsFilter.Tables[0], not as
                // detail columns. Posted is sent as 1 or 0.
                BusinessCommon.AddFilter("BillDate", deSorting_Date.DateTime, dsFilter.Tables[0]);
                BusinessCommon.AddFilter("Type", cboType.Text, dsFilter.Tables[0]);
                BusinessCommon.AddFilter("Manual_ID", txtManual_ID.Text, dsFilter.Tables[0]);
                // The stored remark always starts with the fixed bracketed tag, followed by the
                // user's text.
                BusinessCommon.AddFilter("Remark", "[扁平调货(渠道竖排)自动生成]" + txtRemark.Text, dsFilter.Tables[0]);
                BusinessCommon.AddFilter("Posted", chkPost.Checked ? 1 : 0, dsFilter.Tables[0]);

                DataTable dtAccounts = GetAccountData();
                // Any table already named Accounting is dropped before the fresh account data is
                // added.
                if (ds.Tables.Contains("Accounting"))
                {
                    ds.Tables.Remove("Accounting");
                }
                // Copy is added because a DataTable can belong to only one DataSet, and Add throws
                // if the table already belongs to another.
                ds.Tables.Add(dtAccounts.Copy());

                Process.Caption = LanguageManager.GetLanguage("", "", "正在执行保存......");
                AdjustGoodsFlat.Save(ds, GlobalObject.UserID, dsFilter);

                //临时保存/保存
                if (!string.IsNullOrEmpty(bteTemp.Text.Trim()))
                {
                    // Runs only after Save returns without throwing. It deletes the temporary bill
                    // whose ID is shown in bteTemp.
                    AdjustGoodsFlat.DeleteByID(bteTemp.Text);
                }
            }
            finally
            {
                if (Process != null)
                {
                    Process.Caption = LanguageManager.GetLanguage("", "", "完成");
                    Process.Close();
                }
            }
            // Reached only when the try block finishes normally, so a failed save skips the log
            // entry, the success message and the Dispose call that closes the form.
            BusinessCommon.RecordOperateLogData(Common.FormOperateType.OpenForm, FileName, ModuleName, "保存", "", "");
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "保存成功"), "");
            Dispose();
        }

        private void BtnSerchDetail_Click(object sender, EventArgs e)
        {
            WaitDialogForm Process = null;
            try
            {
                Process = new WaitDialogForm { TopMost = false, Caption = LanguageManager.GetLanguage("", "", "正在统计") };
                //刷新，使调整panel生效
                this.splitContainerControl1.SplitterPosition = 1;
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                this.splitContainerControl1.SplitterPosition = 300;
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;

                //先清空调货单明细
                this.dgBillList.DataSource = null;
                gvBillList.Columns.Clear();

                // Each selector's data is copied so the extra conditions appended next do not
                // change what the selector holds.
                DataSet goodsFilterSet = bmsGoods.GetData().Copy();
                AppendGoodsZeroStockSaleFilterCondition(goodsFilterSet);
                AppendOutItemField(goodsFilterSet);

                DataSet custFilterSet = bmsCustomer.GetData().Copy();
                AppendCustomerZeroStockSaleFilterCondition(custFilterSet);

                DataSet whFilterSet = bmsWarehouse.GetData().Copy();

                // Checked types are sent only when at least one is ticked, as a table named
                // CheckTypeFilter inside the warehouse filter set.
                DataTable dtChkTypeFilter = ReportCommon.CheckedItems2DataTable(cbeCheckType);
                if (dtChkTypeFilter != null && dtChkTypeFilter.Rows.Count > 0)
                {
                    dtChkTypeFilter.TableName = "CheckTypeFilter";
                    whFilterSet.Tables.Add(dtChkTypeFilter);
                }

                // The result keeps the grid data in table 0. The GoodsSizeCancelDetail table is
                // copied into _DtGoodsSizeCancel before table 0 is reshaped.
                _DsMain = AdjustGoodsFlatByCustVertical.SelectAdjustData(whFilterSet, custFilterSet, goodsFilterSet, deSaleFrom.DateTime, deSaleTo.DateTime);
                _DtGoodsSizeCancel = _DsMain.Tables["GoodsSizeCancelDetail"].Copy();
                //跳到第一栏
                _DsMain.Tables[0].Columns["Goods_No"].SetOrdinal(0);
                if (_DsMain.Tables[0].Columns.Contains("货品名称"))
                {
                    _DsMain.Tables[0].Columns["货品名称"].SetOrdinal(1);
                }
                _DsMain.Tables[0].Columns["ColorID"].SetOrdinal(2);
                if (_DsMain.Tables[0].Columns.Contains("颜色说明"))
                {
                    _DsMain.Tables[0].Columns["颜色说明"].SetOrdinal(3);
                }
                _DsMain.Tables[0].Columns["Long"].SetOrdinal(4);
                //存货单位类型名称，存货单位名称顺序
                if (_DsMain.Tables[0].Columns.Contains("库存单位类型"))
                {
                    // Aims the unit-type column just left of StockID. The move is skipped when
                    // StockID is at ordinal 0, since SetOrdinal(-1) would throw.
                    if (_DsMain.Tables[0].Columns["StockID"].Ordinal - 1 >= 0)
                        _DsMain.Tables[0].Columns["库存单位类型"].SetOrdinal(_DsMain.Tables[0].Columns["StockID"].Ordinal - 1);
                }
                if (_DsMain.Tables[0].Columns.Contains("库存单位名称"))
                {
                    // Places the unit-name column at StockID's ordinal plus one. For example, with
                    // StockID at 10, the name column moves to 11, right after it.
                    _DsMain.Tables[0].Columns["库存单位名称"].SetOrdinal(_DsMain.Tables[0].Columns["StockID"].Ordinal + 1);
                }
                AddExpressionColumn();

                List<string> lstNoVisibleField = GetSortingViewNoVisibleField();
                // Tooltip for the MoveAfterActualStock column. It describes the value as stock
                // including in-transit, plus allocated-but-not-shipped, plus transfer quantity.
                Dictionary<string, string> dcColumnBigTip = new Dictionary<string, string>()
                {
                    { "MoveAfterActualStock","库存(含在途)+调配未出数量+调货数量" },
                };

                #region "调货"

                // The hidden-field list is set before the table is bound to the grid.
                bdgSorting.NoVisibleFieldList = lstNoVisibleField.ToArray();
                bdgSorting.DataSource = _DsMain.Tables[0];
                // BeginUpdate and EndUpdate wrap the caption, summary and colour changes so the
                // grid repaints once. The finally block always re-enables painting.
                this.bdgSorting.advBandedGridView1.BeginUpdate();
                try
                {
                    bdgSorting.RefreshDataSource();
                    SetGridViewCaption(this.bdgSorting);
                    // Turns off footer summaries on each per-size move column and the total
                    // column. For example, MaxSizeCount 10 expects MoveStock$S1 through
                    // MoveStock$S10 to exist.
                    for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                    {
                        this.bdgSorting.advBandedGridView1.Columns[string.Format("MoveStock${0}", "S" + i)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    }
                    this.bdgSorting.advBandedGridView1.Columns["MoveStock$合计"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

                    SetGridViewSizeColumnBackColor(this.bdgSorting);

                    bdgSorting.ColumnToolTip = dcColumnBigTip;
                }
                finally
                {
                    this.bdgSorting.advBandedGridView1.EndUpdate();
                }
                #endregion

                #region "对调"
                // The move grid is bound to a full copy so it gets the same columns. The rows are
                // cleared after binding, so it starts with no rows.
                var dtNew = _DsMain.Tables[0].Copy();
                bdgMove.NoVisibleFieldList = lstNoVisibleField.ToArray();
                bdgMove.DataSource = dtNew;
                this.bdgMove.advBandedGridView1.BeginUpdate();
                try
                {
                    bdgMove.RefreshDataSource();
                    bdgMove.ColumnToolTip = dcColumnBigTip;
                }
                finally
                {
                    this.bdgMove.advBandedGridView1.EndUpdate();
                }
                dtNew.Clear();
                #endregion

                // These handlers ignore their arguments, so they are called directly with nulls to
                // refresh the goods picture and the fixed left columns for the new data.
                BgvSorting_FocusedRowChanged(null, null);
                ChkFixLeftColumn_CheckedChanged(null, null);
            }
            finally
            {
                if (Process != null)
                {
                    Process.Caption = LanguageManager.GetLanguage("", "", "完成");
                    if (Process != null) Process.Close();
                }
            }
        }

        private void BtnSetIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Choosing the in side labels the counterpart as the out side. BeginMove gets true
            // here and false in BtnSetOut_ItemClick.
            label12.Text = "调出方：";
            BeginMove(true);
        }

        private void BtnSetOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            label12.Text = "调入方：";
            BeginMove(false);
        }

        private void BtnSorting_OutPutRight_Click(object sender, EventArgs e)
        {
            // With no output fields selected, nothing is saved.
            if (bteOutSorting.OutputItemSelectedData == null)
            {
                return;
            }
            // The selection is copied and renamed ReportSchemeField, because the scheme save calls
            // receive it inside a DataSet under that name.
            var dtSorting = bteOutSorting.OutputItemSelectedData.Copy();
            dtSorting.TableName = "ReportSchemeField";
            var ds = new DataSet();
            ds.Tables.Add(dtSorting);
            //检查方案ID，方案存在时直接调用保存更新方法

            if (string.IsNullOrWhiteSpace(_SortingSchemeID))
            {
                ReportScheme.SaveAsScheme(strSortingSchemeName, strSortingReportModuleID,
                    GlobalObject.UserID, true, ds);
                InitializeSortingScheme();
            }
            else
            {
                ReportScheme.SaveScheme(_SortingSchemeID, ds);
            }
        }

        private void BtnTempSave_Click(object sender, EventArgs e)
        {
            SaveTemp();

            // Logged after SaveTemp returns. An exception in SaveTemp skips the log entry.
            BusinessCommon.RecordOperateLogData(Common.FormOperateType.OpenForm, FileName, ModuleName, "临时保存", "", "");
        }

        private void ChkFixLeftColumn_CheckedChanged(object sender, EventArgs e)
        {
            // The sender and arguments are not used, which is why other handlers call this with
            // nulls.
            FixGridViewColumns(this.bdgSorting.advBandedGridView1);
        }

        private void GvBillList_DataSourceChanged(object sender, EventArgs e)
        {
            // Captions are paired by index across the two arrays, so both must keep the same
            // length and order.
            LanguageManager.GridViewSetCaption(gvBillList, "",
                    new string[] { "ID", "BillName", "OutItem", "OutAbbrev", "InItem", "InAbbrev", "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Quantity" },
                    new string[] { "单号", "单据类型", "调出方编号", "调出方名称", "调入方编号", "调入方名称", "货号", "货品名称", "颜色编号", "颜色名称", "内长", "数量" });
            // Size_Class is hidden from view but is still read through GetFocusedRowCellValue in
            // GvBillList_FocusedRowChanged.
            gvBillList.Columns["BillType"].Visible = false;
            gvBillList.Columns["Size_Class"].Visible = false;
        }

        private void ExportDetail_Click(object sender, EventArgs e)
        {
            if (gvBillList.RowCount == 0)
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入调货单明细!"), "");
                return;
            }
            // The export covers only the rows the bill grid currently shows; an empty grid is
            // stopped above.
            BusinessCommon.GridViewExportToExcel(gvBillList, true);
        }

        private void XtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage.Equals(xtraTabPage1))
            {
                // Page one allows only Next. Page two enables everything except export. Page three
                // disables Next and enables export.
                btnPrevious.Enabled = false;
                btnNext.Enabled = true;
                btnSaveSorting.Enabled = false;
                exportDetail.Enabled = false;
            }
            else if (xtraTabControl1.SelectedTabPage.Equals(xtraTabPage2))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                // The query runs automatically only while the sorting grid has no rows, so
                // returning to page two keeps earlier edits.
                if (bdgSorting.advBandedGridView1.RowCount == 0)
                {
                    BtnSerchDetail_Click(null, null);
                }

                // The rule scheme list is loaded lazily, only when the rule box is visible and
                // still empty.
                if (cboRule.Visible && cboRule.Properties.Items.Count == 0)
                {
                    GetAutoAdjustRuleScheme();
                }
                btnPrevious.Enabled = true;
                btnNext.Enabled = true;
                btnSaveSorting.Enabled = true;
                exportDetail.Enabled = false;
            }
            else if (xtraTabControl1.SelectedTabPage.Equals(xtraTabPage3))
            {
                btnNext.Enabled = false;
                btnPrevious.Enabled = true;
                btnSaveSorting.Enabled = true;
                exportDetail.Enabled = true;
                //刷新，修改尺码grid状态
                BusinessCommon.SizeDetailGridSetting(this.gvBillList);
                GvBillList_FocusedRowChanged(null, null);
            }
        }

        private void XtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            //正在进行自动匹配时，禁止切换页面
            if (!btnAutoAdjustByRule.Enabled)
            {
                e.Cancel = true;
                return;
            }

            //检查必填项
            if (e.PrevPage.Equals(xtraTabPage1))
            {
                if (bmsWarehouse.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择仓库"), "");
                    bmsWarehouse.Focus();
                    e.Cancel = true;
                    return;
                }
                if (string.IsNullOrEmpty(bmsCustomer.Text))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择店铺"), "");
                    bmsCustomer.Focus();
                    e.Cancel = true;
                    return;
                }
                if (bmsGoods.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择货品"), "");
                    bmsGoods.Focus();
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void BgvSorting_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (splitContainerControl1.Panel1.Visible)
            {
                // While Panel1 is visible, every row fails validation, so focus cannot leave the
                // current sorting row.
                e.Valid = false;
            }
        }

        private void BgvSorting_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the default error dialog that would otherwise follow the rejected row
            // above.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void BgvMove_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DrawGridViewCancelSizeCell(this.bdgMove.advBandedGridView1, e);
        }

        private void BgvMove_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetColumnEidtStatus(this.bdgMove);
        }

        private void BgvMove_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            //非编辑不检查
            if (!GenericCommon.GridViewIsCellModified(this.bdgMove.advBandedGridView1))
            {
                // Only cells the user actually modified are checked against stock.
                return;
            }
            //检查编辑行库存
            string sizeCode = bdgMove.advBandedGridView1.FocusedColumn.FieldName.Split('$')[1];
            DataRow dr = bdgMove.advBandedGridView1.GetFocusedDataRow();
            int moveOldValue = ConvertService.ConvertToInt(dr["MoveStock$" + sizeCode]);
            int moveNewValue = ConvertService.ConvertToInt(e.Value);
            //调出方
            if (isLoadOut)
            {
                // The new value may not exceed this row's MoveAfterStock plus its current move
                // value. For example, MoveAfterStock 5 and old value 2 allow 7 and reject 8.
                if (moveNewValue > (ConvertService.ConvertToInt(dr["MoveAfterStock$" + sizeCode]) + moveOldValue))
                {
                    e.ErrorText = "调出方库存不足";
                    e.Valid = false;
                }
            }
            else
            {
                // The new total is the column sum over all move rows, with this row's old value
                // replaced by the new one. The focused sorting row's MoveAfterStock is the limit;
                // for example, sum 6, old 2, new 4 gives 8, which fails against a limit of 7.
                int txtValue = ConvertService.ConvertToInt(bdgMove.DataSource.Compute("SUM(MoveStock$" + sizeCode + ")", ""));
                txtValue = txtValue - ConvertService.ConvertToInt(dr["MoveStock$" + sizeCode]) + moveNewValue;
                if (txtValue > ConvertService.ConvertToInt(bdgSorting.advBandedGridView1.GetFocusedRowCellValue("MoveAfterStock$" + sizeCode)))
                {
                    e.ErrorText = "调出方库存不足";
                    e.Valid = false;
                }
            }
        }

        private void BgvMove_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Footer totals are recalculated and the edited row is committed after every cell
            // change.
            bdgMove.advBandedGridView1.UpdateTotalSummary();
            bdgMove.advBandedGridView1.UpdateCurrentRow();
        }

        private void BgvSorting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DrawGridViewCancelSizeCell(this.bdgSorting.advBandedGridView1, e);
        }

        private void BgvSorting_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The picture is refreshed only when the grid has columns, the picture dock is visible
            // and the view has rows; otherwise the title is reset and the picture cleared.
            if (this.bdgSorting.advBandedGridView1.Columns.Count == 0)
            {
                return;
            }
            if (dockPicture.Visibility != DockVisibility.Visible)
            {
                return;
            }
            // The grid's DataSource is cast to DataView here, and a zero count counts as no data.
            if (this.bdgSorting.advBandedGridView1.DataSource == null || ((DataView)this.bdgSorting.advBandedGridView1.DataSource).Count == 0)
            {
                dockPicture.Text = "货品图片";
                goodsPicture1.ClearPicture();
                return;
            }
            if (this.bdgSorting.advBandedGridView1.GetFocusedRow() == null)
            {
                // With no focused row, the first row is focused so a picture can still be shown.
                this.bdgSorting.advBandedGridView1.FocusedRowHandle = 0;
            }
            // A negative handle is not a data row, so the picture is cleared instead.
            if (this.bdgSorting.advBandedGridView1.FocusedRowHandle < 0)
            {
                dockPicture.Text = "货品图片";
                goodsPicture1.ClearPicture();
                return;
            }
            string strGoodsNo = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No").ToString();
            string strGoodsName = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_Name").ToString();
            string strColorCode = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID").ToString();
            if (String.IsNullOrWhiteSpace(strGoodsNo))
            {
                dockPicture.Text = "货品图片";
                goodsPicture1.ClearPicture();
                return;
            }

            // The dock title shows the goods number, and also the name when the name is not blank.
            dockPicture.Text = string.IsNullOrWhiteSpace(strGoodsName) ? string.Format("货品图片({0})", strGoodsNo) : string.Format("货品图片({0}/{1})", strGoodsNo, strGoodsName);
            goodsPicture1.ShowGoodsPicture(strGoodsNo, strColorCode);
            // Activate brings this form back to the foreground after the picture loads.
            this.Activate();
        }

        private void BgvSorting_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu opens only for a right click on a data row outside design mode, at
            // the click point converted to screen coordinates.
            GridHitInfo info = (((GridView)sender)).CalcHitInfo(e.Location);
            if (info.InDataRow && e.Button == MouseButtons.Right)
            {
                if (DesignMode == false)
                {
                    // The sorting grid opens popupMenu2; the move grid below opens popupMenu1.
                    this.popupMenu2.ShowPopup(bdgSorting.PointToScreen(e.Location));
                }
            }
        }

        private void BgvSorting_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Both grids share one style routine, each passing its own view to it.
            SetGridViewFixColumnsBackColor(this.bdgSorting.advBandedGridView1, e);
        }

        private void BgvMove_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            SetGridViewFixColumnsBackColor(this.bdgMove.advBandedGridView1, e);
        }

        private void BgvMove_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = (((GridView)sender)).CalcHitInfo(e.Location);
            if (info.InDataRow && e.Button == MouseButtons.Right)
            {
                if (DesignMode == false)
                {
                    this.popupMenu1.ShowPopup(bdgMove.PointToScreen(e.Location));
                }
            }
        }

        private void GvBillList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gvBillList.Columns.Count == 0)
            {
                return;
            }
            // The focused row's Size_Class chooses the size captions. A blank value leaves
            // captions and visibility unchanged.
            string sizeClass = ConvertService.ConvertToString(gvBillList.GetFocusedRowCellValue("Size_Class")).Trim();
            if (string.IsNullOrEmpty(sizeClass))
            {
                return;
            }
            var gsize = CacheManager.GetGoodsSizeList(sizeClass);
            BusinessCommon.SetGridViewSizeFieldCaption(gvBillList, gsize, CacheManager.MaxSizeCount, false, false);
            //取最大列
            int iMax = 0;
            foreach (System.Data.DataRow r in ((DataTable)this.dgBillList.DataSource).DefaultView.ToTable(true, "Size_Class").Rows)
            {
                gsize = CacheManager.GetGoodsSizeList(ConvertService.ConvertToString(r["Size_Class"]));
                if (gsize.Length > iMax)
                {
                    iMax = gsize.Length;
                }
            }
            if (iMax > 0)
            {
                foreach (GridColumn c in System.Linq.Enumerable.Cast<GridColumn>(gvBillList.Columns))
                {
                    var s = c.FieldName;
                    if (BusinessCommon.IsSizeColumn(s))
                    {
                        // Substring(1) drops the leading letter of the size field name, e.g. S12
                        // gives 12.
                        int scol = ConvertService.ConvertToInt(s.Substring(1));
                        if (scol > iMax)
                        {
                            // Columns beyond iMax have their caption blanked as well as being
                            // hidden.
                            c.Caption = " ";
                            c.Visible = false;
                        }
                        else
                        {
                            if (!c.Visible)
                            {
                                c.Visible = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the focused MoveStock size cell's value into the same size column of every move
        /// row, with each row capped by stock.
        /// </summary>
        private void MenuItemVerticalFillQuantity_ItemClick(object sender, EventArgs e)
        {
            int curRowHandle = this.bdgMove.advBandedGridView1.FocusedRowHandle;
            GridColumn focusColumn = this.bdgMove.advBandedGridView1.FocusedColumn;
            //当前位置不正确
            if (curRowHandle < 0)
            {
                return;
            }

            string strColumn = focusColumn.FieldName;
            // Only per-size MoveStock columns can be filled. Any other column, including the
            // total, gets a message.
            if (strColumn.Split('$')[0] != "MoveStock" || !BusinessCommon.IsSizeColumn(strColumn.Split('$')[1]))
            {
                BusinessCommon.ShowMessage("请选择调货数量尺码列进行填充", "");
                return;
            }

            DataRow dr = this.bdgMove.advBandedGridView1.GetDataRow(curRowHandle);
            var whValue = ConvertService.ConvertToInt(dr[strColumn]);
            if (whValue == 0)
            {
                // A zero value needs confirmation first, and No is the default button.
                if (XtraMessageBox.Show("当前数量是0，请确认是否继续填充？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            // The move grid's DataTable is edited directly, so the new values show as soon as each
            // row is written.
            var dtNew = this.bdgMove.DataSource;
            string sizeCode = strColumn.Split('$')[1];
            // txtTotal sums only the values written so far in this fill. For example, with a limit
            // of 10, a value of 4 and three rows, the rows get 4, 4 and 2.
            int txtTotal = 0;
            foreach (DataRow item in dtNew.Rows)
            {
                // Cancelled sizes for a row are skipped. They keep their value and do not count
                // toward txtTotal.
                if (IsCancelSizeColBySizeVertical(item, sizeCode))
                {
                    continue;
                }
                int moveNewValue = whValue;
                int moveOldValue = ConvertService.ConvertToInt(item[strColumn]);
                //调出方
                if (isLoadOut)
                {
                    // On the out side, each row is capped on its own at its MoveAfterStock plus
                    // its current move value.
                    if (moveNewValue > (ConvertService.ConvertToInt(item["MoveAfterStock$" + sizeCode]) + moveOldValue))
                    {
                        moveNewValue = (ConvertService.ConvertToInt(item["MoveAfterStock$" + sizeCode]) + moveOldValue);
                    }
                }
                else
                {
                    //超出现有库存，按现有库存填充
                    if (txtTotal + moveNewValue > ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("MoveAfterStock$" + sizeCode)))
                    {
                        moveNewValue = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("MoveAfterStock$" + sizeCode)) - txtTotal;
                    }
                }

                // A negative result, such as from a negative stock limit, is written as 0.
                if (moveNewValue < 0)
                {
                    moveNewValue = 0;
                }
                txtTotal += moveNewValue;
                item[strColumn] = moveNewValue;
            }
        }

        /// <summary>
        /// Copies the focused cell's value into every size of the focused move row, capping each
        /// size by stock.
        /// </summary>
        private void MenuItemHorizontalFillQuantity_ItemClick(object sender, EventArgs e)
        {
            int curRowHandle = this.bdgMove.advBandedGridView1.FocusedRowHandle;
            GridColumn focusColumn = this.bdgMove.advBandedGridView1.FocusedColumn;
            //当前位置不正确
            if (curRowHandle < 0)
            {
                return;
            }

            string strColumn = focusColumn.FieldName;
            if (strColumn.Split('$')[0] != "MoveStock" || !BusinessCommon.IsSizeColumn(strColumn.Split('$')[1]))
            {
                BusinessCommon.ShowMessage("请选择调货数量尺码列进行填充", "");
                return;
            }

            DataRow dr = this.bdgMove.advBandedGridView1.GetDataRow(curRowHandle);
            var whValue = ConvertService.ConvertToInt(dr[strColumn]);
            if (whValue == 0)
            {
                if (XtraMessageBox.Show("当前数量是0，请确认是否继续填充？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            var dtNew = this.bdgMove.DataSource;
            // Walks size codes S1 up to S{MaxSizeCount}, skipping sizes cancelled for this row.
            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
            {
                string sizeCode = "S" + i.ToString();
                string moveColName = string.Format("MoveStock${0}", sizeCode);

                if (IsCancelSizeColBySizeVertical(dr, sizeCode))
                {
                    continue;
                }
                int moveNewValue = whValue;
                int moveOldValue = ConvertService.ConvertToInt(dr[moveColName]);
                //调出方
                if (isLoadOut)
                {
                    // On the out side, the same per-row cap applies as in the vertical fill.
                    if (moveNewValue > (ConvertService.ConvertToInt(dr["MoveAfterStock$" + "S" + i]) + moveOldValue))
                    {
                        moveNewValue = (ConvertService.ConvertToInt(dr["MoveAfterStock$" + "S" + i]) + moveOldValue);
                    }
                }
                else
                {
                    // The other rows' total is the column sum minus this row's current value. The
                    // new value is cut so the column stays within the sorting row's limit; for
                    // example, sum 9 and old 3 leave 6, and with limit 8 a value of 5 becomes 2.
                    int txtWithOutFocus = ConvertService.ConvertToInt(dtNew.Compute("SUM(" + moveColName + ")", "")) - moveOldValue;
                    //超出现有库存，按现有库存填充
                    if (txtWithOutFocus + moveNewValue > ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock${0}", sizeCode))))
                    {
                        moveNewValue = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue(string.Format("MoveAfterStock${0}", sizeCode))) - txtWithOutFocus;
                    }
                }

                // A negative result is written as 0, so a zero fill clears every size that is not
                // cancelled.
                if (moveNewValue < 0)
                {
                    moveNewValue = 0;
                }
                dr[moveColName] = moveNewValue;
            }
        }
        #endregion
    }
}
