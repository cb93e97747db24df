/*
 * Handles grid events and right-click actions of the retail order processing form: acting on
 * orders ticked in the main order grid, and editing the goods lines of the focused order.
 * Order-level actions read the rows whose Selected flag is 1 from _DsMain's KS2_RetailOrder table.
 * They copy the needed IDs into a fresh table and hand it to KS2_RetailOrder or
 * KS2_RetailOrderProcess. Goods-line edits flow from key and cell events through InitGoods and
 * InitGridComeBoxEdit, which fill names and the color, size and long dropdowns, into GetChange,
 * which compares the focused order's lines with the DtOld baseline by barcode and saves lines plus
 * change log together. Most handlers call CloseEditor and UpdateCurrentRow first, so a cell still
 * being edited reaches the DataTable before it is read. Mouse-down on the main grid also stores
 * CurrentRowHandle, which the mouse-up checkbox toggle relies on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PluginManager;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.OrdersProcess.Class;
using Torvoza.Kingshop.Safe;
using DevExpress.XtraBars;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 零售订单处理
    /// </summary>
    public partial class frmOrdersProcess : Controls.Form, IPlugin
    {
        /// <summary>
        /// Deletes the ticked merged orders one at a time. Every ticked order must have
        /// OperatorStatusID 0 and OrderStatusID 1, 2 or 3; the first one that fails this check
        /// shows a message and returns before any delete is sent, so a mixed selection deletes
        /// nothing. With nothing ticked the delete loop is skipped, code stays false and the empty
        /// msg text is shown.
        /// </summary>
        private void btnDeleteMerger_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
             DataRow[] row = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
             // Clone copies only the schema, so dt starts empty and collects just the ID and
             // remark of each order that passed the status check.
             DataTable dt = _DsMain.Tables["KS2_RetailOrder"].Clone();
             if (row.Length > 0)
             {
                 foreach (var item in row)
                 {
                     if (item["OperatorStatusID"].ToString() == "0" && (item["OrderStatusID"].ToString() == "1" || item["OrderStatusID"].ToString() == "2" || item["OrderStatusID"].ToString() == "3"))
                     {
                         DataRow dr = dt.NewRow();
                         dr["RetailOrderID"] = item["RetailOrderID"];
                         dr["OperatorRemark"] = item["OperatorRemark"];
                         dt.Rows.Add(dr);
                     }
                     else
                     {
                         BusinessCommon.ShowMessage("仅已付款未处理状态订单可以进行删除操作", "");
                         return; 
                     }
                 }
             }
             bool code = false;
             bool failed = false;
             string msg = string.Empty;
             foreach (DataRow dr in dt.Rows)
             {
                 Result re = KS2_RetailOrder.DeleteMergeOrderByID(dr["RetailOrderID"].ToString(), GlobalObject.UserID);
                 // The service result counts as success only when Code is greater than zero; zero
                 // or a negative code is a failure.
                 bool flg = re.Code > 0 ? true : false;
                 // Messages from all orders are appended one after another with no separator, in
                 // the order the orders were processed.
                 msg += re.Message;
                 // Once any delete succeeds, code stays true for the rest of the loop; failed
                 // records any order whose own delete failed, and only orders deleted successfully
                 // are logged. msg still gathers every returned message.
                 code = code ? code : flg;
                 failed = failed || !flg;
                 if (flg)
                 {
                     BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除合并订单", dr["RetailOrderID"].ToString().Trim(), "");
                 }
             }

             // The messages are shown when any delete failed or none succeeded; the success text
             // is shown only when all succeeded, and any success refreshes the list.
             if (!code || failed)
             {
                 BusinessCommon.ShowMessage(msg, "");
             }
             else
             {
                 BusinessCommon.ShowMessage("删除成功", "");
             }
             if (code)
             {
                 btnQuery_ItemClick(null, null);
             }
        }

        /// <summary>
        /// Commits the current cell, then handles two keys. Enter on an empty Goods_No cell opens
        /// the goods picker. Ctrl+C copies through btnCopyStr1_ItemClick with this grid recorded as
        /// lastGridView.
        /// </summary>
        private void gridView_GoodsInfo_KeyDown(object sender, KeyEventArgs e)
        {
            gridView_GoodsInfo.CloseEditor();
            gridView_GoodsInfo.UpdateCurrentRow();
            if (e.KeyCode == Keys.Return)
            {
                // Marking Enter as handled stops the grid from applying its own Enter processing
                // after this handler.
                e.Handled = true;
                if (gridView_GoodsInfo.FocusedColumn.FieldName == "Goods_No")
                {
                    gridView_GoodsInfo.CloseEditor();
                    // The picker opens only when Goods_No is blank; a filled Goods_No is left to
                    // the CellValueChanged path instead.
                    if (ConvertService.ConvertToString(gridView_GoodsInfo.GetFocusedRowCellValue("Goods_No")) == "")
                    {
                        EnterToGetGoodsIDNew();
                    }
                }
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                var gv = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                // lastGridView is set before the copy handler runs, so the copy uses the goods
                // grid rather than whichever grid was recorded last.
                this.lastGridView = gv;
                btnCopyStr1_ItemClick(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        /// <param name="goodsNo"></param>
        private void InitGridComeBoxEdit(string goodsNo, DataRow focusRow = null)
        {
            // Fills cmbSize, cmbColor and cmbLong with the variants of goodsNo and attaches them
            // to the goods grid. When a row is passed it also tries to pick that row's variant
            // automatically. Each call clears and rebuilds all three lists, so the dropdowns
            // always reflect the last goods number passed in.
            string[] cmbSizeList = Goods.GetGoodsSizeList(goodsNo);
            DataTable dtbColor = Torvoza.Eip.BusinessCommon.GoodsGetColorList(goodsNo);
            string[] cmbLongList = BusinessCommon.GoodsGetLongList(goodsNo);
            cmbSize.Items.Clear();
            // A null size list leaves cmbSize empty rather than stopping the method.
            if (cmbSizeList != null)
            {
                for (int i = 0; i < cmbSizeList.Length; i++)
                {
                    cmbSize.Items.Add(cmbSizeList[i]);
                }
            }
            cmbColor.Items.Clear();
            foreach (DataRow dr in dtbColor.Rows)
            {
                // Color items are stored as "id|name", for example ColorId 12 and Color Black give
                // "12|Black"; CellValueChanged later splits on '|' and keeps only the id part.
                cmbColor.Items.Add(Convert.ToString(dr["ColorId"]).Trim() + "|" + Convert.ToString(dr["Color"]).Trim());

            }
            cmbLong.Items.Clear();
            for (int i = 0; i < cmbLongList.Length; i++)
            {
                cmbLong.Items.Add(cmbLongList[i]);
            }
            // The editors are attached only when the grid has a ColorID column; without it the
            // lists are filled but the row is not touched.
            if (gridView_GoodsInfo.Columns["ColorID"] != null)
            {
                gridView_GoodsInfo.Columns["ColorID"].ColumnEdit = cmbColor;
                gridView_GoodsInfo.Columns["Size"].ColumnEdit = cmbSize;
                gridView_GoodsInfo.Columns["Long"].ColumnEdit = cmbLong;

                // The barcode lookup takes a one-row table holding just goodsNo. Exactly one
                // barcode row means the goods has a single variant, so its ColorID, Size, Long and
                // BarCode are copied into the row. Zero or several rows blank all five fields so
                // the user has to pick.
                if (focusRow != null)
                {
                    DataSet dsBarData = new DataSet();
                    DataTable dtGoods = new DataTable();
                    dsBarData.Tables.Add(dtGoods);
                    dtGoods.Columns.Add("Goods_no", typeof(string));
                    dtGoods.Rows.Add(new object[] { goodsNo });
                    DataTable dtData = BarCode.GetBarCodeData(dsBarData).Tables[0];
                    if (dtData.Rows.Count == 1)
                    {
                        focusRow["ColorID"] = dtData.Rows[0]["ColorID"];
                        focusRow["Size"] = dtData.Rows[0]["Size"];
                        focusRow["Long"] = dtData.Rows[0]["Long"];
                        focusRow["BarCode"] = dtData.Rows[0]["BarCode"];
                        // The color name is looked up by ColorID in the list already loaded above;
                        // StringEscaping is applied because the id is placed inside a quoted
                        // filter expression. If no match is found, Color keeps its previous value.
                        DataRow[] arrColor = dtbColor.Select("ColorID='" + StringEscaping(dtData.Rows[0]["ColorID"].ToString()) + "'");
                        if (arrColor.Length > 0)
                        {
                            focusRow["Color"] = arrColor[0]["Color"];
                        }
                    }
                    else
                    {
                        focusRow["ColorID"] = "";
                        focusRow["Size"] = "";
                        focusRow["Long"] = "";
                        focusRow["BarCode"] = "";
                        focusRow["Color"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a goods item in a dialog and puts it into the focused goods line.
        /// Cancelling the dialog returns before the row is touched.
        /// </summary>
        private void EnterToGetGoodsIDNew()
        {
            string goodsNo = "";
            using (FormFilterTableGoods frmFilterTable = new FormFilterTableGoods())
            {
                frmFilterTable.FormID = "AcceptGoods";
                frmFilterTable.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
                frmFilterTable.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");
                if (frmFilterTable.ShowDialog() != DialogResult.OK) return;
                // The picked row's GoodsID column supplies the goods number; the dialog is
                // disposed when the using block ends, after this value has been read.
                goodsNo = ConvertService.ConvertToString(frmFilterTable.DataRowReturn["GoodsID"]);
            }
            DataRow FouseRow = this.gridView_GoodsInfo.GetDataRow(this.gridView_GoodsInfo.FocusedRowHandle);
            FouseRow["Goods_No"] = goodsNo;            
            // InitGridComeBoxEdit is called without a row here, so no variant is auto-filled; the
            // lines below then blank the variant fields so values left over from the previous
            // goods do not stay on the line.
            InitGoods(goodsNo, FouseRow);
            InitGridComeBoxEdit(goodsNo); 
            FouseRow["BarCode"] = "";
            FouseRow["ColorId"] = "";
            FouseRow["Color"] = "";
            FouseRow["Long"] = "";
            FouseRow["Size"] = "";
        }

        /// <summary>
        /// 获取货品相关信息
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="FocusRow"></param>
        private void InitGoods(string goodsNo, DataRow FocusRow)
        {
            // Reads Goods_Name for goodsNo. An unknown goods number returns no rows and leaves the
            // line unchanged. A line whose WebGoodsName is already filled keeps both its names, so
            // only blank lines receive the system name.
            DataTable dt = Goods.Select(goodsNo, null, "Goods.UnitPrice,Goods.Goods_Name");
            if (dt.Rows.Count > 0)
            {

                //当商品姓名为空时，将商品系统名称赋值给商品姓名
                if (FocusRow["WebGoodsName"].ToString() == "")
                {
                    FocusRow["Goods_Name"] = dt.Rows[0]["Goods_Name"];
                    FocusRow["WebGoodsName"] = dt.Rows[0]["Goods_Name"];
                }
            }
        }

        /// <summary>
        /// 明细行移动时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_GoodsInfo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
                // Keeps the dropdown lists in step with the focused goods line. The lists are
                // rebuilt only on the Page_GoodsInfo tab; an empty Goods_No clears all three
                // lists. Warehouse stock is refreshed on every focus change, whatever the tab.
                DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                this.lastGridView = gv;
                //分解商品信息对应的Gridview的ColorId，Size，Long，BarCode下拉列表不做动态加载
                if (gridView_GoodsInfo.FocusedRowHandle > -1 && tabControl_GoodsInfo.SelectedTabPage.Name == "Page_GoodsInfo")
                {
                    DataRow dr = gridView_GoodsInfo.GetDataRow(gridView_GoodsInfo.FocusedRowHandle);
                    string dataGoodsNo = System.Convert.ToString(dr["Goods_No"]).Trim();
                    if (dataGoodsNo != "")
                    {
                        // No row is passed, so moving focus reloads the lists without overwriting
                        // the line's current variant values.
                        InitGridComeBoxEdit(dataGoodsNo);
                    }
                    else
                    {
                        cmbColor.Items.Clear();
                        cmbLong.Items.Clear();
                        cmbSize.Items.Clear();
                    }
                }
                ShowWarehouseStock(true);
        }

        /// <summary>
        /// 货品信息变更与删除物品时，保存数据
        /// </summary>
        private void GetChange()
        {
            // Saves the focused order's goods lines together with a log of added and removed
            // barcodes. Lines are copied into a schema clone of KS2_RetailOrderGoods. Any line
            // with an empty BarCode shows a message and returns before anything is sent. The log
            // compares barcodes against DtOld, the copy taken at the last successful save.
            DataTable dt = _DsMain.Tables["KS2_RetailOrderGoods"].Clone();
            DataSet ds = new DataSet();
            if (gridView_All.FocusedRowHandle > -1)
            {
                DataRow dataRow = gridView_All.GetDataRow(gridView_All.FocusedRowHandle);
                // The order ID is put straight into the filter string, so only lines of the
                // focused order are collected.
                DataRow[] RetailOrderGoodsRow = this._DsMain.Tables["KS2_RetailOrderGoods"].Select("RetailOrderID = '" + dataRow["RetailOrderID"].ToString() + "'");  //订单详情信息
                foreach (DataRow dr in RetailOrderGoodsRow)
                {
                    DataRow drnew =dt.NewRow();
                    drnew["AutoID"] = dr["AutoID"];
                    drnew["RetailOrderID"] = dr["RetailOrderID"];
                    drnew["BarCode"] = dr["BarCode"];
                    drnew["Goods_No"] = dr["Goods_No"];
                    drnew["ColorID"] = dr["ColorID"];
                    drnew["Long"] = dr["Long"];
                    drnew["Size"] = dr["Size"];
                    drnew["Quantity"] = dr["Quantity"];
                    drnew["WebGoodsName"] = dr["WebGoodsName"];
                    if (dr["BarCode"].ToString() == "")
                    {
                        BusinessCommon.ShowMessage("货品信息填写不全，无法保存！", "");
                        return;
                    }
                    dt.Rows.Add(drnew);
                }
                // The log table is added to ds before the goods table, so Tables[0] is the log and
                // Tables[1] is the goods; the save condition and the DtOld reset below rely on
                // this order.
                ds.Tables.Add(_DsMain.Tables["KS2_RetailOrderQuantityLog"].Clone());
                foreach (DataRow dr in DtOld.Rows)
                { 
                    // Barcodes present in DtOld but missing now become deletion log rows. For
                    // example, DtOld holding A and B and dt holding B and C logs A as deleted here
                    // and C as added in the next loop, while B gets no log row.
                    DataRow[] drarr = dt.Select("BarCode='" + StringEscaping(dr["BarCode"].ToString()) + "'");
                    if (drarr.Length == 0)
                    {
                        DataRow drlog = ds.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                        drlog["AutoID"] = Guid.NewGuid().ToString();
                        drlog["RetailOrderID"] = dataRow["RetailOrderID"].ToString();
                        drlog["Goods_No"] = dr["Goods_No"];
                        drlog["WebGoodsName"] = dr["WebGoodsName"];
                        drlog["ColorID"] = dr["ColorID"];
                        drlog["Long"] = dr["Long"];
                        drlog["Size"] = dr["Size"];
                        drlog["Barcode"] = dr["Barcode"];
                        drlog["Quantity"] = dr["Quantity"];
                        drlog["Remark"] ="删除商品，条形码为：" + dr["Barcode"].ToString();
                        drlog["Operator"] = GlobalObject.UserID;
                        drlog["ModifyTime"] = System.DBNull.Value;
                        ds.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(drlog);
                    }
                }
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // Matching is by barcode only, so a line whose barcode is unchanged produces
                    // no log row even if its Quantity or name changed.
                    DataRow[] drarr = DtOld.Select("BarCode='" + StringEscaping(dr["BarCode"].ToString()) + "'");
                    if (drarr.Length == 0)
                    {
                        DataRow drlog = ds.Tables["KS2_RetailOrderQuantityLog"].NewRow();
                        drlog["AutoID"] = Guid.NewGuid().ToString();
                        drlog["RetailOrderID"] = dataRow["RetailOrderID"].ToString();
                        drlog["Goods_No"] = dr["Goods_No"];
                        drlog["WebGoodsName"] = dr["WebGoodsName"];
                        drlog["ColorID"] = dr["ColorID"];
                        drlog["Long"] = dr["Long"];
                        drlog["Size"] = dr["Size"];
                        drlog["Barcode"] = dr["Barcode"];
                        drlog["Quantity"] = dr["Quantity"];
                        drlog["Remark"] = "新增商品，条形码为：" + dr["Barcode"].ToString();
                        drlog["Operator"] = GlobalObject.UserID;
                        drlog["ModifyTime"] = System.DBNull.Value;
                        ds.Tables["KS2_RetailOrderQuantityLog"].Rows.Add(drlog);
                    }
                }
                ds.Tables.Add(dt);
                // The save runs only when at least one barcode was added or removed and at least
                // one line remains. A quantity-only change, or an order with every line removed,
                // sends nothing and shows no message.
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[1].Rows.Count > 0)
                {
                    try
                    {
                        KS2_RetailOrder.UpdateGoodsInfo(ds, dataRow["RetailOrderID"].ToString(), GlobalObject.UserID);
                        // After a successful save DtOld becomes a copy of the saved lines. It is
                        // the baseline for the next comparison and for restoring lines when the
                        // user declines the save prompt.
                        DtOld.Clear();
                        DtOld = ds.Tables[1].Copy();
                        ds.Clear();
                        BusinessCommon.ShowMessage("保存成功！", "");
                    }
                    catch (Exception ex)
                    {
                        // On failure the service message is shown and DtOld is kept, so the next
                        // attempt compares against the same baseline.
                        BusinessCommon.ShowMessage(ex.Message, "");
                    }
                    // ModifyUpdate runs after the try block, so it is called both when the save
                    // succeeds and when it throws.
                    ModifyUpdate(true, dataRow);
                }
            }
        }

        /// <summary>
        /// Reacts to an edited goods cell; header and new-item rows with negative handles are
        /// ignored. The row read is the focused row, which is normally the one just edited.
        /// </summary>
        private void gridView_GoodsInfo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;

            gridView_GoodsInfo.CloseEditor();
            gridView_GoodsInfo.UpdateCurrentRow();
            DataRow FouseRow = this.gridView_GoodsInfo.GetDataRow(this.gridView_GoodsInfo.FocusedRowHandle);
            string goodsNo = Convert.ToString(FouseRow["Goods_No"]);
            // A value such as "12|Black" picked from cmbColor is cut back to "12"; a value without
            // '|' splits into one element and is kept as it is, trimmed. This runs for every
            // edited column, not only color.
            string[] colorIdSplit = System.Convert.ToString(FouseRow["ColorId"]).Split('|');
            FouseRow["ColorId"] = colorIdSplit[0].ToString().Trim();
            //业务逻辑
            if (e.Column.FieldName == "Quantity" || e.Column.FieldName == "DiscountPrice")
            {
                // Quantity and DiscountPrice edits only refill a blank name; no save is attempted
                // for them.
                InitGoods(goodsNo, FouseRow);
            }
            else if (e.Column.FieldName == "Goods_No")   //货号改变时
            {
                //判断货品编号的有效性
                if (KS2_Commons.ExistTableColumnValue("Goods", "Goods_No", goodsNo))
                {
                    InitGoods(goodsNo, FouseRow);
                    InitGridComeBoxEdit(goodsNo, FouseRow);
                    //判断商品货号，行，型，颜色是否完整，完整则保存
                    if (FouseRow["BarCode"].ToString() != "" && FouseRow["Goods_No"].ToString() != "" && FouseRow["ColorID"].ToString() != "" && FouseRow["Long"].ToString() != "" && FouseRow["Size"].ToString() != "")   //所需信息完整，则保存
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("货品信息已被修改，是否保存？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            GetChange();
                        else  //否之则不保存
                        {
                            // Declining restores the variant fields from the DtOld baseline by
                            // AutoID. A line not yet in DtOld has no baseline and is left as is.
                            DataRow[] row = DtOld.Select("AutoID = '" + FouseRow["AutoID"].ToString() + "'");
                            if (row.Length > 0)
                                Torvoza.DataTableEx.Row.CopyTo(row[0], FouseRow, new string[] { "BarCode", "Goods_No", "ColorID", "Long", "Size", "Color" });
                        }
                    }
                }
                else
                {
                    BusinessCommon.ShowMessage("货号不存在!", "");
                }
            }
        }
        /// <summary>
        /// 订单列表勾选的控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridControl_All_MouseUp(object sender, MouseEventArgs e)
        {
            // Toggles the Selected checkbox on mouse-up. The toggle needs both the focused row and
            // CurrentRowHandle, stored from the hit test at mouse-down, to be data rows. A press
            // that starts outside a row therefore toggles nothing.
            Controls.DevGridView devGridView = ((DevExpress.XtraGrid.GridControl)sender).FocusedView as Controls.DevGridView;
            int currentRowHandle = devGridView.FocusedRowHandle;

            if (currentRowHandle > -1 && CurrentRowHandle > -1)
            {
                DataRow dr = devGridView.GetDataRow(currentRowHandle);
                if (devGridView.FocusedColumn.FieldName == "Selected")
                {
                    if (Convert.ToBoolean(dr["Selected"]))
                    {
                        // The flag is written as the string "True" or "False", and SetRowCellValue
                        // converts it to the column's type.
                        devGridView.SetRowCellValue(currentRowHandle, "Selected", "False");
                    }
                    else
                    {
                        devGridView.SetRowCellValue(currentRowHandle, "Selected", "True");

                    }
                }
            }
            // When several rows are highlighted, for example by a shift-click range, every
            // highlighted row is ticked. This block only ever sets the flag and never clears it.
            if (devGridView.SelectedRowsCount > 1)
            {
                int[] Intary = devGridView.GetSelectedRows();
                for (int i = 0; i < Intary.Length; i++)
                {
                    devGridView.SetRowCellValue(Intary[i], "Selected", "True");
                }
            }
        }

        /// <summary>
        /// Colors goods lines by stock. An empty isLackStock leaves the default appearance, true
        /// uses the color configured under "KSLackGood", and false forces white.
        /// </summary>
        private void gridView_GoodsInfo_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int Handle = e.RowHandle;
            if (Handle < 0) return;
            Color c;
            DataRow Dr = this.gridView_GoodsInfo.GetDataRow(Handle);
            if (Dr == null) return;
            //设置缺货颜色
            if (!string.IsNullOrEmpty(Dr["isLackStock"].ToString()))
            {
                if (Convert.ToBoolean(Dr["isLackStock"]))
                {
                    c = ViewColorSet("KSLackGood");
                    e.Appearance.BackColor = c;
                }
                else e.Appearance.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Ctrl+C on the main order grid is routed to bbtnCopyStr_ItemClick and marked handled, so
        /// the grid's own copy does not run as well.
        /// </summary>
        private void devGridControl_All_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                e.Handled = true;
                bbtnCopyStr_ItemClick(null, null);
            }
        }

        /// <summary>
        /// On right-click, sets which order menu items are visible for the current main view, then
        /// opens popupMenu1 at the cursor. GridView_All and GridView_WaitPost show all seven items
        /// and GridView_IsLock hides all seven. GridView_Sorting hides five and leaves btnOrderEdit
        /// and btnDdClear as the previous popup left them. Any other view type changes nothing.
        /// </summary>
        private void devGridControl_All_MouseDown(object sender, MouseEventArgs e)
        {
            
            if (e.Button == MouseButtons.Right)
            {
                MainGridViewType mType = GetCurrentMainView();
                if (mType == MainGridViewType.GridView_All)
                { 
                    btnOrderEdit.Visibility = BarItemVisibility.Always;
                    BtnSplitOrder.Visibility = BarItemVisibility.Always;
                    btnDdClear.Visibility = BarItemVisibility.Always;
                    btnCfClear.Visibility = BarItemVisibility.Always;
                    btnUpdateLgcName.Visibility = BarItemVisibility.Always;
                    btnUpdateRemark.Visibility = BarItemVisibility.Always;
                    btnDeleteMerger.Visibility = BarItemVisibility.Always;
                }
                else if (mType == MainGridViewType.GridView_WaitPost)
                {
                    btnOrderEdit.Visibility = BarItemVisibility.Always;
                    BtnSplitOrder.Visibility = BarItemVisibility.Always;
                    btnDdClear.Visibility = BarItemVisibility.Always;
                    btnCfClear.Visibility = BarItemVisibility.Always;
                    btnUpdateLgcName.Visibility = BarItemVisibility.Always;
                    btnUpdateRemark.Visibility = BarItemVisibility.Always;
                    btnDeleteMerger.Visibility = BarItemVisibility.Always;
                }
                else if (mType == MainGridViewType.GridView_IsLock)
                {
                    btnOrderEdit.Visibility = BarItemVisibility.Never;
                    BtnSplitOrder.Visibility = BarItemVisibility.Never;
                    btnDdClear.Visibility = BarItemVisibility.Never;
                    btnCfClear.Visibility = BarItemVisibility.Never;
                    btnUpdateLgcName.Visibility = BarItemVisibility.Never;
                    btnUpdateRemark.Visibility = BarItemVisibility.Never;
                    btnDeleteMerger.Visibility = BarItemVisibility.Never;
                }
                else if (mType == MainGridViewType.GridView_Sorting)
                {
                    BtnSplitOrder.Visibility = BarItemVisibility.Never;
                    btnCfClear.Visibility = BarItemVisibility.Never;
                    btnUpdateLgcName.Visibility = BarItemVisibility.Never;
                    btnUpdateRemark.Visibility = BarItemVisibility.Never;
                    btnDeleteMerger.Visibility = BarItemVisibility.Never;
                }
                
                // Each delivery button is recalculated only for users who hold its right; for
                // other users its enabled state is left unchanged.
                if (AccessRightManager.IsHaveRight("KS2_VIPCreateDelivery"))
                {
                    btnCreateDelivery.Enabled = SetJITButtonEnabled();
                }
                if (AccessRightManager.IsHaveRight("KS2_VIPCreateDeliveryByOld"))
                {
                    btnCreateDeliveryByOld.Enabled = SetJITButtonEnabled();
                }
                popupMenu1.ShowPopup(Control.MousePosition);
            }
            // The hit test runs for every mouse button, not just the right one. Its row handle,
            // negative outside data rows, is what MouseUp checks through CurrentRowHandle.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView_All.CalcHitInfo(new Point(e.X, e.Y));
            CurrentRowHandle = info.RowHandle;
            
            //鼠标触发解密
            if (info.RowHandle > -1)
            {
                if (info.InRowCell && info.Column != null && (info.Column.FieldName == "ReceiverName" || info.Column.FieldName == "ReceiverMobile" || info.Column.FieldName == "ReceiverPhone" || info.Column.FieldName=="ReceiverAddress"))
                {
                    DataRow dr = gridView_All.GetDataRow(info.RowHandle);
                    int iPlatForm = ConvertService.ConvertToInt(dr["PlatformID"]);
                    // Only rows with PlatformID 29 are considered. The encrypted value sits in a
                    // column named after the clicked field plus "Encrypt", for example
                    // ReceiverMobile reads ReceiverMobileEncrypt.
                    if (iPlatForm == 29)
                    {
                        string fieldNameEncrypt = info.Column.FieldName + "Encrypt";
                        string value = dr[fieldNameEncrypt].ToString();
                        if (PddSafeLog.isEncryptValue(value))
                        {
                            // The clicked field name is parsed into an ECryptValueType value that
                            // acts as a bit in a per-row mask. With a stored mask of 3, a request
                            // of 2 gives 2 & 3 = 2 and returns early; a request of 4 makes the
                            // mask 7.
                            int iType = ConvertService.ConvertToInt(Enum.Parse(typeof(ECryptValueType), info.Column.FieldName));
                            // Every read and update of _dicDeCryptRetailOrderID here happens under
                            // _dicLockDeCrypt, and the rows themselves serve as dictionary keys.
                            lock (_dicLockDeCrypt)
                            {
                                if (_dicDeCryptRetailOrderID.ContainsKey(dr))
                                {
                                    if (iType == (iType & _dicDeCryptRetailOrderID[dr]))
                                    {
                                        return;
                                    }
                                    _dicDeCryptRetailOrderID[dr] |= iType;
                                }
                                else
                                {
                                    _dicDeCryptRetailOrderID[dr] = iType;
                                }

                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置JIT生成物流单Enable属性
        /// </summary>
        private bool SetJITButtonEnabled()
        {
            
            // Decides whether the delivery buttons are enabled. It returns false when there is no
            // data, nothing is ticked, or any ticked order has a PlatformID other than "17".
            // Otherwise it returns true at once when isAllowCreateDeliveryForNotSorting is set.
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null) return false;
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
            if (drs.Length == 0) return false;
            //选中多行都不是唯品会不可使用JIT
            foreach (DataRow item in drs)
            {
                string iPlatFormID = ConvertService.ConvertToString(item["PlatformID"]).Trim();
                if (iPlatFormID != "17")
                {
                    return false;
                }
            }

            //未配置可以直接生成物流单
            if (isAllowCreateDeliveryForNotSorting)
            {
                return true;
            }
            //配置了不可以直接生成物流单
            else
            { 
                // Otherwise each ticked order must have no WPH_McsOrdersVipShopReceiptNo row, at
                // least one Sorting row and no Delivery row. The first order that fails ends the
                // check with false. This can mean up to three lookups per ticked order on every
                // right-click.
                DataTable dt = null;
                foreach (DataRow Dr in drs)
                {
                    //如果已经有备货单不能生成
                    dt = Generic.SelectTableDataByID("WPH_McsOrdersVipShopReceiptNo", "VipShopReceiptNo", "OrderId", Dr["RetailOrderID"].ToString().Trim());
                    if (GenericCommon.IsHasRow(dt))
                        return false;
                    //若没有出库过不能生成
                    dt = Generic.SelectTableDataByID("Sorting", "SortingID", "RetailOrderID", Dr["RetailOrderID"].ToString().Trim());
                    if (!GenericCommon.IsHasRow(dt))
                        return false;
                    //若已经建过物流单，不能再生成
                    dt = Generic.SelectTableDataByID("Delivery", "DeliveryID", "RetailOrderID", Dr["RetailOrderID"].ToString().Trim());
                    if (GenericCommon.IsHasRow(dt))
                        return false;
                }
                return true;
            }
            
        }

        /// <summary>
        /// Recalculates shortages for the ticked orders. The service receives a DataSet with one
        /// table named KS2_RetailOrder that holds only RetailOrderID. The action is then logged and
        /// the query re-run so the isLackStock colors refresh. With nothing ticked, nothing is
        /// sent, logged or reloaded.
        /// </summary>
        private void btnCalLack_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null) return;

            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataSet ds = new DataSet();

            DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

            if (drs.Length > 0)
            {
                DataTable dt = new DataTable();

                ds.Tables.Add(dt);
                dt.Columns.Add("RetailOrderID");
                // The table carries the name KS2_RetailOrder even though it holds only the ID
                // column.
                dt.TableName = "KS2_RetailOrder";

                foreach (DataRow dr in drs)
                {
                    DataRow newdr = dt.NewRow();
                    newdr["RetailOrderID"] = dr["RetailOrderID"];
                    dt.Rows.Add(newdr);
                }
                KS2_RetailOrderProcess.CalculationStock(ds);
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "计算缺货", "", "");
                btnQuery_ItemClick(null, null);
            }
        }
        /// <summary>
        /// Builds the same ID-only payload as btnCalLack_ItemClick but asks for the out-of-stock
        /// goods. The result is shown in a modal frmOutOfStockDetails, with no log entry and no
        /// re-query.
        /// </summary>
        private void btnLackStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null) return;

            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();

            DataSet ds = new DataSet();

            DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

            if (drs.Length > 0)
            {
                DataTable dt = new DataTable();

                ds.Tables.Add(dt);
                dt.Columns.Add("RetailOrderID");
                dt.TableName = "KS2_RetailOrder";

                foreach (DataRow dr in drs)
                {
                    DataRow newdr = dt.NewRow();
                    newdr["RetailOrderID"] = dr["RetailOrderID"];
                    dt.Rows.Add(newdr);
                }
                DataSet ds2 = KS2_RetailOrderProcess.GetOutStockGoods(ds);
                using (var frm = new frmOutOfStockDetails())
                {
                    // The returned DataSet is handed over as the dialog's _DsMain before it is
                    // shown, and the dialog is disposed when it closes.
                    frm._DsMain = ds2;
                    frm.ShowDialog();
                }
            }
        }

    }
}
