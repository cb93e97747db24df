/*
 * Checks whether each shipping side (warehouse or store) of a smart allocation execution result
 * holds enough stock for the quantities it must send, and wires this form's toolbar, paging,
 * output-item dialogs and execution log viewer. CheckStock reads the result detail once, groups it
 * by shipper, asks GetWarehouseStock or GetCustomerStock for that shipper's stock, and turns both
 * stock and demand into one row per goods/color/long/size field. It then left-joins demand to
 * stock and returns the shortages. ToolbarSetting must run first, because it creates _BarManager
 * and popupMenu3, which the click handlers read. The two output-item dialogs save the chosen
 * fields through SaveModuleScheme, keep the scheme ids and selections in form fields, and redraw
 * the detail for _billNo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Torvoza.Controls;
using Torvoza.Sorting.Agent;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Report.Core;
using Torvoza.Report.Agent;
using System.Threading;
using Torvoza.Common;

namespace Torvoza.Eip
{
    public partial class SmartAllocationPostForm : FormBillNormal
    {
        /// <summary>
        /// 检查对应仓库/渠道是否有对应货品的库存 以及 是否允许负库存
        /// </summary>
        private DataTable CheckStock(string pKAutoID)
        {
            // Declared outside the try so the finally block can close the dialog whether or not
            // the stock queries throw; if creating it fails it stays null and the finally block
            // skips it.
            DevExpress.Utils.WaitDialogForm waitCheckStock = null;
            // One row per shortage: the shipper, the goods/color/long/size, the quantity to move
            // and the stock on hand. The table comes back empty when every demand is covered or
            // every shipper allows negative stock.
            DataTable dtResult = new DataTable();

            dtResult.Columns.Add("OutItemType", typeof(string));
            dtResult.Columns.Add("OutItemID", typeof(string));
            dtResult.Columns.Add("OutItemAbbrev", typeof(string));
            dtResult.Columns.Add("StockType", typeof(string));
            dtResult.Columns.Add("Goods_No", typeof(string));
            dtResult.Columns.Add("Goods_Name", typeof(string));
            dtResult.Columns.Add("ColorID", typeof(string));
            dtResult.Columns.Add("Color", typeof(string));
            dtResult.Columns.Add("Long", typeof(string));
            dtResult.Columns.Add("Size", typeof(string));
            dtResult.Columns.Add("MoveQty", typeof(decimal));
            dtResult.Columns.Add("StockQty", typeof(decimal));

            try
            {
                waitCheckStock = new DevExpress.Utils.WaitDialogForm();
                // TopMost false keeps the wait dialog from staying in front of other applications'
                // windows while the queries run.
                waitCheckStock.TopMost = false;
                waitCheckStock.Caption = LanguageManager.GetLanguage(LanguageManager.TextType.MsgBox, LanguageManager.TextSelectNote.Select28);

                // 获取智能配补调 执行结果明细 配置的调拨出货方
                DataSet dsResult = SmartAllocationPost.SelectByID(pKAutoID);
                // Distinct on the anonymous type compares all three properties by value, so each
                // OutItem/BillType pair is visited once. IsWarehouse is true when the trimmed,
                // lower-cased BillType is "sorting" or "applyout": "Sorting " counts as a
                // warehouse, and any other bill type counts as a store. One OutItem listed under
                // two bill types is checked twice.
                var outItems = (from r in dsResult.Tables["SmartAllocationExecuteResultDetail"].AsEnumerable()
                                select new { OutItem = r.Field<string>("OutItem"), BillType = r.Field<string>("BillType"), IsWarehouse = r.Field<string>("BillType").Trim().ToLower() == "sorting" || r.Field<string>("BillType").Trim().ToLower() == "applyout" }).Distinct().ToList();
                foreach (var outItem in outItems)
                {
                    // 获取智能配补调执行需求方的货品
                    var goods = (from r in dsResult.Tables["SmartAllocationExecuteResultDetail"].AsEnumerable()
                                 where r.Field<string>("BillType").Trim().ToLower() == outItem.BillType.Trim().ToLower()
                                 select new { Goods_No = r.Field<string>("Goods_No"), ColorID = r.Field<string>("ColorID"), Long = r.Field<string>("Long") }).Distinct().ToList();
                    // The goods are filtered by BillType only, not by OutItem, so the list passed
                    // to the stock query covers every shipper with this bill type. Only Goods_No
                    // is copied, so the same goods number repeats once for each distinct
                    // color/long pair.
                    DataTable dtGoods = new DataTable();
                    dtGoods.Columns.Add("Goods_No", typeof(string));
                    foreach (var good in goods)
                    {
                        DataRow drNew = dtGoods.NewRow();
                        drNew["Goods_No"] = good.Goods_No;
                        dtGoods.Rows.Add(drNew);
                    }
                    DataSet dsGoods = GenericCommon.GetDataTableDataSet(dtGoods);
                    DataTable dtStock;
                    string stockTypeDesc;
                    // Both stock queries return a StockResult; StockTypeDesc decides whether to
                    // skip the check, and StockData holds the quantities.
                    if (outItem.IsWarehouse) //仓库
                    {
                        StockResult stock = GetWarehouseStock(outItem.OutItem, dsGoods);
                        dtStock = stock.StockData;
                        stockTypeDesc = stock.StockTypeDesc;
                    }
                    else //渠道
                    {
                        StockResult stock = GetCustomerStock(outItem.OutItem, dsGoods);
                        dtStock = stock.StockData;
                        stockTypeDesc = stock.StockTypeDesc;
                    }
                    // 允许负库存时无需检查库存
                    if (stockTypeDesc == "允许负库存")
                        continue;

                    DataTable dtStockVertical;
                    // StockData can be null. The empty table built in the else branch has exactly
                    // the columns the join below reads from either source (Goods_No, ColorID,
                    // Long, SizeFieldName, Quantity), so every demanded size is then compared with
                    // a stock of 0.
                    if (dtStock != null)
                    {
                        dtStockVertical = BusinessCommon.SizeHorizontalToVertical(dtStock);
                    }
                    else //无库存则构造空库存数据表 将调拨数量与0的库存比较 筛选出经济仓库存不足的 调拨要求
                    {
                        dtStockVertical = new DataTable();
                        dtStockVertical.Columns.Add("Goods_No", typeof(string));
                        dtStockVertical.Columns.Add("ColorID", typeof(string));
                        dtStockVertical.Columns.Add("Long", typeof(string));
                        dtStockVertical.Columns.Add("Size", typeof(string));
                        dtStockVertical.Columns.Add("SizeFieldName", typeof(string));
                        dtStockVertical.Columns.Add("Quantity", typeof(decimal));
                    }

                    // Demand in the same vertical shape: one row per goods/color/long/size field,
                    // with Quantity summed over all matching detail rows. Size is never filled
                    // here; SizeFieldName is the join key.
                    DataTable dtMoveVertical = new DataTable();
                    dtMoveVertical.Columns.Add("Goods_No", typeof(string));
                    dtMoveVertical.Columns.Add("ColorID", typeof(string));
                    dtMoveVertical.Columns.Add("Long", typeof(string));
                    dtMoveVertical.Columns.Add("Size", typeof(string));
                    dtMoveVertical.Columns.Add("SizeFieldName", typeof(string));
                    dtMoveVertical.Columns.Add("Quantity", typeof(decimal));

                    EnumerableRowCollection<DataRow> rows = null;
                    if (outItem.IsWarehouse)
                    {
                        // Warehouse shippers take detail rows whose OutStockType is "2" or blank,
                        // so rows with no type count as warehouse demand. Only rows shipped by
                        // this warehouse (matching OutItem) are summed for it.
                        rows = dsResult.Tables["SmartAllocationExecuteResultDetail"].AsEnumerable().Where(r => (r.Field<string>("OutStockType") == "2" || string.IsNullOrWhiteSpace(r.Field<string>("OutStockType"))) && r.Field<string>("OutItem") == outItem.OutItem);
                        foreach (DataRow row in rows)
                        {
                            string Goods_No = row.Field<string>("Goods_No");
                            string ColorID = row.Field<string>("ColorID");
                            string Long = row.Field<string>("Long");

                            // Sizes are read from the columns S1 to S{MaxSizeCount}. Zero or
                            // negative cells are skipped, so a row with no positive size adds
                            // nothing. Example: two rows for goods A, color 01, long "" with S3 =
                            // 2 and S3 = 5 give one demand row with SizeFieldName S3 and Quantity
                            // 7.
                            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                            {
                                decimal Quantity = ConvertService.ConvertToDecimal(row[string.Format("S{0}", i)]);
                                if (Quantity > 0)
                                {
                                    // Each value is escaped by doubling its single quotes, so an
                                    // apostrophe in a code can't break the Select expression. The
                                    // lookup scans the table once for each positive size cell.
                                    DataRow[] dr = dtMoveVertical.Select("Goods_No = '" + EscapeFilterValue(Goods_No) + "' AND ColorID = '" + EscapeFilterValue(ColorID) + "' AND Long = '" + EscapeFilterValue(Long) + "' AND " + string.Format("SizeFieldName = 'S{0}'", i));
                                    if (dr.Length > 0)
                                    {
                                        dr[0]["Quantity"] = ConvertService.ConvertToDecimal(dr[0]["Quantity"]) + Quantity;
                                    }
                                    else
                                    {
                                        DataRow drNew = dtMoveVertical.NewRow();
                                        drNew["Goods_No"] = Goods_No;
                                        drNew["ColorID"] = ColorID;
                                        drNew["Long"] = Long;
                                        drNew["SizeFieldName"] = string.Format("S{0}", i);
                                        drNew["Quantity"] = Quantity;
                                        dtMoveVertical.Rows.Add(drNew);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Store shippers take only rows with OutStockType "1" shipped by this
                        // store (matching OutItem).
                        rows = dsResult.Tables["SmartAllocationExecuteResultDetail"].AsEnumerable().Where(r => r.Field<string>("OutStockType") == "1" && r.Field<string>("OutItem") == outItem.OutItem);
                        foreach (DataRow row in rows)
                        {
                            string Goods_No = row.Field<string>("Goods_No");
                            string ColorID = row.Field<string>("ColorID");
                            string Long = row.Field<string>("Long");

                            // Same aggregation as the warehouse branch; only the row filter above
                            // differs.
                            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                            {
                                decimal Quantity = ConvertService.ConvertToDecimal(row[string.Format("S{0}", i)]);
                                if (Quantity > 0)
                                {
                                    DataRow[] dr = dtMoveVertical.Select("Goods_No = '" + EscapeFilterValue(Goods_No) + "' AND ColorID = '" + EscapeFilterValue(ColorID) + "' AND Long = '" + EscapeFilterValue(Long) + "' AND " + string.Format("SizeFieldName = 'S{0}'", i));
                                    if (dr.Length > 0)
                                    {
                                        dr[0]["Quantity"] = ConvertService.ConvertToDecimal(dr[0]["Quantity"]) + Quantity;
                                    }
                                    else
                                    {
                                        DataRow drNew = dtMoveVertical.NewRow();
                                        drNew["Goods_No"] = Goods_No;
                                        drNew["ColorID"] = ColorID;
                                        drNew["Long"] = Long;
                                        drNew["SizeFieldName"] = string.Format("S{0}", i);
                                        drNew["Quantity"] = Quantity;
                                        dtMoveVertical.Rows.Add(drNew);
                                    }
                                }
                            }
                        }
                    }

                    // A group join with DefaultIfEmpty makes this a left join. Keys are trimmed on
                    // both sides, so trailing spaces don't stop a match. Only demand above stock
                    // is kept, and a missing stock row counts as 0. Examples: move 7 against stock
                    // 5 is kept; move 7 against stock 7 is dropped; move 3 with no stock row is
                    // kept with Stock null.
                    var noExistsOrNotEnough = from move in dtMoveVertical.AsEnumerable()
                                              join stock in dtStockVertical.AsEnumerable()
                                              on new { Goods_No = move.Field<string>("Goods_No").Trim(), ColorID = move.Field<string>("ColorID").Trim(), Long = move.Field<string>("Long").Trim(), SizeFieldName = move.Field<string>("SizeFieldName").Trim() }
                                              equals new { Goods_No = stock.Field<string>("Goods_No").Trim(), ColorID = stock.Field<string>("ColorID").Trim(), Long = stock.Field<string>("Long").Trim(), SizeFieldName = stock.Field<string>("SizeFieldName").Trim() }
                                              into stockJoin
                                              from stock in stockJoin.DefaultIfEmpty()
                                              where move.Field<decimal>("Quantity") > (stock == null ? 0 : Convert.ToDecimal(stock["Quantity"]))
                                              select new { Move = move, Stock = stock };

                    // Names come from a Generic lookup for each shortage row: a warehouse's
                    // Warehouse_Na or a store's Abbrev, plus the goods name.
                    foreach (var row in noExistsOrNotEnough)
                    {
                        DataRow dr = dtResult.NewRow();
                        dr["OutItemType"] = outItem.IsWarehouse ? "仓库" : "渠道";
                        dr["OutItemID"] = outItem.OutItem;
                        dr["OutItemAbbrev"] = outItem.IsWarehouse ? Generic.GetScaleData("Warehouse", "Warehouse_No", outItem.OutItem, "Warehouse_Na") : Generic.GetScaleData("Customer", "Customer_ID", outItem.OutItem, "Abbrev");
                        dr["StockType"] = stockTypeDesc ?? "";
                        dr["Goods_No"] = row.Move["Goods_No"];
                        dr["Goods_Name"] = Generic.GetScaleData("Goods", "Goods_No", row.Move["Goods_No"].ToString(), "Goods_Name");
                        dr["ColorID"] = row.Move["ColorID"];
                        // The color text comes from vGoodsColor by goods and color id. The size
                        // text comes from vGoodsSize, where FieldName is matched to the size field
                        // such as S3. If nothing is found, the column stays DBNull.
                        DataTable dtColor = Generic.GetTableData("vGoodsColor", "Goods_No,ColorID,Color", string.Format(" AND Goods_No = '{0}' AND ColorID='{1}'", EscapeFilterValue(row.Move["Goods_No"]), EscapeFilterValue(row.Move["ColorID"])))?.Tables[0];
                        if (dtColor != null && dtColor.Rows.Count > 0) dr["Color"] = ConvertService.ConvertToString(dtColor.Rows[0]["Color"]);
                        dr["Long"] = row.Move["Long"];
                        DataTable dtSize = Generic.GetTableData("vGoodsSize", "Goods_No,Size", string.Format(" AND Goods_No = '{0}' AND FieldName='{1}'", EscapeFilterValue(row.Move["Goods_No"]), EscapeFilterValue(row.Move["SizeFieldName"])))?.Tables[0];
                        if (dtSize != null && dtSize.Rows.Count > 0) dr["Size"] = ConvertService.ConvertToString(dtSize.Rows[0]["Size"]);
                        dr["MoveQty"] = row.Move["Quantity"];
                        // The null-conditional gives StockQty 0 for demand that had no matching
                        // stock row.
                        dr["StockQty"] = row.Stock?["Quantity"] ?? 0;
                        dtResult.Rows.Add(dr);
                    }
                }
            }
            finally
            {
                // There is no catch, so an exception still reaches the caller after the caption
                // changes and the dialog closes.
                if (waitCheckStock != null)
                {
                    waitCheckStock.Caption = LanguageManager.GetLanguage(LanguageManager.TextType.MsgBox, LanguageManager.TextSelectNote.Select29);
                    waitCheckStock.Close();
                }
            }

            return dtResult;
        }

        private static string EscapeFilterValue(object value)
        {
            // Convert.ToString turns null and DBNull into an empty string, and each ' becomes '',
            // so O'Neil becomes O''Neil. Used inside quoted literals in DataTable.Select and in
            // the condition strings passed to GetTableData.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The count and the page rows loaded in pageBar1_GetData both come from
            // GetFilter().DataSet, so they describe the same filter.
            int Recordcount = SmartAllocationPost.FindCount(SmartAllocationPostFilter1.GetFilter().DataSet);
            pageBar1.SetPageData(Recordcount);
        }

        private void pageBar1_GetData(object sender, EventArgs e)
        {
            // Replaces the grid source with the first table of the requested page, using the page
            // bar's current PageIndex and PageSize.
            base.DataSource = SmartAllocationPost.FindByPageIndex(SmartAllocationPostFilter1.GetFilter().DataSet, pageBar1.PageIndex, pageBar1.PageSize).Tables[0];
        }

        private void SmartAllocationPostFilter1_Load(object sender, EventArgs e)
        {
            SmartAllocationPostFilter1.Init();
        }

        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarNormal2();

            // New, Copy and Delete are hidden. The four extra buttons below are placed relative to
            // Batch; CancelCheck and Analysis start disabled, and BeginGroup on each first link
            // starts a new group in the bar.
            _BarManager.GetBarItem(ToolbarItems.New).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.Copy).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem(ToolbarItems.Delete).Visibility = BarItemVisibility.Never;
            _BarManager.InsertToolBarItem(ToolbarItems.Batch, ToolbarItems.CancelCheck);
            _BarManager.GetBarItem(ToolbarItems.CancelCheck).Caption = LanguageManager.GetLanguage(LanguageManager.TextType.ToolBar, LanguageManager.TextSelectNote.Select055);
            _BarManager.GetBarItem(ToolbarItems.CancelCheck).Links[0].BeginGroup = true;
            _BarManager.GetBarItem(ToolbarItems.CancelCheck).Enabled = false;
            _BarManager.InsertToolBarItem(ToolbarItems.Batch, ToolbarItems.Analysis);
            _BarManager.GetBarItem(ToolbarItems.Analysis).Caption = LanguageManager.GetLanguage(LanguageManager.TextType.ToolBar, LanguageManager.TextSelectNote.Select057);
            _BarManager.GetBarItem(ToolbarItems.Analysis).Links[0].BeginGroup = true;
            _BarManager.GetBarItem(ToolbarItems.Analysis).Enabled = false;
            _BarManager.InsertToolBarItem(ToolbarItems.Batch, ToolbarItems.ExecLog);
            _BarManager.GetBarItem(ToolbarItems.ExecLog).Caption = LanguageManager.GetLanguage(LanguageManager.TextType.ToolBar, LanguageManager.TextSelectNote.Select056);
            _BarManager.GetBarItem(ToolbarItems.ExecLog).Links[0].BeginGroup = true;
            _BarManager.InsertToolBarItem(ToolbarItems.Batch, ToolbarItems.Assistant);
            _BarManager.GetBarItem(ToolbarItems.Assistant).Caption = LanguageManager.GetLanguage(LanguageManager.TextType.ToolBar, LanguageManager.TextSelectNote.Select047);
            _BarManager.GetBarItem(ToolbarItems.Assistant).Links[0].BeginGroup = true;

            // 设置权限
            AccessRightManager.SetAccessRight(_BarManager, "SmartAllocationPost");
            // All four record-navigation buttons share ToolbarNavigate_Click.
            _BarManager.GetBarItem(ToolbarItems.FirstRecord).ItemClick += new ItemClickEventHandler(ToolbarNavigate_Click);
            _BarManager.GetBarItem(ToolbarItems.PreviousRecord).ItemClick += new ItemClickEventHandler(ToolbarNavigate_Click);
            _BarManager.GetBarItem(ToolbarItems.NextRecord).ItemClick += new ItemClickEventHandler(ToolbarNavigate_Click);
            _BarManager.GetBarItem(ToolbarItems.LastRecord).ItemClick += new ItemClickEventHandler(ToolbarNavigate_Click);
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);

            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(ToolbarItems.CancelCheck).ItemClick += new ItemClickEventHandler(ToolbarRepeal_Click);
            _BarManager.GetBarItem(ToolbarItems.Analysis).ItemClick += new ItemClickEventHandler(ToolbarAnalysis_Click);
            _BarManager.GetBarItem(ToolbarItems.ExecLog).ItemClick += new ItemClickEventHandler(ToolbarExecLog_Click);
            _BarManager.GetBarItem(ToolbarItems.Assistant).ItemClick += new ItemClickEventHandler(ToolbarShowPopup_Click);

            // The Assistant button becomes a drop-down whose menu is created on the navigation
            // bar's manager. ToolbarShowPopup_Click later reads the menu back from this item.
            BarButtonItem barbtnItem = _BarManager.GetBarItem(ToolbarItems.Assistant) as BarButtonItem;
            barbtnItem.ButtonStyle = BarButtonStyle.DropDown;
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.barNavigation.Manager);
            barbtnItem.DropDownControl = this.popupMenu3;
            DevExpress.XtraBars.BarButtonItem barPopupMenuShowSortingDetailSetting = new DevExpress.XtraBars.BarButtonItem();
            barPopupMenuShowSortingDetailSetting.Caption = "配货明细输出项目";
            popupMenu3.ItemLinks.Add(barPopupMenuShowSortingDetailSetting);

            DevExpress.XtraBars.BarButtonItem barPopupMenuShowMoveDetailSetting = new DevExpress.XtraBars.BarButtonItem();
            barPopupMenuShowMoveDetailSetting.Caption = "单据明细输出项目";
            popupMenu3.ItemLinks.Add(barPopupMenuShowMoveDetailSetting);

            if (popupMenu3 != null)
            {
                // Handlers are bound by link index: index 0 is the sorting detail item and index 1
                // the move detail item, so the order of the Add calls above decides which handler
                // each item gets.
                this.popupMenu3.ItemLinks[0].Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPopupMenuShowSortingDetailSetting_Click);
                this.popupMenu3.ItemLinks[1].Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPopupMenuShowMoveDetailSetting_Click);
            }

            // The toolbar starts in the Init edit status.
            SetBarItemStatus(FormBill.EditStatus.Init);
        }


        private void barPopupMenuShowMoveDetailSetting_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The dialog gets every available move output item and a copy of the current
                // selection. AcceptChanges clears pending row states on the copy, and
                // dtMoveOutPutSel itself changes only after OK.
                FormOutputItemSelect form1 = new FormOutputItemSelect();

                form1.OutputItemData = dtMoveOutPutItem;
                form1.OutputItemSelectedData = dtMoveOutPutSel.Copy();
                form1.OutputItemSelectedData.AcceptChanges();
                form1.ShowDialog();
                if (form1.DialogResult == DialogResult.OK)
                {
                    DataTable dtOutputItemSelected = form1.OutputItemSelectedData.Copy();
                    // An OK with no fields selected only shows a message; the saved scheme and
                    // selection stay as they were.
                    if (dtOutputItemSelected.Rows.Count > 0)
                    {
                        if (!CheckMoveOutputItemSelectedData(dtOutputItemSelected))
                            return;

                        // A null grid view is passed because SaveModuleScheme reads it only when
                        // the selection is empty, and this branch has at least one row. The
                        // returned id is kept, so the next save updates the same scheme.
                        _moveSchemeID = SaveModuleScheme(null, strMoveReportModuleID, strMoveSchemeName, GlobalObject.UserID, _moveSchemeID, dtOutputItemSelected);

                        dtMoveOutPutSel = dtOutputItemSelected;

                        // The detail is redrawn with the new fields only when a bill is loaded.
                        if (!String.IsNullOrWhiteSpace(_billNo))
                            DisplayDetail(_billNo);
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择输出字段 !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog or while saving is shown to the user here instead of
                // being thrown.
                ExceptionHelper.ShowMessage("列表方案异常 !", this.Text, ex.ToString());
            }
        }

        private bool CheckMoveOutputItemSelectedData(DataTable dtOutputItemSelectedData)
        {
            bool isPass = true;

            return isPass;
        }

        private void barPopupMenuShowSortingDetailSetting_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same flow as the move detail dialog, but using the sorting items, selection,
                // module id and scheme id.
                FormOutputItemSelect form1 = new FormOutputItemSelect();

                form1.OutputItemData = dtSortingOutPutItem;
                form1.OutputItemSelectedData = dtSortingOutPutSel.Copy();
                form1.OutputItemSelectedData.AcceptChanges();
                form1.ShowDialog();
                if (form1.DialogResult == DialogResult.OK)
                {
                    DataTable dtOutputItemSelected = form1.OutputItemSelectedData.Copy();
                    if (dtOutputItemSelected.Rows.Count > 0)
                    {
                        if (!CheckSortingOutputItemSelectedData(dtOutputItemSelected))
                            return;

                        _sortingSchemeID = SaveModuleScheme(null, strSortingReportModuleID, strSortingSchemeName, GlobalObject.UserID, _sortingSchemeID, dtOutputItemSelected);

                        dtSortingOutPutSel = dtOutputItemSelected;

                        if (!String.IsNullOrWhiteSpace(_billNo))
                            DisplayDetail(_billNo);
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择输出字段 !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("列表方案异常 !", this.Text, ex.ToString());
            }

        }

        private string SaveModuleScheme(ReportBandedGridView gridView1, string sModuleID, string sModuleName, string sUserID, string sSchemeID, DataTable dtOutputItemSelectedData)
        {
            // The ReportSchemeField table holds SchemeID, FieldName and OrderIndex for each output
            // field.
            DataSet dsFields = new DataSet();
            DataTable dtField = new DataTable("ReportSchemeField");
            dtField.Columns.Add("SchemeID", typeof(string));
            dtField.Columns.Add("FieldName", typeof(string));
            dtField.Columns.Add("OrderIndex", typeof(Int32));
            Int32 orderIndex = 0;
            string strfieldname = string.Empty;
            // An empty or null selection falls back to the grid's visible columns, with OrderIndex
            // set to each column's VisibleIndex. In this file's callers the selection is never
            // empty, so gridView1 is only read on that path.
            if (dtOutputItemSelectedData == null || dtOutputItemSelectedData.Rows.Count.Equals(0))
            {
                foreach (GridColumn column in gridView1.Columns)
                {
                    if (column.Visible)
                    {
                        strfieldname = column.FieldName.Trim();
                        // Compared in upper case, so "select", "Select" and "SELECT" are all
                        // stored as 选择.
                        if (strfieldname.ToUpper().Equals("Select".ToUpper()))
                            strfieldname = "选择";
                        if (strfieldname.Length > 0)
                        {
                            orderIndex = column.VisibleIndex;
                            dtField.Rows.Add(new object[] { sSchemeID, strfieldname, orderIndex });
                        }
                    }
                }
            }
            else
            {
                // The field rows carry the sSchemeID passed in, which can still be empty when no
                // scheme exists yet.
                foreach (DataRow drItem in dtOutputItemSelectedData.Rows)
                    dtField.Rows.Add(new object[] { sSchemeID, ConvertService.ConvertToString(drItem["FieldName"]).Trim(), ConvertService.ConvertToInt(drItem["OrderIndex"]) });
            }
            dsFields.Tables.Add(dtField);

            // With no id yet, a scheme is created only when the module has none (SchemeName reads
            // empty). The SchemeID is then read back for the module, so a second call with an
            // empty id reuses that scheme instead of making another.
            if (string.IsNullOrWhiteSpace(sSchemeID))
            {
                if (ConvertService.ConvertToString(Generic.GetScaleData("ReportScheme", "ModuleID", sModuleID, "SchemeName")).Trim().Length == 0)
                {
                    ReportScheme.SaveAsScheme(sModuleName, sModuleID, sUserID, true, dsFields);
                }
                sSchemeID = ConvertService.ConvertToString(Generic.GetScaleData("ReportScheme", "ModuleID", sModuleID, "SchemeID")).Trim();
            }

            // Writes the field list to the resolved scheme; the id is returned so the caller can
            // keep it.
            ReportScheme.SaveScheme(sSchemeID, dsFields);

            return sSchemeID;
        }

        private bool CheckSortingOutputItemSelectedData(DataTable dtOutputItemSelectedData)
        {
            bool isPass = true;

            return isPass;
        }

        private void ToolbarShowPopup_Click(object sender, ItemClickEventArgs e)
        {
            // Reads the menu from the Assistant item's DropDownControl, so ToolbarSetting must
            // already have run. The menu opens at the current mouse position.
            PopupMenu menu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Assistant)).DropDownControl;
            menu.ShowPopup(Control.MousePosition);
        }
        private void ToolbarNavigate_Click(object sender, ItemClickEventArgs e)
        {
            // Waits 500 ms, then, unless the first tab is showing, reloads the detail through the
            // grid's double-click handler with null arguments.
            Thread.Sleep(500);
            if (xtraTabControl1.SelectedTabPage != xtraTabPage1)
                devGridView1_DoubleClick(null, null);
        }
        private void ToolbarExecLog_Click(object sender, ItemClickEventArgs e)
        {
            //调出日志
            DataTable data = GetSmartAllocationLog();
            // A null log stops here with a message; an empty table still opens the viewer.
            if (data == null)
            {
                BusinessCommon.ShowMessage("未找到智能配补调日志，请检查！", "");
                return;
            }
            // The expression columns turn codes into captions: stock type 1 shows 渠道 and 2 shows
            // 仓库, log type 1 shows 成功 and 2 shows 失败, and any other value shows an empty string.
            data.Columns.Add("OutStockTypeCaption", typeof(string), "IIF(OutStockType=1, '渠道', IIF(OutStockType=2, '仓库', ''))");
            data.Columns.Add("InStockTypeCaption", typeof(string), "IIF(InStockType=1, '渠道', IIF(InStockType=2, '仓库', ''))");
            data.Columns.Add("LogTypeCaption", typeof(string), "IIF(LogType=1, '成功', IIF(LogType=2, '失败', ''))");


            // Columns are moved to these positions in order, and names missing from the data are
            // skipped. FieldCaptionListStrings pairs with this array by position, so both lists
            // must change together.
            string[] fields = new string[] { "RowNumber", "OutStockTypeCaption", "OutStockID", "InStockTypeCaption", "InStockID", "Goods_No", "ColorID", "Long", "Size", "Abstract", "Content", "LogTypeCaption" };
            for (int i = 0; i < fields.Length; i++)
            {
                if (data.Columns.Contains(fields[i]))
                {
                    data.Columns[fields[i]].SetOrdinal(i);
                }
            }

            GridViewerForm form = new GridViewerForm(data);
            form.Text = "智能配补调日志";
            form.FieldCaptionListStrings = "序号,调出方类型,调出方编号,调入方类型,调入方编号,货号,颜色编号,内长,尺码,摘要,内容,日志类型";
            form.FieldListStrings = string.Join(",", fields);
            form.IsVisibleNoCaptionList = true;

            form.Width = 1150;
            form.Height = 700;
            // Abstract and Content are widened only for 1000 rows or more, and a column already
            // wider keeps its width.
            if (form.GridView.RowCount >= 1000)
            {
                if (form.GridView.Columns["Abstract"].Width < 120)
                {
                    form.GridView.Columns["Abstract"].Width = 120;
                }
                if (form.GridView.Columns["Content"].Width < 220)
                {
                    form.GridView.Columns["Content"].Width = 220;
                }
            }
            // LogTime is not in the field list, but the grid must still have this column, because
            // the format is set on it by name.
            form.GridView.Columns["LogTime"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            form.ShowDialog();
        }

    }
}
