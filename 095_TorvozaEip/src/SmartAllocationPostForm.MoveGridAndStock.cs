/*
 * Validates, draws and styles the horizontal transfer grid bdgMove, and runs a floating product
 * picture dock. It also fetches source stock for a warehouse or a customer shop. Edits to
 * MoveStock$<size> cells are checked against MoveAfterStock values. In load-out mode the check
 * uses the edited row itself; otherwise it uses the whole column's total against the focused
 * bdgSorting row. Cancelled sizes are found by matching Goods_No, ColorID and Long in
 * _DtGoodsSizeCancel and drawn as a red cross. The picture dock switches between client size and a
 * saved float rectangle through isMax and oldX/oldY/oldWidth/oldHeight, so maximise and restore
 * alternate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public partial class SmartAllocationPostForm : FormBillNormal
    {
        private void BgvMove_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // When GridViewIsCellModified returns false the handler exits before any check,
            // leaving e.Valid as it was.
            if (!GenericCommon.GridViewIsCellModified(bdgMove.advBandedGridView1))
            {
                return;
            }

            // The text after '$' is the size key used to build sibling column names; e.g.
            // "MoveStock$S3" gives "S3", read as "MoveAfterStock$S3". A field name without '$'
            // throws IndexOutOfRangeException here.
            string sizeIndex = bdgMove.advBandedGridView1.FocusedColumn.FieldName.Split('$')[1];
            DataRow dr = bdgMove.advBandedGridView1.GetFocusedDataRow();

            //修改前的调拨数量
            int oldMoveStock = ConvertService.ConvertToInt(dr["MoveStock$" + sizeIndex]);
            //修改后的调拨数量
            int newMoveStock = ConvertService.ConvertToInt(e.Value);

            if (isLoadOut)
            {
                // The row's current move quantity is added back to its MoveAfterStock to get the
                // ceiling for the new value; e.g. MoveAfterStock 7 with old quantity 3 allows up
                // to 10, so entering 11 is rejected.
                int moveAfterStock = ConvertService.ConvertToInt(dr["MoveAfterStock$" + sizeIndex]) + oldMoveStock;
                if (newMoveStock > moveAfterStock)
                {

                    e.ErrorText = "调出方库存不足";
                    e.Valid = false;
                }
            }
            else
            {
                //横排列该次调后调入的总数量
                int total = ConvertService.ConvertToInt(bdgMove.DataSource.Compute("SUM(MoveStock$" + sizeIndex + ")", "")) - ConvertService.ConvertToInt(dr["MoveStock$" + sizeIndex]) + newMoveStock;

                // The column sum still contains this row's old value, so it is swapped for the new
                // one; e.g. sum 12, old 4, new 6 gives 14. That total is compared with the same
                // size's MoveAfterStock on bdgSorting's focused row.
                if (total > ConvertService.ConvertToInt(bdgSorting.advBandedGridView1.GetFocusedRowCellValue("MoveAfterStock$" + sizeIndex)))
                {
                    e.ErrorText = "调出方库存不足";
                    e.Valid = false;
                }
            }

        }

        private void BgvMove_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Marks cancelled sizes with a red cross and paints non-zero move quantities red.
            DrawGridViewCancelSizeCell(bdgMove.advBandedGridView1, e);
        }

        private void BgvMove_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Tints fixed-band cells on every row except the focused one.
            SetGridViewFixColumnsBackColor(bdgMove.advBandedGridView1, e);
        }

        private void BdgMove_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            //横排列调拨结束时，调色码、色码横、色码竖颜色
            SetGridViewSizeColumnBackColor(bdgMove);
        }

        private void BgvMove_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Refreshes the footer totals and then commits the current row, so summaries and the
            // underlying data reflect the edited quantity.
            bdgMove.advBandedGridView1.UpdateTotalSummary();
            bdgMove.advBandedGridView1.UpdateCurrentRow();
        }

        private void BgvMove_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu opens only while the bill is in Modify status, on a right-click
            // over a data row, and not in the designer.
            if (this.CurrentEditStatus == EditStatus.Modify)
            {
                GridHitInfo hInfo = ((GridView)sender).CalcHitInfo(e.Location);

                if (hInfo.InDataRow)
                {
                    if ((e.Button == MouseButtons.Right))
                    {
                        if (!this.DesignMode)
                        {
                            popupMenu1.ShowPopup(bdgMove.PointToScreen(e.Location));
                        }
                    }
                }
            }
        }

        private void AdjustPicturePanel()
        {
            Point loc = new Point();
            Size sz = new Size();
            // isMax false means the panel is at its normal float size. Its current float position
            // and size are saved first, then it is enlarged to the whole client area at 0,0.
            if (!isMax)
            {
                #region 最大化显示

                oldX = dockPicture.FloatLocation.X;

                oldY = dockPicture.FloatLocation.Y;

                oldWidth = dockPicture.FloatSize.Width;

                oldHeight = dockPicture.FloatSize.Height;

                loc.X = 0;

                loc.Y = 0;

                sz.Width = ClientSize.Width;

                sz.Height = ClientSize.Height;
                #endregion 
            }
            else 
            {
                #region 还原
                // Restores the float rectangle saved by the previous maximise.
                loc.X = oldX;

                loc.Y = oldY;

                sz.Width = oldWidth;

                sz.Height = oldHeight;
                #endregion
            }
            // The size is assigned before MakeFloat so the panel floats at the new dimensions. The
            // flag is flipped last, so each call reverses the previous one.
            dockPicture.FloatSize = sz;

            dockPicture.MakeFloat(loc);

            isMax = !isMax;
        }

        private void DockPicture_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                dockPicture.Visibility = DockVisibility.Hidden;
            }
        }

        private void GoodsPicture1_PictureDoubleClick(object sender, EventArgs e)
        {
            PictureEdit sourcePic = (PictureEdit)sender;
            // Assigning Stretch and then Zoom leaves the mode as Zoom, but forces a property
            // change even when it was already Zoom.
            sourcePic.Properties.SizeMode = PictureSizeMode.Stretch;
            sourcePic.Properties.SizeMode = PictureSizeMode.Zoom;

            AdjustPicturePanel();

            
        }
        /// <summary>
        /// 窗口还原后
        /// </summary>
        private void RestorePicturePanel()
        {
            try
            {
            // Docks the panel back on the right and hides it. If anything throws, the error is
            // logged and the panel is still hidden.
            dockPicture.Index = 0;
            dockPicture.Dock = DockingStyle.Right;
            dockPicture.Visibility = DockVisibility.Hidden;
            }
            catch (Exception exc)
            {
                LoggingService.Error(exc);
                dockPicture.Visibility = DockVisibility.Hidden;
            }
        }


        /// <summary>
        /// 点击单元格进入编辑的选择模式
        /// </summary>
        private void SetColumnEidtStatus(BandGridControl bdgControl)
        {
            bdgControl.advBandedGridView1.OptionsBehavior.Editable = true;
            // Only MoveStock$S… size columns stay editable, and only when the size is not
            // cancelled. The cancel check always reads bdgMove's focused row, whichever control is
            // passed in.
            foreach (GridColumn c in bdgControl.advBandedGridView1.Columns.Cast<GridColumn>())
            {
                //中间插入的字段不能编辑
                c.OptionsColumn.AllowEdit = c.FieldName.StartsWith("MoveStock$S") && !IsCancelSizeColBySizeVertical(bdgMove.advBandedGridView1.GetFocusedDataRow(), c.FieldName.Replace("MoveStock$", ""));
            }
        }

        /// <summary>
        /// 选项页切换时事件
        /// </summary>
        private void XtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Leaving the first tab for tab 2 or 3 while not editing calls the double-click
            // handler with null arguments.
            if (CurrentEditStatus == EditStatus.None && e.PrevPage == xtraTabPage1 && (e.Page == xtraTabPage2 || e.Page == xtraTabPage3))
            {
                devGridView1_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// 按键事件：快捷显示或隐藏图片控制面板
        /// </summary>
        private void SmartAllocationPostForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 toggles the picture only on tab 2 while Panel1 of the split container is hidden.
            // Showing it also focuses bdgSorting and reruns its focus-change handler with null
            // event args.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2 && !splitContainerControl1.Panel1.Visible)//当前表示排序
            {
                if (e.KeyCode == Keys.F3)
                {
                    if (dockPicture.Visibility == DockVisibility.Visible)
                    {
                        dockPicture.Visibility = DockVisibility.Hidden;
                    }
                    else
                    {
                        dockPicture.Visibility = DockVisibility.Visible;
                        bdgSorting.Focus();
                        BgvSorting_FocusedRowChanged(this, null);
                    }

                }
            }
        }

        /// <summary>
        /// 横排列绘制取消尺码单元格
        /// </summary>
        private void DrawGridViewCancelSizeCell(AdvBandedGridView gridView, RowCellCustomDrawEventArgs e)
        {
            // VisibleIndex >= 0 skips hidden columns. Stripping the prefix gives the size key,
            // e.g. "UsableStock$S2" gives "S2", which is a column name in the cancel table.
            if (e.Column.VisibleIndex >= 0 && (e.Column.FieldName.StartsWith("MoveStock$S") || e.Column.FieldName.StartsWith("UsableStock$S")))
            { //取消尺码颜色标识
                if (IsCancelSizeColBySizeVertical(gridView.GetDataRow(e.RowHandle), e.Column.FieldName.Replace("MoveStock$", "").Replace("UsableStock$", "")))
                {
                    e.DisplayText = "×";
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            // This runs after the cross check, so a cancelled cell with a non-zero move quantity
            // keeps the red fore colour.
            if (e.Column.VisibleIndex >= 0 && e.Column.FieldName.StartsWith("MoveStock$"))
            { //调拨数量值
                if (ConvertService.ConvertToInt(e.CellValue) != 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// 判断条码维度数据中相应的单元格是否颜色标识 红色
        /// </summary>
        private bool IsCancelSizeColBySizeVertical(DataRow item, string size)
        {
            // A null row or a blank Goods_No returns false, so empty rows never show a cross.
            if (item == null || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(item["Goods_No"])))
            {
                return false;
            }

            // Reuses item for the first cancel-table row whose trimmed Goods_No, ColorID and Long
            // match case-insensitively. The original row is only read inside the lambda before the
            // reassignment.
            item = _DtGoodsSizeCancel.AsEnumerable().Where(row => ConvertService.ConvertToString(row["Goods_No"]).Trim().Equals(ConvertService.ConvertToString(item["Goods_No"]).Trim(), StringComparison.OrdinalIgnoreCase) &&
                                                               ConvertService.ConvertToString(row["ColorID"]).Trim().Equals(ConvertService.ConvertToString(item["ColorID"]).Trim(), StringComparison.OrdinalIgnoreCase) &&
                                                               ConvertService.ConvertToString(row["Long"]).Trim().Equals(ConvertService.ConvertToString(item["Long"]).Trim(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();

            if (item != null)
            {
                // Only a value of 1 in the size column counts as cancelled; any other value, or no
                // matching row, returns false. A size key that is not a column name throws.
                if (ConvertService.ConvertToInt(item[size]) == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置各个Grid的固定列的颜色(除分订单Grid的最后一列，其他Grid至少要设置一列)
        /// </summary>
        private void SetGridViewFixColumnsBackColor(AdvBandedGridView gridView, RowCellStyleEventArgs e)
        {
            // 增加固定列为淡粉红色
            FixColumns.ForEach(column =>
            {
                // Each FixColumns name that exists in the view and sits in a left-fixed band
                // colours the cells of that same band.
                if (gridView.Columns[column] != null && gridView.Columns[column].OwnerBand.Fixed == DevExpress.XtraGrid.Columns.FixedStyle.Left)
                {
                    // Cells on the focused row are skipped so its focus highlight stays visible.
                    if ((gridView.Columns[e.Column.FieldName].OwnerBand).Equals(gridView.Columns[column].OwnerBand) && e.RowHandle != gridView.FocusedRowHandle) //不受当前行影响
                    {//同行换底色显示
                        e.Appearance.BackColor = Color.MistyRose;
                    }
                }
            });
        }

        

        /// <summary>
        /// 根据调出仓库获取库存数据
        /// </summary>
        /// <param name="warehouseNo">仓库编码</param>
        /// <param name="dsGoods">货品信息数据</param>
        /// <returns>仓库库存数据</returns>
        private StockResult GetWarehouseStock(string warehouseNo, DataSet dsGoods)
        {
            DataTable dt = null;
            string stockType = "";

            // Warehouses without stock checking return null StockData with the negative-stock
            // description, and no stock query is made.
            if (!BusinessCommon.WarehouseIsCheckStock(warehouseNo))
            {//不控制库存
                return new StockResult
                {
                    StockData = null,
                    StockTypeDesc = "允许负库存"
                };
            }

            string assignScalar = BusinessCommon.GetWarehouseOption("Ware_AssignScalar", warehouseNo);
            string stockControlMode = BusinessCommon.GetWarehouseOption("Ware_StockControlMode", warehouseNo);

            // Control mode "0" loads current stock. Any other mode loads scanned assignable
            // quantities when Ware_AssignScalar is "1", and usable stock otherwise. Both of those
            // are labelled 可用库存.
            if (stockControlMode == "0")
            {
                dt = Torvoza.Fgs.Agent.Stock.GetWarehouseStock(warehouseNo, dsGoods);
                stockType = "当前库存";
            }
            else
            {
                //限定扫描 || 不限定扫描, 0: 不启用扫描 1: 只有扫描的数量才能调拨
                if (assignScalar != "1")
                {//获取真实可用库存(不考虑正在调拨的单据和拣货单)
                    //这个方法包含 （仓储已审核可用 - 订单占用 + 其他仓占用）
                    dt = Torvoza.Fgs.Agent.Stock.GetUsableStock(GlobalObject.UserID, warehouseNo, null, "", dsGoods, "", "", "");
                    stockType = "可用库存";
                }
                else
                {//限定扫描
                    // Only the first table of the returned DataSet is used.
                    dt = AssignScalar.GetCanAssignScalarDataByGoods(warehouseNo, dsGoods, "", "", "").Tables[0];
                    stockType = "可用库存";
                }
            }

            return new StockResult
            {
                StockData = dt,
                StockTypeDesc = stockType
            };
        }

        /// <summary>
        /// 菜鸟进仓获取客户店铺库存
        /// </summary>
        private StockResult GetCustomerStock(string customerID, DataSet dsGoods)
        {
            DataTable dt = null;
            string stockType = "";

            // Shops that allow negative stock get null StockData, and no query is made.
            if (AllowMinusStock(customerID))
            {//不控制库存
                return new StockResult
                {
                    StockData = null,
                    StockTypeDesc = "允许负库存"
                };
            }

            dt = Torvoza.Fgs.Agent.Stock.GetCustomerUsableStock(GlobalObject.UserID, customerID, null, "", dsGoods, "", "");
            stockType = "可用库存";

            return new StockResult
            {
                StockData = dt,
                StockTypeDesc = stockType
            };
        }

        /// <summary>
        /// 获取客户店铺是否允许负库存
        /// </summary>
        private bool AllowMinusStock(string ToutShop)
        {           
            // Only a channel option value of exactly "1" counts as allowing negative stock.
            bool isCheck = BusinessCommon.GetChannelOption("Cust_AllowMinusStock", ToutShop) == "1";
            return isCheck;
        }

        /// <summary>
        /// 根据方案获取销售时间区间
        /// </summary>
        /// <param name="drSmartAllocation">智能调拨方案</param>
        /// <param name="saleDateBegin">销售日期起始</param>
        /// <param name="saleDateEnd">销售日期结束</param>
        private void GetSaleDateRang(DataRow drSmartAllocation, ref DateTime saleDateBegin, ref DateTime saleDateEnd)
        {
            string isSaleDayBeginToday = drSmartAllocation["SaleDayBeginType"].ToString();
            string isSaleDayEndToday = drSmartAllocation["SaleDayEndType"].ToString();
            int saleDayBegin = ConvertService.ConvertToInt(drSmartAllocation["SaleDayBegin"]);
            int saleDayEnd = ConvertService.ConvertToInt(drSmartAllocation["SaleDayEnd"]);

            // Each bound moves only when its type is "天前": the passed-in date goes back by the
            // configured day count, e.g. SaleDayBegin 30 moves saleDateBegin back 30 days. Any
            // other type leaves that ref value unchanged.
            if (isSaleDayBeginToday == "天前")
            {
                saleDateBegin = saleDateBegin.AddDays(-saleDayBegin);
            }
            if (isSaleDayEndToday == "天前")
            {
                saleDateEnd = saleDateEnd.AddDays(-saleDayEnd);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer component container is released only on explicit disposal, before the
            // base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
