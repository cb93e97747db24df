/*
 * Styles the banded grids of a form that moves goods stock between customers and stores, and runs
 * its move mode and temporary save. Sizes are laid out as per-size columns named like
 * "MoveStock$S1". Column shading, cancelled-size marks, red non-zero move quantities and pinned
 * left bands are applied through grid events and setup calls. GetSortingViewNoVisibleField
 * supplies the hidden-field list that the shading pass skips. BeginMove narrows the sorting grid
 * to the focused row and fills the move grid with related rows; EndMove must follow it to clear
 * the filter, restore focus and re-enable the buttons BeginMove disabled. SaveTemp gathers header
 * values, condition tables and detail rows into one DataSet and saves it as a temporary bill.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 商品品码记录按客户调货（竖排）
    /// </summary>
    public partial class AdjustGoodsFlatByCustVerticalForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// 设置Grid的分段Caption为Size1 - SizeN
        /// </summary>
        /// <param name="bdgControl">BandGridControl</param>
        private void SetGridViewSizeColumnBackColor(BandGridControl bdgControl)
        {
            // IsWhite flips whenever a new size group starts, so neighbouring groups alternate
            // shading. Trace: UsableStock$S1 differs from "" while IsWhite is true, so it is
            // shaded and IsWhite turns false; UsableStock$S2 is the same group with IsWhite false,
            // so it is shaded; MoveStock$S1 starts a new group with IsWhite false, so it is not
            // shaded and IsWhite turns true.
            bool IsWhite = true;
            string PreFieldName = string.Empty;
            // Columns whose field name starts with one of these prefixes count as size-group
            // columns.
            List<string> sizeColumns = new List<string> { "UsableStock", "MoveStock", "MoveAfterStock", "CurrentSales", "ForWayStock", "ActualStock", "AllStock", "NotDelivery", "AllSales", "MonthSales", "近4周销售", "MoveAfterActualStock", "LastWeekCMoveIn" };
            List<string> lstNoVisibleField = GetSortingViewNoVisibleField();
            List<GridColumn> lstWhiteColumn = new List<GridColumn>();
            // Only visible columns, in display order, take part in the alternation.
            foreach (GridColumn gc in bdgControl.advBandedGridView1.VisibleColumns.OfType<GridColumn>())
            {
                // Any column whose field name is in the hidden list is skipped without updating
                // PreFieldName, so the next column is compared with the last column that was not
                // skipped.
                if (sizeColumns.Any(x => lstNoVisibleField.Contains(gc.FieldName)))
                {
                    continue;
                }
                if (sizeColumns.Any(x => gc.FieldName.StartsWith(x)))
                {
                    // The group is the text before the first '$', e.g. "MoveStock" for
                    // "MoveStock$S3".
                    if (gc.FieldName.Split('$')[0] == PreFieldName.Split('$')[0])
                    {
                        if (!IsWhite)
                        {
                            lstWhiteColumn.Add(gc);
                        }
                    }
                    else
                    {
                        if (IsWhite)
                        {
                            lstWhiteColumn.Add(gc);
                        }

                        IsWhite = !IsWhite;
                    }
                }
                else if (!IsWhite)
                {
                    IsWhite = !IsWhite;
                }

                PreFieldName = gc.FieldName;
            }

            // The second pass covers all columns, hidden ones included, so shading left by an
            // earlier call is cleared to Color.Empty.
            foreach (GridColumn gc in bdgControl.advBandedGridView1.Columns.OfType<GridColumn>())
            {
                gc.AppearanceCell.BackColor = lstWhiteColumn.Any(x => x == gc) ? Color.WhiteSmoke : Color.Empty;
            }
        }

        /// <summary>
        /// 绘制gridView1单元格背景颜色
        /// </summary>
        /// <param name="gridView">AdvBandedGridView</param>
        /// <param name="e">RowCellCustomDrawEventArgs</param>
        private void DrawGridViewCancelSizeCell(AdvBandedGridView gridView, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // 尺码列：取消码显示为红色×
            if (e.Column.VisibleIndex >= 0 && (e.Column.FieldName.StartsWith("MoveStock$S") || e.Column.FieldName.StartsWith("UsableStock$S")))
            {
                // 若当前尺码为取消码，以红色粗体×居中显示
                if (IsCancelSizeColBySizeVertical(gridView.GetDataRow(e.RowHandle), e.Column.FieldName.Replace("MoveStock$", "").Replace("UsableStock$", "")))
                {
                    e.DisplayText = "×";
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            // This covers every MoveStock$ column, totals included, and it also applies to cells
            // already drawn as a cancel mark.
            if (e.Column.VisibleIndex >= 0 && e.Column.FieldName.StartsWith("MoveStock$"))
            {
                // 统一设置红色字体
                if (ConvertService.ConvertToInt(e.CellValue) != 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// 固定左侧列
        /// </summary>
        /// <param name="gridView">AdvBandedGridView</param>
        private void FixGridViewColumns(AdvBandedGridView gridView)
        {
            // Fixing is set on the owner band, so every column sharing that band moves with it.
            if (chkFixLeftColumn.Checked)
            {
                FixColumns.ForEach(column =>
                {
                    if (gridView.Columns[column] != null)
                    {
                        gridView.Columns[column].OwnerBand.Fixed = FixedStyle.Left;
                    }
                });
            }
            else
            {
                // Unfixing walks FixColumns in reverse order; names missing from the view are
                // skipped.
                for (int i = FixColumns.Count - 1; i >= 0; i--)
                {
                    var column = FixColumns[i];
                    if (gridView.Columns[column] != null)
                    {
                        gridView.Columns[column].OwnerBand.Fixed = FixedStyle.None;
                    }
                }
            }
        }

        /// <summary>
        /// 设置固定列样式
        /// </summary>
        /// <param name="gridView">AdvBandedGridView</param>
        /// <param name="e">RowCellStyleEventArgs</param>
        private void SetGridViewFixColumnsBackColor(AdvBandedGridView gridView, RowCellStyleEventArgs e)
        {
            // A cell is painted MistyRose when its column shares a band with a left-fixed
            // FixColumns entry; the focused row is left alone so its focus highlight stays
            // visible.
            FixColumns.ForEach(column =>
            {
                if (gridView.Columns[column] != null && gridView.Columns[column].OwnerBand.Fixed == FixedStyle.Left)
                {
                    if (gridView.Columns[e.Column.FieldName].OwnerBand.Equals(gridView.Columns[column].OwnerBand) && e.RowHandle != gridView.FocusedRowHandle)
                    {
                        e.Appearance.BackColor = Color.MistyRose;
                    }
                }
            });
        }

        /// <summary>
        /// 获取排货视图中不显示的列
        /// </summary>
        /// <returns>不显示的列集合</returns>
        private List<string> GetSortingViewNoVisibleField()
        {
            #region 设置列格式
            // These base fields are always hidden in the sorting view.
            List<string> lstNoVisibleField = new List<string> { "StockType", "StockName", "Goods_Name", "Color", "Size_Class" };

            // 1.尺码
            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
            {
                lstNoVisibleField.Add(string.Format("AllMoveStock$S{0}", i));
            }

            // 2.收发情况是否输出过滤条件
            DataTable dtOutputItemSelected = bteOutSorting.OutputItemSelectedData;
            // Only selected output items under ParentID 1 are checked here.
            bool hasSendStock = dtOutputItemSelected.AsEnumerable().Any(x => ConvertService.ConvertToInt(x["ParentID"]) == 1 && ConvertService.ConvertToString(x["FieldID"]) == "MoveAfterActualStock");
            bool hasNotDelivery = dtOutputItemSelected.AsEnumerable().Any(x => ConvertService.ConvertToInt(x["ParentID"]) == 1 && ConvertService.ConvertToString(x["FieldID"]) == "NotDelivery");
            bool hasStock = dtOutputItemSelected.AsEnumerable().Any(x => ConvertService.ConvertToInt(x["ParentID"]) == 1 && ConvertService.ConvertToString(x["FieldID"]) == "AllStock");
            // When MoveAfterActualStock is selected but NotDelivery or AllStock is not, the
            // unselected field's size columns and its "$合计" total are hidden. The move-after
            // actual formula set in BeginMove reads both fields.
            if (hasSendStock && (!hasNotDelivery || !hasStock))
            {
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    if (!hasNotDelivery)
                    {
                        lstNoVisibleField.Add(string.Format("NotDelivery$S{0}", i));
                    }

                    if (!hasStock)
                    {
                        lstNoVisibleField.Add(string.Format("AllStock$S{0}", i));
                    }
                }

                if (!hasNotDelivery)
                {
                    lstNoVisibleField.Add("NotDelivery$合计");
                }

                if (!hasStock)
                {
                    lstNoVisibleField.Add("AllStock$合计");
                }
            }

            //3.根据过滤条件输出
            DataSet ds = new DataSet();
            DataTable dtOutputItem = bteOutSorting.OutputItemData;
            // The ParentID 0 row with FieldID "$Goods$" heads the goods group; its ID is the
            // ParentID of the goods fields.
            DataRow dtHeadItemRow = dtOutputItem.Select("ParentID = 0 AND FieldID = '$Goods$'").FirstOrDefault();
            if (dtHeadItemRow != null && !ds.Tables.Contains("OutPutFilter$Goods$"))
            {
                DataRow[] dtItemSelectedRow = dtOutputItemSelected.Select(string.Format("ParentID={0}", dtHeadItemRow["ID"]));
                // CopyToDataTable needs at least one row, which is why the length is checked
                // first.
                if (dtItemSelectedRow.Length > 0)
                {
                    DataTable oldTable = dtItemSelectedRow.CopyToDataTable();
                    // Goods fields selected in the move output but not in the sorting output are
                    // hidden by FieldName. For example, if the move selection holds A and B and
                    // the sorting selection holds only A, B's FieldName is hidden.
                    DataRow[] rows = bteOutMove.OutputItemSelectedData.Select(string.Format("ParentID={0}", bteOutMove.OutputItemData.Select("ParentID = 0 AND FieldID = '$Goods$'").FirstOrDefault()?["ID"]));
                    lstNoVisibleField.AddRange(rows.Where(x => !oldTable.AsEnumerable().Any(s => ConvertService.ConvertToString(x["FieldID"]) == ConvertService.ConvertToString(s["FieldID"]))).Select(x => ConvertService.ConvertToString(x["FieldName"])));
                }
            }
            #endregion

            return lstNoVisibleField;
        }

        /// <summary>
        /// 判断尺码是否为取消码
        /// </summary>
        /// <param name="item">DataRow</param>
        /// <param name="size">尺码</param>
        /// <returns>True是，False否</returns>
        private bool IsCancelSizeColBySizeVertical(DataRow item, string size)
        {
            // A row with no goods number gets false without a lookup.
            if (item == null || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(item["Goods_No"])))
            {
                return false;
            }

            // The cancel row is matched on Goods_No, ColorID and Long, trimmed and compared
            // case-insensitively; the first match replaces item.
            item = _DtGoodsSizeCancel.AsEnumerable().Where(row => ConvertService.ConvertToString(row["Goods_No"]).Trim().Equals(ConvertService.ConvertToString(item["Goods_No"]).Trim(), StringComparison.OrdinalIgnoreCase)
                                        && ConvertService.ConvertToString(row["ColorID"]).Trim().Equals(ConvertService.ConvertToString(item["ColorID"]).Trim(), StringComparison.OrdinalIgnoreCase)
                                        && ConvertService.ConvertToString(row["Long"]).Trim().Equals(ConvertService.ConvertToString(item["Long"]).Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if (item != null)
            {
                // A value of 1 in the size column marks that size as cancelled; any other value,
                // or no matching row, gives false.
                if (ConvertService.ConvertToInt(item[size]) == 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 进入移货状态，查看详细数据
        /// </summary>
        /// <param name="isOut">是否显示取出仓所有库存</param>
        private void BeginMove(bool isOut)
        {
            // The flag also chooses the sign of the move-after formulas below.
            this.isLoadOut = isOut;

            // 切换窗口状态
            btnAutoAdjustByRule.Enabled = false;
            btnSerchDetail.Enabled = false;
            btnTempSave.Enabled = false;
            btnSaveSorting.Enabled = false;
            btnSetOut.Enabled = false;
            btnSetIn.Enabled = false;
            btnExport.Enabled = false;
            barCannel.Enabled = false;

            bdgSorting.advBandedGridView1.SetFocusedRowModified();

            // 隐藏菜单面板
            oldDockPictureVisibility = dockPicture.Visibility;
            dockPicture.Visibility = DockVisibility.Hidden;

            // 准备收发明细数据显示面板
            DataTable dtMove = bdgMove.DataSource;
            // Rows left in the move grid from a previous move are cleared first.
            dtMove.Clear();

            // 获取商品数据
            string strGoods_No = ConvertService.ConvertToString(bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No")).Trim();
            string strColorID = ConvertService.ConvertToString(bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID")).Trim();
            string strLong = ConvertService.ConvertToString(bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Long")).Trim();
            int stockType = ConvertService.ConvertToInt(bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockType"));
            string strStockID = ConvertService.ConvertToString(bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockID")).Trim();

            // 填充收发明细数据
            var orderRows = bdgSorting.DataSource.AsEnumerable()
                                        .Where(x => ConvertService.ConvertToString(x["Goods_No"]).Trim() == strGoods_No && ConvertService.ConvertToString(x["ColorID"]).Trim() == strColorID && ConvertService.ConvertToString(x["Long"]).Trim() == strLong
                                        && !(ConvertService.ConvertToInt(x["StockType"]) == stockType && ConvertService.ConvertToString(x["StockID"]).Trim() == strStockID));

            if (isLoadOut)
            {
                List<string> lstSizeColumn = new List<string>();
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    lstSizeColumn.Add(string.Format("UsableStock$S{0}", i));
                }

                // In out mode, only rows with non-zero usable stock in at least one size are kept.
                orderRows = orderRows.Where(x => lstSizeColumn.Any(column => ConvertService.ConvertToInt(x[column]) != 0));
            }

            // Rows.Add with ItemArray maps values by position, so the move table's columns must be
            // in the same order as the sorting table's.
            orderRows.ToList().ForEach(x => dtMove.Rows.Add(x.ItemArray));

            // 设置移货数量及移货后库存公式
            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
            {
                foreach (DataRow dr in dtMove.Rows)
                {
                    // The row's existing move quantity is moved into AllMoveStock, and MoveStock
                    // is cleared for new entry.
                    dr["AllMoveStock$S" + i.ToString()] = dr["MoveStock$S" + i.ToString()];
                    dr["MoveStock$S" + i.ToString()] = DBNull.Value;
                }

                // Only MoveStock takes the chosen sign. Example: UsableStock 10, MoveStock 3,
                // AllMoveStock 2 gives 10 - 3 + 2 = 9 in out mode and 10 + 3 + 2 = 15 in in mode.
                dtMove.Columns["MoveAfterStock$S" + i.ToString()].Expression = string.Format("ISNULL(UsableStock$S{0}, 0) {1} ISNULL(MoveStock$S{2}, 0) + ISNULL(AllMoveStock$S{3}, 0)", i, isLoadOut ? "-" : "+", i, i);

                // This formula is set only when the table has the column.
                if (dtMove.Columns.Contains("MoveAfterActualStock$S" + i.ToString()))
                {
                    dtMove.Columns["MoveAfterActualStock$S" + i.ToString()].Expression = string.Format("ISNULL(AllStock$S{0}, 0) + ISNULL(NotDelivery$S{1}, 0) {2} ISNULL(MoveStock$S{3}, 0) + ISNULL(AllMoveStock$S{4}, 0)", i, i, isLoadOut ? "-" : "+", i, i);
                }

                // 设置当前数量样式
                bdgMove.advBandedGridView1.Columns["MoveStock$S" + i.ToString()].ColumnEdit = riteMoveQty;
                bdgMove.advBandedGridView1.Columns["MoveStock$S" + i.ToString()].MinWidth = 50;
            }

            // 主界面只显示当前商品行
            DataView dv = bdgSorting.advBandedGridView1.DataSource as DataView;
            // Single quotes are doubled to escape them inside the DataView filter literals;
            // StockType is numeric and left unquoted. After this, the sorting view holds only the
            // focused row.
            dv.RowFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND StockID = '{3}' AND StockType = {4}", strGoods_No.Replace("'", "''"), strColorID.Replace("'", "''"), strLong.Replace("'", "''"), strStockID.Replace("'", "''"), stockType);

            // 显示明细窗口
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            // The remaining row is scrolled into view.
            bdgSorting.advBandedGridView1.MakeRowVisible(bdgSorting.advBandedGridView1.FocusedRowHandle, true);

            // Captions, shading and edit status are applied only after the data is loaded, and the
            // shading uses the sorting view's hidden list.
            SetGridViewCaption(bdgMove);
            SetGridViewSizeColumnBackColor(bdgMove);
            SetColumnEidtStatus(bdgMove);

            // 根据用户选择设置左侧固定列
            FixGridViewColumns(bdgMove.advBandedGridView1);
        }

        /// <summary>
        /// 1.窗口恢复原样，查看明细数据 2.重设部分控件状态
        /// </summary>
        private void EndMove()
        {
            // 取消详细数据界面
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;

            // 恢复主窗体菜单面板
            dockPicture.Visibility = oldDockPictureVisibility;

            // 接受当前行的修改
            DataRow drFocused = (bdgSorting.advBandedGridView1.DataSource as DataView)[0].Row;
            drFocused.AcceptChanges();

            // 复原主界面数据视图
            DataView dv = bdgSorting.advBandedGridView1.DataSource as DataView;
            dv.RowFilter = string.Empty;

            // 定位到原焦点行
            int index = bdgSorting.advBandedGridView1.GetRowHandle(dv.Cast<DataRowView>().ToList().FindIndex(x => x.Row == drFocused));
            if (index >= 0)
            {
                bdgSorting.advBandedGridView1.MakeRowVisible(index, true);
                bdgSorting.advBandedGridView1.FocusedRowHandle = index;
                bdgSorting.advBandedGridView1.SelectRow(index);
            }

            // 窗口恢复可用状态
            btnAutoAdjustByRule.Enabled = true;
            btnSerchDetail.Enabled = true;
            btnTempSave.Enabled = true;
            btnSaveSorting.Enabled = true;
            btnSetOut.Enabled = true;
            btnSetIn.Enabled = true;
            btnExport.Enabled = true;
            barCannel.Enabled = true;
        }

        /// <summary>
        /// 临时保存排货单
        /// </summary>
        private void SaveTemp()
        {
            // An empty ID returns the empty bill structure; when it is null, nothing is saved.
            DataSet dsTempSaveBill = AdjustGoodsFlat.SelectSmartSortingByID(string.Empty);
            if (dsTempSaveBill == null)
            {
                return;
            }

            // The header row is added before it is filled, so all header values land in the table.
            DataRow drSmartSorting = dsTempSaveBill.Tables["SmartSorting"].NewRow();
            dsTempSaveBill.Tables["SmartSorting"].Rows.Add(drSmartSorting);

            // 单据头
            drSmartSorting["BillDate"] = deSorting_Date.EditValue;
            drSmartSorting["Manual_ID"] = txtManual_ID.EditValue;
            drSmartSorting["Remark"] = txtRemark.EditValue;
            drSmartSorting["Operator"] = GlobalObject.UserID;
            drSmartSorting["Type"] = cboType.EditValue;
            // The posted option is stored as an option row holding "1" or "0".
            AddTempOptionRow("Posted", chkPost.Checked ? "1" : "0", dsTempSaveBill.Tables["SmartSortingOptions"]);

            // 单据日期
            drSmartSorting["OrderBeginDate"] = deSaleFrom.EditValue;
            drSmartSorting["OrderEndDate"] = deSaleTo.EditValue;

            // 客户资料
            DataTable dtCustomerCondition = BusinessCommon.GetConditionDataSetToTable(bmsCustomer.GetData(), true);
            dtCustomerCondition.TableName = "CustomerCondition";
            // Each condition table replaces any table with the same name before it is added.
            if (dsTempSaveBill.Tables.Contains("CustomerCondition"))
            {
                dsTempSaveBill.Tables.Remove("CustomerCondition");
            }

            if (dtCustomerCondition != null)
            {
                dsTempSaveBill.Tables.Add(dtCustomerCondition);
            }

            // 商品资料
            DataTable dtGoodsCondition = BusinessCommon.GetConditionDataSetToTable(bmsGoods.GetData(), true);
            dtGoodsCondition.TableName = "GoodsCondition";
            if (dsTempSaveBill.Tables.Contains("GoodsCondition"))
            {
                dsTempSaveBill.Tables.Remove("GoodsCondition");
            }

            if (dtGoodsCondition != null)
            {
                dsTempSaveBill.Tables.Add(dtGoodsCondition);
            }

            // 仓库资料
            DataTable dtWarehouseCondition = BusinessCommon.GetConditionDataSetToTable(bmsWarehouse.GetData(), true);
            dtWarehouseCondition.TableName = "WarehouseCondition";
            if (dsTempSaveBill.Tables.Contains("WarehouseCondition"))
            {
                dsTempSaveBill.Tables.Remove("WarehouseCondition");
            }

            if (dtWarehouseCondition != null)
            {
                dsTempSaveBill.Tables.Add(dtWarehouseCondition);
            }

            DataTable dtDetail = dgBillList.DataSource as DataTable;
            // With no detail rows, a message is shown and nothing is saved.
            if (!GenericCommon.IsHasRow(dtDetail))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入调货单明细!"), "");
                return;
            }

            // A copy is added because a DataTable can belong to only one DataSet; the grid's own
            // table stays bound.
            DataTable dtTemp = dtDetail.Copy();
            dsTempSaveBill.Tables.Remove("SmartSortingFlatDetail");
            dtTemp.TableName = "SmartSortingFlatDetail";
            dsTempSaveBill.Tables.Add(dtTemp);

            // 保存并提示
            string billID = Fgs.Agent.AdjustGoodsFlatByCustVertical.SaveSmartSorting(dsTempSaveBill);
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", $"临时保存成功，临时单号为：{billID}"), "");
        }
    }
}
