/*
 * Builds the in-memory list of transfer bills on the allocation form and runs the move panel that
 * produces them. BeginMove filters the sorting grid down to the focused stock row. It copies the
 * other parties' rows for the same goods, colour and length into the move table and parks each
 * size's MoveStock value in AllMoveStock. BtnMoveOK writes the entered quantities back onto the
 * sorting rows and records each nonzero size through SetBillList, which merges rows that share
 * goods, parties and bill type; BtnMoveCancel discards the edits, and both then call EndMove.
 * BarCannel_ItemClick reverses one size column of the recorded bills, and the isLoadOut field set
 * by BeginMove fixes the direction BtnMoveOK uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace Torvoza.Eip
{
    /// <summary>
    /// 调货管理界面
    /// </summary>
    public partial class SmartAllocationPostForm : FormBillNormal
    {
        /// <summary>
        /// 创建调货单列表数据表
        /// </summary>
        /// <returns>调货单列表数据表</returns>
        private DataTable CreateBillListTable()
        {
            // The fixed text columns come first, followed by the custom goods columns, size
            // columns S1 to S{MaxSizeCount}, the computed Quantity and BillID. SetBillList copies
            // values into this table by matching these column names.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("BillType", typeof(string));
            dt.Columns.Add("BillName", typeof(string));
            dt.Columns.Add("OutItem", typeof(string));
            dt.Columns.Add("OutAbbrev", typeof(string));
            dt.Columns.Add("InItem", typeof(string));
            dt.Columns.Add("InAbbrev", typeof(string));
            dt.Columns.Add("Size_Class", typeof(string));
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));

            //创建自定义栏位列
            if (dtMoveOutPutItem.Select("ParentID = 0 AND FieldID = '$Goods$'").Length > 0)
            {
                // The custom columns are the dtMoveOutPutSel rows whose ParentID is the ID of the
                // first top-level '$Goods$' item. Each FieldName is added only when the sorting
                // table has that column, and it takes the same data type, so values copied from a
                // sorting row fit.
                DataRow[] drField = dtMoveOutPutSel.Select(string.Format("ParentID={0}", dtMoveOutPutItem.Select("ParentID = 0 AND FieldID = '$Goods$'")[0]["ID"]));

                foreach (DataRow dr in drField)
                {
                    string fieldID = dr["FieldName"].ToString();
                    if (this.bdgSorting.DataSource.Columns.Contains(fieldID))
                    {
                        dt.Columns.Add(fieldID, this.bdgSorting.DataSource.Columns[fieldID].DataType);
                    }
                }
            }

            // Adds one integer column per size position, so a MaxSizeCount of 10 gives S1 to S10.
            // Quantity, added after them, is an expression column built from the same count, so
            // the DataTable recomputes it whenever a size cell changes and it cannot be written
            // directly.
            for (int j = 1; j <= CacheManager.MaxSizeCount; j++)
            {
                dt.Columns.Add(string.Format("S{0}", j), typeof(int));
            }

            //数量合计列
            dt.Columns.Add("Quantity", typeof(int), BusinessCommon.GetSizeTotalExpression(CacheManager.MaxSizeCount));
            dt.Columns.Add("BillID", typeof(string));

            return dt;
        }

        /// <summary>
        /// 获取调货单列表数据源
        /// </summary>
        /// <returns>调货单列表数据表</returns>
        private DataTable GetBillListDataSource()
        {
            // The table is created on first use and bound to dgBillList, and later calls return
            // that bound table. Its custom columns are therefore fixed by the output settings in
            // force at that first call.
            DataTable dtSource;
            if (dgBillList.DataSource != null)
            {
                dtSource = dgBillList.DataSource as DataTable;
            }
            else
            {
                dtSource = CreateBillListTable();
                dgBillList.DataSource = dtSource;
            }

            return dtSource;
        }

        /// <summary>
        /// 设置调货单列表
        /// </summary>
        /// <param name="type">单据类型</param>
        /// <param name="billName">单据名称</param>
        /// <param name="outItem">调出方</param>
        /// <param name="outItemAbbrev">调出方简称</param>
        /// <param name="inItem">调入方</param>
        /// <param name="inItemAbbrev">调入方简称</param>
        /// <param name="billID">单据GUID</param>
        /// <param name="qty">数量</param>
        /// <param name="sizeFieldName">尺码列名称</param>
        /// <param name="drTemp">行</param>
        /// <param name="drGoods">单据中的数据行</param>
        private void SetBillList(string type, string billName, string outItem, string outItemAbbrev, string inItem, string inItemAbbrev, string billID, int qty, string sizeFieldName, DataRow drTemp, DataRow drGoods)
        {
            // Targets the grid-bound bill list, creating it if needed.
            DataTable dt = GetBillListDataSource();
            SetBillList(dt, type, billName, outItem, outItemAbbrev, inItem, inItemAbbrev, billID, qty, sizeFieldName, drTemp, drGoods);
        }

        /// <summary>
        /// 设置调货单列表
        /// </summary>
        /// <param name="dt">调货单列表数据表</param>
        /// <param name="type">单据类型</param>
        /// <param name="billName">单据名称</param>
        /// <param name="outItem">调出方</param>
        /// <param name="outItemAbbrev">调出方简称</param>
        /// <param name="inItem">调入方</param>
        /// <param name="inItemAbbrev">调入方简称</param>
        /// <param name="billID">单据GUID</param>
        /// <param name="qty">数量</param>
        /// <param name="sizeFieldName">尺码列名称</param>
        /// <param name="drTemp">行</param>
        /// <param name="drGoods">单据中的数据行</param>
        private void SetBillList(DataTable dt, string type, string billName, string outItem,
            string outItemAbbrev, string inItem, string inItemAbbrev, string billID,
            int qty, string sizeFieldName, DataRow drTemp, DataRow drGoods)
        {
            // A full new row is built even when it is later merged into an existing one; in that
            // case it is never added and only its key values are compared.
            DataRow dr = dt.NewRow();
            //重新设置ID（取现有最大临时单号加一，删除一行明细后也不会重复)
            dr["ID"] = (dt.AsEnumerable().Select(row => ConvertService.ConvertToInt(row["ID"])).DefaultIfEmpty(-1).Max() + 1).ToString().PadLeft(5, '0');
            dr["BillType"] = type;
            dr["BillName"] = billName;
            dr["OutItem"] = outItem;
            dr["OutAbbrev"] = outItemAbbrev;
            dr["InItem"] = inItem;
            dr["InAbbrev"] = inItemAbbrev;
            dr["BillID"] = billID;
            // With no template row, the goods keys come from the focused row of the sorting grid,
            // so a caller passing null must have the intended row focused.
            if (drTemp == null)
            {
                dr["Goods_No"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No");
                dr["Goods_Name"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_Name");
                dr["ColorID"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID");
                dr["Color"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Color");
                dr["Long"] = bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Long");
            }
            else
            {
                dr["Goods_No"] = drTemp["Goods_No"];
                dr["Goods_Name"] = drTemp["Goods_Name"];
                dr["ColorID"] = drTemp["ColorID"];
                dr["Color"] = drTemp["Color"];
                dr["Long"] = drTemp["Long"];
            }

            //复制单据中的单身到聚合行（不覆盖货号、颜色、内长)
            if (drGoods != null)
            {
                // Goods_No, ColorID and Long keep the values set above because they form the merge
                // key. Every other column present in both tables takes the goods row's value,
                // which is the only place Size_Class and the custom columns get filled.
                List<string> lstDotCopyColumns = new List<string>() { "Goods_No", "ColorID", "Long" };
                foreach (DataColumn dc in dt.Columns)
                {
                    if (!lstDotCopyColumns.Contains(dc.ColumnName) &&
                        drGoods.Table.Columns.Contains(dc.ColumnName))
                    {
                        dr[dc.ColumnName] = drGoods[dc.ColumnName];
                    }
                }
            }

            //添加时查询是否存在相同货号、相同调出方和调入方的数据
            DataRow drExist = dt.AsEnumerable().Where
                    (row => //货品编号
                            ConvertService.ConvertToString(row["Goods_No"]).Trim().Equals(ConvertService.ConvertToString(dr["Goods_No"]).Trim(), StringComparison.OrdinalIgnoreCase) &&
                            //颜色编号
                            ConvertService.ConvertToString(row["ColorID"]).Trim().Equals(ConvertService.ConvertToString(dr["ColorID"]).Trim(), StringComparison.OrdinalIgnoreCase) &&
                            //内长
                            ConvertService.ConvertToString(row["Long"]).Trim().Equals(ConvertService.ConvertToString(dr["Long"]).Trim(), StringComparison.OrdinalIgnoreCase) &&
                            //调出方
                            ConvertService.ConvertToString(row["OutItem"]).Trim().Equals(outItem.Trim(), StringComparison.OrdinalIgnoreCase) &&
                            //调入方
                            ConvertService.ConvertToString(row["InItem"]).Trim().Equals(inItem.Trim(), StringComparison.OrdinalIgnoreCase) &&
                            //单据类型
                            ConvertService.ConvertToString(row["BillType"]).Trim().Equals(type.Trim(), StringComparison.OrdinalIgnoreCase)
                    ).FirstOrDefault();
            // A row merges only when goods, colour, length, sender, receiver and bill type all
            // match (trimmed, case-insensitive). For example, adding 3 to S2 of a matching row
            // that holds 5 leaves one row with S2 = 8; any differing key adds a new row with only
            // that size set.
            if (drExist == null)
            {
                dr[sizeFieldName] = qty;
                dt.Rows.Add(dr);
            }
            else
            {
                // Only the given size cell grows, and Quantity follows through its expression.
                // BillID is replaced by the latest caller's value.
                drExist[sizeFieldName] = ConvertService.ConvertToInt(drExist[sizeFieldName]) + qty;
                drExist["BillID"] = billID;
            }
        }

        /// <summary>
        /// 数据源变更时设置视图的列名
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void GvBillList_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(this.gvBillList, "",
                new string[] { "ID",
                    "BillName",
                    "OutItem",
                    "OutAbbrev",
                    "InItem",
                    "InAbbrev",
                    "Goods_No",
                    "Goods_Name",
                    "ColorID",
                    "Color",
                    "Long",
                    "Quantity",
                    "BillID"},
                 new string[] { "临时单号",
                    "单据类型",
                    "调出方编号",
                    "调出方名称",
                    "调入方编号",
                    "调入方名称",
                    "货号",
                    "货品名称",
                    "颜色编号",
                    "颜色名称",
                    "内长",
                    "数量",
                    "单号"});

            // BillType and Size_Class get no caption above and stay hidden; BillType drives
            // merging and undo, and Size_Class drives the size captions.
            this.gvBillList.Columns["BillType"].Visible = false;
            this.gvBillList.Columns["Size_Class"].Visible = false;
        }

        /// <summary>
        /// 焦点变更时设定尺码列的Caption
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void GvBillList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Before a data source is bound the view has no columns, so there is nothing to
            // caption.
            if (gvBillList.Columns.Count == 0)
                return;

            string sizeClass = ConvertService.ConvertToString(gvBillList.GetFocusedRowCellValue("Size_Class")).Trim();
            // A focused row with no size class leaves the current captions and column visibility
            // untouched.
            if (string.IsNullOrEmpty(sizeClass))
            {
                return;
            }

            //设置焦点变更时显示焦点行的尺码组的名称
            string[] arySize = CacheManager.GetGoodsSizeList(sizeClass);

            BusinessCommon.SetGridViewSizeFieldCaption(this.gvBillList, arySize, CacheManager.MaxSizeCount, false, false);
            //计算列表中最大的有效尺码数，按照条件隐藏尺码列
            int sizeCount = 0;
            // Takes the distinct size classes in the list's current view; because one set of
            // columns serves every row, the widest class decides how many size columns stay
            // visible. For example, classes with 5 and 8 sizes give sizeCount 8, so S9 onward are
            // blanked and hidden while S1 to S8 are shown.
            DataTable dt = (this.dgBillList.DataSource as DataTable).DefaultView.ToTable(true, "Size_Class");
            foreach (DataRow row in dt.Rows)
            {
                arySize = CacheManager.GetGoodsSizeList(ConvertService.ConvertToString(row["Size_Class"]));
                if (arySize.Length > sizeCount)
                {
                    sizeCount = arySize.Length;
                }
            }
            // If no class yields any sizes, column visibility is left as it was.
            if(sizeCount>0){
                foreach (GridColumn col in this.gvBillList.Columns.Cast<GridColumn>())
                {
                    string columnName = col.FieldName;
                    if (BusinessCommon.IsSizeColumn(columnName))
                    {
                        // The digits after the leading S give the size position, so S12 gives 12.
                        int sizeNumber = ConvertService.ConvertToInt(columnName.Substring(1));
                        if (sizeNumber > sizeCount)
                        {
                            col.Caption = " ";
                            col.Visible = false;
                        }
                        else
                        {
                            if (!col.Visible)
                            {
                                col.Visible = true;
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 调货并扣调出方库存
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argments</param>
        private void BtnSetIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With isLoadOut true, the move panel rows send and the focused sorting row receives;
            // the label above the panel is set to match.
            label12.Text = "调出方：";
            BeginMove(true);
        }

        private void BtnSetOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With isLoadOut false, the focused sorting row sends and the move panel rows receive.
            label12.Text = "调入方：";
            BeginMove(false);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bdgSorting.Export();
        }

        /// <summary>
        /// 取消调货
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void BtnMoveCancel_Click(object sender, EventArgs e)
        {
            // Discards the uncommitted edits on the focused sorting row, which BeginMove marked as
            // modified, so no quantity from this move is kept.
            this.bdgSorting.advBandedGridView1.CancelUpdateCurrentRow();
            EndMove();
        }

        /// <summary>
        /// 保存调货
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void BtnMoveOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited in the move panel; otherwise the last typed
            // quantity would not yet be in bdgMove.DataSource when the loop reads it.
            this.bdgMove.advBandedGridView1.PostEditor();
            // The focused sorting row, which BeginMove filtered the grid down to, is one party of
            // every bill made here.
            string outItem = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockID").ToString();
            string outItemAbbrev = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockName").ToString();
            int outStockType = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockType"));

            string strGoods_No = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No").ToString().Trim();
            string strColorID = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID").ToString().Trim();
            string strLong = this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Long").ToString().Trim();

            // Maps (focused row StockType, panel row StockType) to a bill type and name. Only the
            // pairs made of 1 and 2 are present, so any other stock type makes the lookup below
            // throw. The two mixed pairs swap between the Sorting and Renotice entries depending
            // on direction.
            var oBillType = new Dictionary<Tuple<int, int>, Tuple<string, string>>{
                {Tuple.Create(1,1),Tuple.Create("ShopApplyOut","店铺调出通知")},
                {Tuple.Create(1,2),Tuple.Create(isLoadOut?"Sorting":"Renotice",isLoadOut?"配货单":"店铺退货通知")},
                {Tuple.Create(2,1),Tuple.Create(isLoadOut?"Renotice":"Sorting",isLoadOut?"店铺退货通知":"配货单")},
                {Tuple.Create(2,2),Tuple.Create("ApplyOut","仓库调出通知")}
            };
            foreach (DataRow drMove in bdgMove.DataSource.Rows)
            {
                //调入方
                string inItem = drMove["StockID"].ToString().Trim();
                string inItemAbbrev = drMove["StockName"].ToString().Trim();
                int inStockType = ConvertService.ConvertToInt(drMove["StockType"]);
                //单据类型
                string billType, billName;
                // Direction decides the panel row's side: with isLoadOut it sends to the focused
                // row, otherwise it receives from it.
                string billOutItem = isLoadOut? inItem: outItem;
                string billOutItemAbbrev = isLoadOut ? inItemAbbrev : outItemAbbrev;
                string billInItem = isLoadOut ? outItem : inItem;
                string billInItemAbbrev = isLoadOut ? outItemAbbrev : inItemAbbrev;

                var currentTuple = oBillType[Tuple.Create(outStockType, inStockType)];
                billType = currentTuple.Item1;
                billName = currentTuple.Item2;

                //此处查询当前条码表中的同一个码值
                DataRow drExist = this.bdgSorting.DataSource.AsEnumerable()
                    .Where(x => ConvertService.ConvertToString(x["Goods_No"]).Trim() == strGoods_No && ConvertService.ConvertToString(x["ColorID"]).Trim() == strColorID &&
                            ConvertService.ConvertToString(x["Long"]).Trim() == strLong &&
                            ConvertService.ConvertToInt(x["StockType"]) == inStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == inItem)
                    .FirstOrDefault();
                //调货
                string szMoveSizeColumn = "MoveStock$S";
                // drExist, found above by the panel row's stock type and ID, is that party's own
                // row in the sorting table. The panel row is only a copy made in BeginMove, so the
                // party's new total has to be written to drExist.
                for (int j = 1; j <= CacheManager.MaxSizeCount; j++)
                {
                    //Move
                    string sizeColumn = szMoveSizeColumn + j;
                    //Move调货面板值
                    int oldMove = ConvertService.ConvertToInt(drMove[sizeColumn]);
                    //AllMove调货面板值
                    int oldAllMove = ConvertService.ConvertToInt(drMove["AllMoveStock$S" + j]);
                    
                    //获取主界面焦点行调货值
                    int moveValue = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue(sizeColumn));
                    // The focused row accumulates the moved amount, adding it when receiving and
                    // subtracting it when sending. For example, a MoveStock$S3 of 2 with 5 entered
                    // in the panel becomes 7 with isLoadOut, or -3 otherwise.
                    this.bdgSorting.advBandedGridView1.SetFocusedRowCellValue(sizeColumn, (isLoadOut) ? moveValue + oldMove : moveValue - oldMove);

                    //调入方的库存右移,右边的值不能为空，否则会导致值变为NULL（所以此处加入调入方不为空的判断）
                    if (drExist != null)
                    {
                        // AllMoveStock holds the party's MoveStock from before BeginMove cleared
                        // it, so the total becomes that earlier value minus (sending) or plus
                        // (receiving) the new amount; 4 earlier and 5 sent gives -1. Afterwards
                        // only nonzero sizes are recorded, with the focused row supplying the keys
                        // and values and BillID left empty.
                        drExist[szMoveSizeColumn + j] = ((isLoadOut) ? oldAllMove - oldMove : oldAllMove + oldMove);
                    }

                    //下面调人/调出单时修改汇总行，无需修改中间单据，中间单据修改会导致数据污染（影响可反扣数量）
                    if (oldMove != 0)
                    {
                        //此处保存调货单
                        SetBillList(billType, billName, billOutItem, billOutItemAbbrev, billInItem, billInItemAbbrev, "", oldMove, "S" + j, null, this.bdgSorting.advBandedGridView1.GetFocusedDataRow());
                    }
                }
            }

            //保存更改
            this.bdgSorting.advBandedGridView1.UpdateCurrentRow();
            // The edits were committed just above with UpdateCurrentRow; EndMove then clears the
            // filter and re-focuses the row.
            this.bdgSorting.advBandedGridView1.PostEditor();
            EndMove();
        }

        private void BarCannel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undoes one size of the recorded bills for the focused goods. The focused cell must
            // be a MoveStock$S<n> column, and every bill-list row with the same goods, colour and
            // length and a nonzero S<n> is reversed.
            int rowFocusedHandel = bdgSorting.advBandedGridView1.FocusedRowHandle;
            GridColumn focusedColumn = bdgSorting.advBandedGridView1.FocusedColumn;
            if (rowFocusedHandel < 0)
            {
                return;
            }
            string focusedField = focusedColumn.FieldName;
            //校验当前焦点是否在MoveStock上
            if (focusedField.Split('$')[0] != "MoveStock" || !BusinessCommon.IsSizeColumn(focusedField.Split('$')[1]))
            {
                // The first test short-circuits, so a field name without '$' never reaches the
                // index-1 split.
                BusinessCommon.ShowMessage("请选择调货数量尺码列进行撤销", "");
                return;
            }

            //校验dgBillList中有没有数据
            DataTable dt = this.dgBillList.DataSource as DataTable;
            // Nothing has been recorded until the bill list is first bound.
            if (dt == null)
            {
                return;
            }
            // For example, 'MoveStock$S4' gives 'S4', the matching bill-list column.
            string sizeColumn = focusedField.Split('$')[1];
            DataRow dr = bdgSorting.advBandedGridView1.GetDataRow(rowFocusedHandel);

            DataRow[] drGoodsInList = dt.AsEnumerable().Where(x => ConvertService.ConvertToString(x["Goods_No"]).Trim().Equals(dr["Goods_No"].ToString().Trim(), StringComparison.OrdinalIgnoreCase) &&
                ConvertService.ConvertToString(x["ColorID"]).Trim().Equals(dr["ColorID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase) &&
                ConvertService.ConvertToString(x["Long"]).Trim().Equals(dr["Long"].ToString().Trim(), StringComparison.OrdinalIgnoreCase) &&
                ConvertService.ConvertToInt(x[sizeColumn]) != 0).ToArray();
            if (drGoodsInList.Length == 0)
            {
                BusinessCommon.ShowMessage("没有可撤销的数据", "");
                return;
            }

            //复制drGoodsInList
            DataTable drGoodsInListCopy = dt.Clone();
            // The copy keeps each matched row's values at the same index as drGoodsInList. The
            // loop below reads the parties and bill type from the copy while it changes or removes
            // the original rows.
            for (int k = 0; k < drGoodsInList.Length; k++)
            {
                drGoodsInListCopy.Rows.Add(drGoodsInList[k].ItemArray);
            }

            //获取当前货品各方的数据
            List<DataRow> moveList = this.bdgSorting.DataSource.AsEnumerable()
                .Where(x => ConvertService.ConvertToString(x["Goods_No"]).Trim().Equals(dr["Goods_No"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                    && ConvertService.ConvertToString(x["ColorID"]).Trim().Equals(dr["ColorID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase) &&
                            ConvertService.ConvertToString(x["Long"]).Trim().Equals(dr["Long"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                ).ToList();
            // Reverses the mapping used when bills are made: each bill type gives (sender
            // StockType, receiver StockType), used to find both parties among this goods' sorting
            // rows.
            Dictionary<string, Tuple<int, int>> types = new Dictionary<string, Tuple<int, int>>() {
                {"Renotice",Tuple.Create(1,2)},
                {"ApplyOut",Tuple.Create(2,2)},
                {"ShopApplyOut",Tuple.Create(1,1)},
                {"Sorting",Tuple.Create(2,1)}
            };
            // Runs from the last matched row to the first.
            for (int i = drGoodsInListCopy.Rows.Count - 1; i >= 0; i--)
            {
                string outItem = ConvertService.ConvertToString(drGoodsInListCopy.Rows[i]["OutItem"]).Trim();
                string inItem = ConvertService.ConvertToString(drGoodsInListCopy.Rows[i]["InItem"]).Trim();
                // DataTable column lookups ignore case when the name is unambiguous, so billType
                // reads the BillType column.
                string billType = ConvertService.ConvertToString(drGoodsInListCopy.Rows[i]["billType"]).Trim();

                int sizeValue = ConvertService.ConvertToInt(drGoodsInList[i][sizeColumn]);

                DataRow outRow = null;
                DataRow inRow = null;
                // A bill type outside the map leaves both parties unfound, so only the bill row is
                // changed.
                if (types.ContainsKey(billType))
                {
                    var range = types[billType];
                    //读取出方,入方对应的数据
                    int outStockType = range.Item1;
                    int inStockType = range.Item2;
                    outRow = moveList.AsEnumerable().Where(x => ConvertService.ConvertToInt(x["StockType"]) == outStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == outItem).FirstOrDefault();
                    inRow = moveList.AsEnumerable().Where(x => ConvertService.ConvertToInt(x["StockType"]) == inStockType && ConvertService.ConvertToString(x["StockID"]).Trim() == inItem).FirstOrDefault();
                }

                //处理调出与调入的界面变量
                if (outRow != null)
                {
                    // Clearing the party's MoveStock cell removes the whole moved quantity of that
                    // size for the party, not just this bill's share.
                    outRow[string.Format("MoveStock${0}", sizeColumn)] = DBNull.Value;
                }
                if (inRow != null)
                {
                    inRow[string.Format("MoveStock${0}", sizeColumn)] = DBNull.Value;
                }

                //修改drGoodsInList的值
                drGoodsInList[i][sizeColumn] = DBNull.Value;

                //判断所有尺码是否为空
                bool bl = true;
                // The row is kept while any size is above zero; zero, negative and null cells all
                // count as empty. For example, S1 null and S2 = 3 keep the row, while all sizes
                // null removes it.
                for (int j = 1; j <= CacheManager.MaxSizeCount; j++)
                {
                    bl = bl && !(ConvertService.ConvertToInt(drGoodsInList[i][string.Format("S{0}", j)]) > 0);
                }
                if (bl)
                {
                    dt.Rows.Remove(drGoodsInList[i]);
                }
            }
        }

        /// <summary>
        /// 开始调货
        /// </summary>
        private void BeginMove(bool isOut)
        {
            // BtnMoveOK reads isLoadOut later. The toolbar buttons stay disabled until EndMove, so
            // a second move or an undo cannot start while the panel is open.
            isLoadOut = isOut;
            //修改界面状态
            btnSetOut.Enabled = false;
            btnSetIn.Enabled = false;
            btnExport.Enabled = false;
            barCannel.Enabled = false;

            // Marking the focused row as modified lets BtnMoveCancel cancel it, or BtnMoveOK
            // commit it, as one row edit.
            this.bdgSorting.advBandedGridView1.SetFocusedRowModified();

            //隐藏照片界面
            oldDockPictureVisibility = this.dockPicture.Visibility;
            // The previous visibility, saved just above, lets EndMove put the picture panel back
            // as it was.
            this.dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            DataTable dtMove = this.bdgMove.DataSource;

            // Rows from any earlier move are cleared first.
            dtMove.Clear();

            //获取明细当前焦点行信息
            string strGoods_No = ConvertService.ConvertToString(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Goods_No")).Trim();
            string strColorID = ConvertService.ConvertToString(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("ColorID")).Trim();
            string strLong = ConvertService.ConvertToString(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("Long")).Trim();
            int stockType = ConvertService.ConvertToInt(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockType"));
            string strStockID = ConvertService.ConvertToString(this.bdgSorting.advBandedGridView1.GetFocusedRowCellValue("StockID")).Trim();

            //查询过滤其他出方
            var rows = this.bdgSorting.DataSource.AsEnumerable().Where
                (x => ConvertService.ConvertToString(x["Goods_No"]).Trim() == strGoods_No &&
                ConvertService.ConvertToString(x["ColorID"]).Trim() == strColorID &&
                ConvertService.ConvertToString(x["Long"]).Trim() == strLong &&
                (ConvertService.ConvertToInt(x["StockType"]) != stockType || ConvertService.ConvertToString(x["StockID"]).Trim() != strStockID));
            // The candidates are other parties holding the same goods, colour and length, meaning
            // any row that differs in StockType or StockID from the focused one. When the panel
            // rows send, only parties with nonzero usable stock in some size are offered.
            if (isLoadOut)
            {
                List<string> lstSizeColumn = new List<string>();
                for (int j = 1; j <= CacheManager.MaxSizeCount; j++)
                {
                    lstSizeColumn.Add(string.Format("UsableStock$S{0}", j));
                }
                rows = rows.Where(x => lstSizeColumn.Any(column => ConvertService.ConvertToInt(x[column]) != 0));
            }
            // Rows are copied by ItemArray, so the move table needs the sorting table's column
            // layout, and edits in the move table do not reach the sorting rows on their own.
            rows.ToList().ForEach(x => dtMove.Rows.Add(x.ItemArray));

            //清空数据
            for (int j = 1; j <= CacheManager.MaxSizeCount; j++)
            {
                // Each party's current MoveStock is parked in AllMoveStock and the editable cell
                // starts empty, so MoveStock then holds only the amount typed in this move.
                foreach (DataRow row in dtMove.Rows)
                {
                    string col = "AllMoveStock$S" + j;
                    row[col] = row["MoveStock$S" + j];
                    row["MoveStock$S" + j] = DBNull.Value;
                }

                // Stock after the move is usable stock, minus (sending) or plus (receiving) this
                // move's amount, plus earlier moves. For example, usable 10, earlier 2 and 3
                // entered gives 10 - 3 + 2 = 9 when sending, or 15 when receiving.
                dtMove.Columns["MoveAfterStock$S" + j].Expression = string.Format("ISNULL(UsableStock$S{0}, 0) {1} ISNULL(MoveStock$S{2}, 0) + ISNULL(AllMoveStock$S{3}, 0)", j, (isLoadOut) ? "-" : "+", j, j);
                //重新设置调货后库存表达式
                if (dtMove.Columns.Contains("MoveAfterActualStock$S" + j))
                {
                    // Applies the same rule to total stock plus undelivered stock, when the table
                    // has that column.
                    dtMove.Columns["MoveAfterActualStock$S" + j].Expression = string.Format("ISNULL(AllStock$S{0}, 0) + ISNULL(NotDelivery$S{1}, 0) {2} ISNULL(MoveStock$S{3}, 0) + ISNULL(AllMoveStock$S{4}, 0)", j, j, (isLoadOut) ? "-" : "+", j, j);
                }

                //调货的列替换编辑栏位
                this.bdgMove.advBandedGridView1.Columns["MoveStock$S" + j].ColumnEdit = this.riteMoveQty;
                this.bdgMove.advBandedGridView1.Columns["MoveStock$S" + j].MinWidth = 50;
            }

            //这两句设定焦点和可见需要在文本重置后再设置，否则会导致编辑样式不生效
            //只能放到这里
            DataView currentView = (DataView)this.bdgSorting.advBandedGridView1.DataSource;
            // Single quotes are doubled so the values stay valid inside the RowFilter string. The
            // filter leaves only the focused row visible while the panel is open, and EndMove
            // relies on that.
            currentView.RowFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND StockID = '{3}' AND StockType = {4}",
                strGoods_No.Replace("'", "''"), strColorID.Replace("'", "''"), strLong.Replace("'", "''"), strStockID.Replace("'", "''"), stockType);
            // Shows the move panel beside the sorting grid; EndMove returns to showing Panel2
            // only.
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            this.bdgSorting.advBandedGridView1.MakeRowVisible(this.bdgSorting.advBandedGridView1.FocusedRowHandle, true);

            SetGridViewCaption(this.bdgMove);                               //设置调货面板文本标题
            SetGridViewSizeColumnBackColor(this.bdgMove);                   //设置调货尺码列背景色

            // Edit status is applied here once and again on every focus change in the move grid.
            SetColumnEidtStatus(this.bdgMove);
            FixGridViewColumns(this.bdgMove.advBandedGridView1);
        }

        /// <summary>
        /// 结束调货
        /// </summary>
        private void EndMove()
        {
            // Shared by the OK and cancel paths, so it runs after the row edit has either been
            // committed or discarded.
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            //显示照片界面，恢复原状态
            this.dockPicture.Visibility = oldDockPictureVisibility;

            if (this.bdgSorting.advBandedGridView1.RowCount > 0)
            {
                // Because the view is still filtered, its first row is the row that was being
                // moved. AcceptChanges marks that row's edits as unchanged before the filter is
                // cleared.
                var dr = (this.bdgSorting.advBandedGridView1.DataSource as DataView)[0].Row;
                dr.AcceptChanges();
                var dv = this.bdgSorting.advBandedGridView1.DataSource as DataView;
                dv.RowFilter = string.Empty; //此处清空视图的筛选条件
                // The row's position in the view's data source is turned into a grid row handle.
                var rowIndex = this.bdgSorting.advBandedGridView1.GetRowHandle(dv.Cast<DataRowView>().ToList().FindIndex(x => x.Row == dr));
                // Re-focusing by row reference keeps the moved row selected even though clearing
                // the filter changes its position in the view.
                if (rowIndex >= 0)
                {
                    //设置选中筛选前的第一行
                    this.bdgSorting.advBandedGridView1.MakeRowVisible(rowIndex, true);
                    this.bdgSorting.advBandedGridView1.FocusedRowHandle = rowIndex;
                    this.bdgSorting.advBandedGridView1.SelectRow(rowIndex);
                }
            }

            //修改界面状态
            btnSetOut.Enabled = true;
            btnSetIn.Enabled = true;
            btnExport.Enabled = true;
            barCannel.Enabled = true;
        }

        /// <summary>
        /// 调入方焦点行变更时，设定列编辑框的状态
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void BgvMove_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Re-applies the move grid's edit status, as BeginMove does once, whenever the focused
            // move row changes.
            SetColumnEidtStatus(this.bdgMove);
        }
    }
}
