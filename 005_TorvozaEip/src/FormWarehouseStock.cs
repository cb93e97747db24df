/*
 * Looks up per-warehouse stock for goods picked by goods number or by barcode, and shows it in a
 * grid bound to a table the form builds itself. At load, SetData builds the empty table, sets
 * captions and column visibility from access rights, and puts the goods number given to the
 * constructor into the goods input. A query goes to TokGoods or TokBarcode. Each gathers warehouse
 * and goods filters into DataSets, calls the stock agent (usable-stock calls when chkUsable is
 * checked, plain-stock calls otherwise), copies the result rows into a fresh dt from BindTable,
 * rebinds the grid and sets the sums. A barcode query also saves the scanned item's goods, color,
 * long and size in dtCurrentBarcodeRow, and RowStyle paints rows matching it blue.
 */
using System;
using Regent.LocalBusiness;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Torvoza.Com.Agent;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using Torvoza.Controls;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using System.IO;
using NPOI.HSSF.Util;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace Torvoza.Eip
{
    /// <summary>
    /// 仓库库存
    /// </summary>
    public partial class FormWarehouseStock : Torvoza.Controls.Form
    {
        /// <summary>
        /// BindTable swaps this for a new table on every call, so the grid stays on the old table
        /// until TokGoods or TokBarcode sets DataSource again at their end.
        /// </summary>
        private DataTable dt = new DataTable();                                             //货品列表 
        /// <summary>
        /// Taken once from GlobalObject.UserID in the constructor. It goes to the warehouse-list
        /// and usable-stock calls, while the other stock calls read GlobalObject.UserID directly.
        /// </summary>
        private string UserID = "";                                                         //操作员编号

        /// <summary>
        /// Holds the goods/color/long/size of the barcode queried last; RowStyle reads only its
        /// first row. It stays null until MainTable runs at load. TokBarcode replaces it only when
        /// its lookup finds rows, so a barcode with no match leaves the earlier item as the
        /// highlight key.
        /// </summary>
        private DataTable dtCurrentBarcodeRow = null;   //当前查询的条形码

        /// <summary>
        /// Local key-value store, used only in single-client mode, that keeps the "IsUseableStock"
        /// checkbox state: SetData reads it and btnQuery_Click writes it after a query.
        /// </summary>
        GenericBusiness _LocalGeneric = new GenericBusiness();

        #region 变量

        /// <summary>
        /// Passed to every stock agent call and to barcode conversion in TokBarcode.
        /// </summary>
        private string _CustomerID = "";
        /// <summary>
        /// Read once, in SetData, to fill the goods selector or the scan control.
        /// </summary>
        private string _GoodsNo = "";
        /// <summary>
        /// Row backgrounds alternate by row handle in RowStyle: even handles get doubleRowColor and
        /// odd ones get singleRowColor. For example, handle 0 is pink and handle 1 is white.
        /// </summary>
        private Color singleRowColor = Color.White;
        private Color doubleRowColor = Color.Pink;

        #endregion 变量

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="goodsNo"></param>
        public FormWarehouseStock(string goodsNo, string customerID)
        {
            // These fields are set before InitializeComponent, and SetData reads them later at
            // Load.
            _CustomerID = customerID;
            _GoodsNo = goodsNo;
            UserID = GlobalObject.UserID;
            InitializeComponent();

        }

        #endregion

        #region 菜单
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The finally block puts the cursor back on every path, including the early returns
            // and exceptions from the stock calls.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // A warehouse is required only in single-select mode. In multi-select mode an
                // empty selection means every warehouse returned by GetWarehouseList for the user.
                if (bmsWarehouseNo.Text == "" && bmsWarehouseNo.IsSingleSelect)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入或选择仓库！"), "");
                    return;
                }

                // The barcode comes first when its box is shown and not blank. Otherwise a goods
                // query runs if the visible scan control has a goods number, if the hidden-scan
                // selector has a selection, or if the selector has any text.
                if (txtBarcode.Visible && txtBarcode.Text.Trim() != "")
                {
                    TokBarcode();
                }
                else if ((goodsScanNoBarcode1.Visible && goodsScanNoBarcode1.GoodsNo != "") || (!goodsScanNoBarcode1.Visible && bmsGoods.SelectProperties.GetSelectedDataTable(false) != null)
                    || (bmsGoods.Text != ""))
                {
                    TokGoods();

                }
                else
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入货号或条形码！"), "");
                    return;
                }

                // The checkbox state is saved only after the input checks above have passed. Their
                // early returns skip this step.
                if (GlobalObject.VersionMode == VersionMode.SingleClient)
                {
                    _LocalGeneric.WriteGeneric("IsUseableStock", chkUsable.Checked.ToString());
                }

                // Counts the rows of whatever table the grid is bound to now. If TokGoods or
                // TokBarcode stopped at their own checks, that is still the earlier result.
                if (gvDataList.RowCount == 0)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "没有库存！"), "");
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the rows currently bound to the grid into an .xls file. Before any query the grid
        /// holds the empty table from SetData, so only the header row is written.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable dtData = dgDataList.DataSource as DataTable;

            SaveFileDialog savefileDialog = new SaveFileDialog();

            // The default name and filter match the binary Excel 97-2003 format that HSSFWorkbook
            // writes.
            savefileDialog.FileName = "仓库库存.xls";
            savefileDialog.DefaultExt = "xls";
            savefileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";

            string filePath;
            if (savefileDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = savefileDialog.FileName;
            }
            else
            {
                return;
            }
            // The whole workbook is built in memory and written to disk only at the end.
            // Cancelling the dialog above returns before any of this work.
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet worksheet = (HSSFSheet)workbook.CreateSheet("Sheet1");
            worksheet.DefaultColumnWidth = 15;

            // Row 0 holds the 11 headers and data rows start at 1, tracked by rownum. The computed
            // DpAmount and Amount columns are not exported.
            HSSFRow dataRow = (HSSFRow)worksheet.CreateRow(0);
            dataRow.CreateCell(0).SetCellValue("仓库编号");
            dataRow.CreateCell(1).SetCellValue("仓库简称");
            dataRow.CreateCell(2).SetCellValue("货号");
            dataRow.CreateCell(3).SetCellValue("货品名称");
            dataRow.CreateCell(4).SetCellValue("颜色编号");
            dataRow.CreateCell(5).SetCellValue("颜色说明");
            dataRow.CreateCell(6).SetCellValue("内长");
            dataRow.CreateCell(7).SetCellValue("尺码");
            dataRow.CreateCell(8).SetCellValue("数量");
            dataRow.CreateCell(9).SetCellValue("吊牌价");
            dataRow.CreateCell(10).SetCellValue("零售价");

            int rownum = 1;

            for (int rowIndex = 0; rowIndex < dtData.Rows.Count; rowIndex++)
            {
                // DataTable column lookup by name ignores case when no two columns differ only in
                // case, so "warehouseId" finds the "WarehouseId" column made by BindTable.
                string warehouseNo = ConvertService.ConvertToString(dtData.Rows[rowIndex]["warehouseId"]);
                string warehouseShort = ConvertService.ConvertToString(dtData.Rows[rowIndex]["warehouseName"]);
                string goodsNo = ConvertService.ConvertToString(dtData.Rows[rowIndex]["goods_No"]);
                string goodsName = ConvertService.ConvertToString(dtData.Rows[rowIndex]["goodsName"]);
                string colorId = ConvertService.ConvertToString(dtData.Rows[rowIndex]["colorID"]);
                string color = ConvertService.ConvertToString(dtData.Rows[rowIndex]["colorName"]);
                string goodsLong = ConvertService.ConvertToString(dtData.Rows[rowIndex]["goodsLong"]);
                int qty = ConvertService.ConvertToInt(dtData.Rows[rowIndex]["quantity"]);
                // Prices are rounded to 2 places with midpoints away from zero. For example,
                // 12.345 becomes 12.35 and 12.344 becomes 12.34.
                decimal dpprice = Math.Round(ConvertService.ConvertToDecimal(dtData.Rows[rowIndex]["DpPrice"]), 2, MidpointRounding.AwayFromZero);
                decimal unitPrice = Math.Round(ConvertService.ConvertToDecimal(dtData.Rows[rowIndex]["UnitPrice"]), 2, MidpointRounding.AwayFromZero);

                dataRow = (HSSFRow)worksheet.CreateRow(rownum);
                dataRow.CreateCell(0).SetCellValue(warehouseNo);
                dataRow.CreateCell(1).SetCellValue(warehouseShort);
                dataRow.CreateCell(2).SetCellValue(goodsNo);
                dataRow.CreateCell(3).SetCellValue(goodsName);
                dataRow.CreateCell(4).SetCellValue(colorId);
                dataRow.CreateCell(5).SetCellValue(color);
                dataRow.CreateCell(6).SetCellValue(goodsLong);
                dataRow.CreateCell(7).SetCellValue(ConvertService.ConvertToString(dtData.Rows[rowIndex]["GoodsSize"]));

                // With this option on, the quantity cell holds the Description of the
                // StockRangeDisplay row whose DownLimit..UpLimit range covers qty. qty is built
                // into the filter text, and there is one server query per exported row. If no
                // range matches, cell 8 is not created.
                if (CacheManager.GetOption("PosShowStockByExist") == "1")
                {
                    DataSet stockDataSet = Fgs.Agent.Generic.GetTableData("StockRangeDisplay", "", " And Type=0 And UpLimit>='" + qty + "' And '" + qty + "' >=DownLimit");
                    if (stockDataSet.Tables[0].Rows.Count > 0)
                    {
                        dataRow.CreateCell(8).SetCellValue(ConvertService.ConvertToString(stockDataSet.Tables[0].Rows[0]["Description"]));
                    }
                }
                else
                {
                    // Without the option the real quantity is written as a numeric cell.
                    dataRow.CreateCell(8).SetCellValue(qty);
                }

                // Both prices are written as text through decimal.ToString, which uses the current
                // culture, not as numeric cells.
                dataRow.CreateCell(9).SetCellValue(dpprice.ToString());
                dataRow.CreateCell(10).SetCellValue(unitPrice.ToString());

                rownum++;
            }

            // FileMode.Create replaces a file that already exists at the chosen path.
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
                stream.Close();
            }
        }
        #endregion 菜单

        #region 方法

        #region MainTable
        /// <summary>
        /// 构建主表
        /// </summary>
        private void MainTable()
        {
            // Gives dtCurrentBarcodeRow an empty table, so RowStyle can test Rows.Count before any
            // barcode query. While it is empty its columns are never read.
            dtCurrentBarcodeRow = new DataTable();
            dtCurrentBarcodeRow.Columns.Add("Goods_No");
            dtCurrentBarcodeRow.Columns.Add("ColorID");
            dtCurrentBarcodeRow.Columns.Add("GoodsLong");
            dtCurrentBarcodeRow.Columns.Add("GoodsSize");
        }
        #endregion

        #endregion

        #region 事件

        #region FormWarehouseStock_Load
        /// <summary>
        /// FormWarehouseStock_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormWarehouseStock_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent, so the designer controls already exist when SetData
            // sets them up.
            SetData();
        }


        #endregion

        #region 赋值
        /// <summary>
        /// 赋值
        /// </summary>
        private void SetData()
        {
            // The empty table is bound before any column is looked up by field name, so the
            // lookups below and in SetSummaryItem have the full column set, computed amounts
            // included.
            MainTable();
            BindTable();
            dgDataList.DataSource = dt;
            // Maps field names to captions; "Unitprice" must keep the exact casing BindTable uses.
            var views = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "WarehouseId", "仓库编号" },
                { "WarehouseName", "仓库名称" },
                { "Goods_No", "货号" },
                { "GoodsName", "货品名称" },
                { "ColorId", "颜色编号" },
                { "ColorName", "颜色说明" },
                
                { "GoodsLong","内长"},
                { "GoodsSize","尺码"},
                { "Quantity", "数量" },
                { "DpPrice", "吊牌价" },
                { "Unitprice", "零售价" },
                { "DpAmount", "吊牌额" },
                { "Amount", "零售额" }
               
            };
            LanguageManager.GridViewSetCaption(gvDataList, "", views, true);

            GridColumn column = gvDataList.Columns["DpPrice"];
            // The chained assignment lets one right control both the price column and the amount
            // column made from it. Without BrowseDpPrice, DpPrice and DpAmount are both hidden.
            gvDataList.Columns["DpAmount"].Visible = column.Visible = AccessRightManager.IsHaveRight("BrowseDpPrice");
            GridColumn column1 = gvDataList.Columns["Unitprice"];
            gvDataList.Columns["Amount"].Visible = column1.Visible = AccessRightManager.IsHaveRight("BrowseUnitPrice");

            gvDataList.GroupPanelText = " ";
            gvDataList.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            // When quantities are shown as range descriptions, the amount columns and the footer
            // are hidden. SetSummaryItem then adds no sums, because it checks ShowFooter.
            if (CacheManager.GetOption("PosShowStockByExist") == "1")
            {
                gvDataList.Columns["DpAmount"].Visible = false;
                gvDataList.Columns["Amount"].Visible = false;

                gvDataList.OptionsView.ShowFooter = false;
            }

            // Without this right the box is forced on and disabled, so in TokGoods
            // includeCompleteMatchProperty comes out false.
            if (!AccessRightManager.IsHaveRight("WarehouseStockByLikeGoods"))
            {
                chkLikeGoodsNo.Enabled = false;
                chkLikeGoodsNo.Checked = true;
            }


            // The designer starts this box checked, so unchecking it here raises CheckedChanged,
            // which switches the layout to the scan control.
            if (!AccessRightManager.IsHaveRight("WarehouseStockByMultiGoods"))
            {
                chkMultiGoods.Enabled = false;
                chkMultiGoods.Checked = false;
            }

            goodsScanNoBarcode1.CheckGoodsNo = false;

            // Export is available only to users with the AllowToExcel right.
            btnExport.Enabled = AccessRightManager.IsHaveRight("AllowToExcel");

            if (GlobalObject.VersionMode == VersionMode.SingleClient)
            {
                chkUsable.Checked = ConvertService.ConvertToBool(_LocalGeneric.GetValue("IsUseableStock", ""));
            }

            // After the helpers set up the selectors, the Standard style replaces the designer's
            // HideTextEditor so users can type codes into both boxes.
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouseNo);
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false);
            bmsWarehouseNo.Properties.TextEditStyle = TextEditStyles.Standard;
            bmsGoods.Properties.TextEditStyle = TextEditStyles.Standard;

            // Builds a one-row table with the constructor's goods number; an empty number still
            // gives one row. In multi mode it becomes the data source only if the helper set none,
            // and it is then marked as selected. Otherwise the number goes to the scan control.
            DataTable dtGoods = new DataTable();
            dtGoods.Columns.Add("Goods_No", typeof(string));
            DataRow newRow = dtGoods.NewRow();
            newRow["Goods_No"] = _GoodsNo;
            dtGoods.Rows.Add(newRow);
            dtGoods.AcceptChanges();
            if (chkMultiGoods.Checked)
            {
                if (bmsGoods.SelectProperties.DataSource == null)
                {
                    bmsGoods.SelectProperties.DataSource = dtGoods;
                }
                bmsGoods.SelectProperties.SetSelectData(dtGoods, new string[] { "Goods_No" });
                bmsGoods.ResetDisplayText();
            }
            else
            {
                goodsScanNoBarcode1.GoodsNo = ConvertService.ConvertToString(newRow["Goods_No"]);
            }
        }

        #endregion

        #region 根据货号查询仓库库存
        /// <summary>
        /// 根据货号查询仓库库存
        /// </summary>
        private void TokGoods()
        {
            // The flag is the inverse of chkLikeGoodsNo. It reaches the usable-stock calls and the
            // scan-path plain-stock call, but not GetWarehouseStockByUser3HasCustomerPrice.
            bool includeCompleteMatchProperty = false;
            includeCompleteMatchProperty = !chkLikeGoodsNo.Checked;

            DataSet ds = new DataSet();
            DataTable dtTemp = new DataTable();
            // Stops only when the selector is in use and its text is blank. When the scan control
            // is visible, this method runs even if the scan control has no goods number.
            if (!goodsScanNoBarcode1.Visible && string.IsNullOrEmpty(bmsGoods.Text.Trim()))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "货号不能为空！"), "");
                return;
            }

            if (!goodsScanNoBarcode1.Visible)
            {
                // Single-select sends the typed text as a one-row Goods_No table.
                if (bmsGoods.IsSingleSelect)
                {
                    if (bmsGoods.Text != "")
                    {
                        dtTemp.Columns.Add("Goods_No", typeof(string));
                        DataRow newRow = dtTemp.NewRow();
                        newRow["Goods_No"] = bmsGoods.Text;
                        dtTemp.Rows.Add(newRow);
                        ds.Tables.Add(dtTemp);
                    }
                }
                else
                {
                    if (bmsGoods.SelectProperties.GetSelectedDataTable(true) == null)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "货号不能为空！"), "");
                        return;
                    }
                    else
                    {
                        // A copy is added because a DataTable can belong to only one DataSet. The
                        // ds.Clear() below then empties the copy, not the selector's selection.
                        ds.Tables.Add(bmsGoods.SelectProperties.GetSelectedDataTable(false).Copy());
                    }
                }
            }
            else
            {
                dtTemp.Columns.Add("Goods_No", typeof(string));
                DataRow newRow = dtTemp.NewRow();
                newRow["Goods_No"] = goodsScanNoBarcode1.GoodsNo;
                dtTemp.Rows.Add(newRow);
                // The scan path sends only the goods number in ds. Color, long and size go as
                // separate arguments in the calls below.
                ds.Tables.Add(dtTemp.Copy());
            }

            DataSet dsrepos = new DataSet();
            DataTable dttable = new DataTable();
            // Builds the warehouse filter in the same way as TokBarcode. The Enter-key handlers
            // call this method directly, so with a blank single-select warehouse dsrepos ends up
            // with no table.
            if (bmsWarehouseNo.IsSingleSelect)
            {
                if (bmsWarehouseNo.Text != "")
                {
                    dttable.Columns.Add("Warehouse_No", typeof(string));
                    DataRow dr = dttable.NewRow();
                    dr["Warehouse_No"] = bmsWarehouseNo.Text;
                    dttable.Rows.Add(dr);
                    dsrepos.Tables.Add(dttable.Copy());
                }
            }
            else
            {
                // No warehouses selected means every warehouse in the user's list, with only the
                // Warehouse_No column.
                dttable = bmsWarehouseNo.SelectProperties.GetSelectedDataTable(false);
                if (dttable == null || dttable.Rows.Count == 0)
                {
                    dttable = BusinessCommon.GetWarehouseList(UserID, false, new string[] { "Warehouse_No" });
                }
                dsrepos.Tables.Add(dttable.Copy());
            }

            // Earlier results are dropped here. If a stock call below throws, the grid stays on
            // the old table, because DataSource is only reassigned at the end.
            BindTable(); //初始化table

            // Usable-stock rows always use one naming scheme (Warehouse_No, Warehouse_Na,
            // Goods_Name, Color, Long, Size, RetailPrice), which is mapped onto dt's columns.
            if (chkUsable.Checked)
            {
                DataTable usableStock = null;
                if (goodsScanNoBarcode1.Visible)
                {
                    usableStock = Fgs.Agent.Stock.GetWarehouseUsableStock(UserID, "", dsrepos, goodsScanNoBarcode1.GoodsNo, null, goodsScanNoBarcode1.ColorID, goodsScanNoBarcode1.LongNo, goodsScanNoBarcode1.GoodsSize, _CustomerID, true, true, includeCompleteMatchProperty).Tables[0];
                }
                else
                {
                    usableStock = Fgs.Agent.Stock.GetWarehouseUsableStock(UserID, "", dsrepos, "", ds, "", "", "", _CustomerID, true, true, includeCompleteMatchProperty).Tables[0];
                }

                // Empties the goods tables sent to the agent once the result is back.
                ds.Clear();
                foreach (DataRow drow in usableStock.Rows)
                {
                    DataRow row = dt.NewRow();
                    row["WarehouseId"] = drow["Warehouse_No"];
                    row["WarehouseName"] = drow["Warehouse_Na"];
                    row["Goods_No"] = drow["Goods_No"];
                    row["GoodsName"] = drow["Goods_Name"];
                    row["ColorId"] = drow["ColorID"];
                    row["ColorName"] = drow["Color"];
                    row["GoodsLong"] = drow["Long"];
                    row["GoodsSize"] = drow["Size"];
                    row["Quantity"] = drow["Quantity"];
                    row["DpPrice"] = drow["DpPrice"];
                    row["Unitprice"] = drow["RetailPrice"];

                    dt.Rows.Add(row);
                }
            }
            else
            {
                DataSet dsStock = null;
                if (goodsScanNoBarcode1.Visible)
                {
                    dsStock = Fgs.Agent.Stock.GetWarehouseStock(UserID, goodsScanNoBarcode1.GoodsNo, goodsScanNoBarcode1.ColorID, goodsScanNoBarcode1.LongNo, goodsScanNoBarcode1.GoodsSize, dsrepos, _CustomerID, includeCompleteMatchProperty);
                }
                else
                {
                    dsStock = Fgs.Agent.Stock.GetWarehouseStockByUser3HasCustomerPrice(GlobalObject.UserID, ds, dsrepos, _CustomerID);
                }
                ds.Clear();
                if (dsStock.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drow in dsStock.Tables[0].Rows)
                    {
                        DataRow row = dt.NewRow();

                        // The two plain-stock calls may return different column names, so each
                        // field checks which name is present. For example, Warehouse_No is used if
                        // present, otherwise WarehouseId; DpPriceByRetail is used over DpPrice
                        // when it exists.
                        if (!dsStock.Tables[0].Columns.Contains("Warehouse_No"))
                        {
                            row["WarehouseId"] = drow["WarehouseId"];
                        }
                        else
                        {
                            row["WarehouseId"] = drow["Warehouse_No"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("Warehouse_Na"))
                        {
                            row["WarehouseName"] = drow["WarehouseName"];
                        }
                        else
                        {
                            row["WarehouseName"] = drow["Warehouse_Na"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("Goods_No"))
                        {
                            row["Goods_No"] = drow["GoodsID"];
                        }
                        else
                        {
                            row["Goods_No"] = drow["Goods_No"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("GoodsName"))
                        {
                            row["GoodsName"] = drow["Goods_Name"];
                        }
                        else
                        {
                            row["GoodsName"] = drow["GoodsName"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("Color"))
                        {
                            row["ColorName"] = drow["ColorName"];
                        }
                        else
                        {
                            row["ColorName"] = drow["Color"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("Long"))
                        {
                            row["GoodsLong"] = drow["GoodsLong"];
                        }
                        else
                        {
                            row["GoodsLong"] = drow["Long"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("Size"))
                        {
                            row["GoodsSize"] = drow["GoodsSize"];
                        }
                        else
                        {
                            row["GoodsSize"] = drow["Size"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("DpPriceByRetail"))
                        {
                            row["DpPrice"] = drow["DpPrice"];
                        }
                        else
                        {
                            row["DpPrice"] = drow["DpPriceByRetail"];
                        }

                        if (!dsStock.Tables[0].Columns.Contains("Unitprice"))
                        {
                            row["Unitprice"] = drow["RetailPrice"];
                        }
                        else
                        {
                            row["Unitprice"] = drow["UnitPrice"];
                        }

                        // ColorId and Quantity are read without a check, so both result schemes
                        // must have them. The case-insensitive lookup also accepts ColorID.
                        row["ColorId"] = drow["ColorId"];
                        row["Quantity"] = drow["Quantity"];
                        dt.Rows.Add(row);
                    }
                }
            }
            // Rebinding to the new dt shows the results. BestFit then sizes every column to its
            // content, and SetSummaryItem sets up the sums again.
            dgDataList.DataSource = dt;
            foreach (GridColumn gc in gvDataList.Columns)
            {
                gc.BestFit();
            }

            SetSummaryItem();
        }
        #endregion

        #region TokBarcode
        /// <summary>
        /// Tok条形码
        /// </summary>
        private void TokBarcode()
        {
            //条形码不能为空 
            if (txtBarcode.Text == "")
            {
                // Only an exactly empty text is rejected here. Text made only of spaces passes,
                // while btnQuery_Click trims before deciding.
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "条形码不能为空！"), "");
                return;
            }

            // Same warehouse rules as in TokGoods: typed text for single select, otherwise the
            // selection or, if that is empty, every warehouse of the user.
            DataSet ds = new DataSet();
            DataTable dttables = new DataTable();
            if (bmsWarehouseNo.IsSingleSelect)
            {
                if (bmsWarehouseNo.Text != "")
                {
                    dttables.Columns.Add("Warehouse_No", typeof(string));
                    DataRow dr = dttables.NewRow();
                    dr["Warehouse_No"] = bmsWarehouseNo.Text;
                    dttables.Rows.Add(dr);
                    ds.Tables.Add(dttables);
                }
            }
            else
            {
                dttables = bmsWarehouseNo.SelectProperties.GetSelectedDataTable(false);
                if (dttables == null || dttables.Rows.Count == 0)
                {
                    dttables = BusinessCommon.GetWarehouseList(UserID, false, new string[] { "Warehouse_No" });
                }
                ds.Tables.Add(dttables.Copy());
            }
            BindTable(); //初始化table

            DataSet dsStock = null;
            // The converted barcode is used only by the usable-stock calls. The plain-stock calls
            // below get the raw txtBarcode.Text.
            string barcode = BusinessCommon.GetBarcodeByOption(txtBarcode.Text.Trim(), _CustomerID);

            if (chkUsable.Checked)
            {
                // The first call, with chkQueryGoodsStockByBarcode's flag fixed to false, finds
                // the scanned item itself. Its first row is copied under the column names RowStyle
                // reads.
                DataTable usableStock = Fgs.Agent.Stock.GetWarehouseUsableStock(UserID, "", ds, barcode, _CustomerID, true, true, false, false).Tables[0];
                if (usableStock.Rows.Count > 0)
                {
                    DataRow row = usableStock.Rows[0];
                    dtCurrentBarcodeRow = new DataTable();
                    dtCurrentBarcodeRow.Columns.Add("GoodsID");
                    dtCurrentBarcodeRow.Columns.Add("ColorId");
                    dtCurrentBarcodeRow.Columns.Add("GoodsLong");
                    dtCurrentBarcodeRow.Columns.Add("GoodsSize");
                    DataRow dRow = dtCurrentBarcodeRow.NewRow();

                    dRow["GoodsID"] = ConvertService.ConvertToString(row["Goods_No"]);
                    dRow["ColorId"] = ConvertService.ConvertToString(row["ColorID"]);
                    dRow["GoodsLong"] = ConvertService.ConvertToString(row["Long"]);
                    dRow["GoodsSize"] = ConvertService.ConvertToString(row["Size"]);
                    dtCurrentBarcodeRow.Rows.Add(dRow);
                }

                // The second call differs only in taking chkQueryGoodsStockByBarcode.Checked, and
                // its rows are the ones shown.
                usableStock = Fgs.Agent.Stock.GetWarehouseUsableStock(UserID, "", ds, barcode, _CustomerID, true, true, chkQueryGoodsStockByBarcode.Checked, false).Tables[0];
                foreach (DataRow drow in usableStock.Rows)
                {
                    DataRow row2 = dt.NewRow();
                    row2["WarehouseId"] = drow["Warehouse_No"];
                    row2["WarehouseName"] = drow["Warehouse_Na"];
                    row2["Goods_No"] = drow["Goods_No"];
                    row2["GoodsName"] = drow["Goods_Name"];
                    row2["ColorId"] = drow["ColorID"];
                    row2["ColorName"] = drow["Color"];
                    row2["GoodsLong"] = drow["Long"];
                    row2["GoodsSize"] = drow["Size"];
                    row2["Quantity"] = drow["Quantity"];
                    row2["DpPrice"] = drow["DpPrice"];
                    row2["Unitprice"] = drow["Unitprice"];
                    dt.Rows.Add(row2);
                }
            }
            else
            {
                // In the plain path the whole first result table becomes the highlight key, so it
                // must have GoodsID, ColorId, GoodsLong and GoodsSize, the columns RowStyle reads
                // from its first row.
                dsStock = Fgs.Agent.Stock.GetWarehouseBarcodeStockByUser2HasCustomerPrice(GlobalObject.UserID, txtBarcode.Text, ds, _CustomerID);
                if (dsStock.Tables[0].Rows.Count > 0)
                {
                    dtCurrentBarcodeRow = dsStock.Tables[0];
                }

                // Rows shown come from this second call, which also takes
                // chkQueryGoodsStockByBarcode.Checked.
                dsStock = Fgs.Agent.Stock.GetWarehouseBarcodeAllStockByUser2HasCustomerPrice(GlobalObject.UserID, txtBarcode.Text, ds, _CustomerID, chkQueryGoodsStockByBarcode.Checked);
                if (dsStock.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drow in dsStock.Tables[0].Rows)
                    {
                        DataRow row = dt.NewRow();

                        row["WarehouseId"] = drow["WarehouseId"];
                        row["WarehouseName"] = drow["WarehouseName"];
                        row["Goods_No"] = drow["GoodsID"];
                        row["GoodsName"] = drow["GoodsName"];
                        row["ColorId"] = drow["ColorId"];
                        row["ColorName"] = drow["ColorName"];
                        row["GoodsLong"] = drow["GoodsLong"];
                        row["GoodsSize"] = drow["GoodsSize"];
                        row["Quantity"] = drow["Quantity"];
                        row["DpPrice"] = drow["DpPrice"];
                        row["Unitprice"] = drow["RetailPrice"];
                        dt.Rows.Add(row);
                    }
                }
            }
            // Rebinding shows the new dt, then the columns are best-fitted and the sums set up, as
            // in TokGoods.
            dgDataList.DataSource = dt;

            foreach (GridColumn gc in gvDataList.Columns)
            {
                gc.BestFit();
            }
            SetSummaryItem();
        }
        #endregion

        #region 设置Summary静态数据
        /// <summary>
        /// 设置Summary静态数据
        /// </summary>
        private void SetSummaryItem()
        {
            // Runs after every query. Clearing first keeps group sums from piling up one set per
            // query. The "{0:N0}" format drops decimals and groups thousands; for example, in
            // en-US, 12345.67 shows as "12,346".
            if (gvDataList.OptionsView.ShowFooter)
            {
                //设置静态数据
                this.gvDataList.GroupSummary.Clear();
                this.gvDataList.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
                this.gvDataList.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Sum, "Quantity", this.gvDataList.Columns["Quantity"], "{0:N0}"));

                // Columns[...] gives null for a missing field, so the amount sums are added only
                // when those columns exist.
                if (this.gvDataList.Columns["DpAmount"] != null)
                {
                    this.gvDataList.Columns["DpAmount"].SummaryItem.SummaryType = SummaryItemType.Sum;
                    this.gvDataList.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Sum, "DpAmount", this.gvDataList.Columns["DpAmount"], "{0:N0}"));
                }

                if (this.gvDataList.Columns["Amount"] != null)
                {
                    this.gvDataList.Columns["Amount"].SummaryItem.SummaryType = SummaryItemType.Sum;
                    this.gvDataList.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Sum, "Amount", this.gvDataList.Columns["Amount"], "{0:N0}"));
                }
            }
        }
        #endregion 设置Summary静态数据


        #region BindTable
        /// <summary>
        /// BindTable
        /// </summary>
        private void BindTable()
        {
            // Builds a new, empty result table with string keys, int Quantity and decimal prices.
            dt = new DataTable();
            dt.Columns.Add("WarehouseId", typeof(string));
            dt.Columns.Add("WarehouseName", typeof(string));
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("GoodsName", typeof(string));
            dt.Columns.Add("ColorId", typeof(string));
            dt.Columns.Add("ColorName", typeof(string));
            dt.Columns.Add("GoodsLong", typeof(string));
            dt.Columns.Add("GoodsSize", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("DpPrice", typeof(decimal));

            // An expression column can only name columns that are already added, so DpAmount must
            // come after Quantity and DpPrice. ISNULL turns a missing value into 0; for example,
            // Quantity 3 and DpPrice 59.90 give 179.70, and a null DpPrice gives 0.
            DataColumn dataColumn = new DataColumn("DpAmount", typeof(decimal), "ISNULL(Quantity,0) * ISNULL(DpPrice, 0)");
            dt.Columns.Add(dataColumn);

            dt.Columns.Add("Unitprice", typeof(decimal));

            // Same rule for Amount: it must follow Unitprice, and a null price gives 0.
            DataColumn dataColumn1 = new DataColumn("Amount", typeof(decimal), "ISNULL(Quantity,0) * ISNULL(Unitprice, 0)");
            dt.Columns.Add(dataColumn1);


        }
        #endregion BindTable

        #region chkMultiGoods_CheckedChanged
        private void chkMultiGoods_CheckedChanged(object sender, EventArgs e)
        {
            // TokGoods and btnQuery_Click choose which goods input to read from
            // goodsScanNoBarcode1.Visible, so this layout switch decides the query path. The F10
            // handler also calls it, with null arguments.
            if (chkMultiGoods.Checked)
            {
                // In single-client mode bmsGoods itself is shown or hidden, following
                // GlobalObject.IsOffline. The layout item is shown.
                if (GlobalObject.VersionMode == VersionMode.SingleClient)
                {
                    // The selector's layout item is shown in both modes.
                    lciGoods.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    bmsGoods.Visible = GlobalObject.IsOffline;
                }
                else
                {
                    lciGoods.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                // The scan control is hidden and the exact-match box is disabled while the
                // selector is used.
                lciGoodsScanNoBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                chkLikeGoodsNo.Enabled = false;
            }
            else
            {
                // Scan mode hides the selector and shows the scan control. The exact-match box is
                // enabled only with the WarehouseStockByLikeGoods right, because the scan-path
                // calls use its flag.
                lciGoods.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciGoodsScanNoBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                chkLikeGoodsNo.Enabled = AccessRightManager.IsHaveRight("WarehouseStockByLikeGoods");
            }
        }
        #endregion chkMultiGoods_CheckedChanged


        #region txt_bmsGoods_KeyDown
        private void bmsGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs TokGoods directly. It skips btnQuery_Click's warehouse check, wait
            // cursor, saving of the checkbox state and "no stock" message.
            if (e.KeyChar == '\r')
            {
                TokGoods();
            }
        }

        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs TokBarcode directly, with the same skipped steps as the goods Enter key.
            if (e.KeyChar == '\r')
            {
                TokBarcode();
            }
        }
        #endregion txt_bmsGoods_KeyDown


        #region 快捷按键
        /// <summary>
        /// FormWarehouseStock_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormWarehouseStock_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 switches between barcode mode and goods mode; txtBarcode.Visible follows
            // lciBarcode, so it shows the current mode.
            if (e.KeyCode == Keys.F10)
            {
                if (!txtBarcode.Visible)
                {
                    // Entering barcode mode shows the barcode box and its checkbox, focuses the
                    // box, and hides every goods input and the multi-goods checkbox.
                    lciBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciQueryGoodsStockByBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    txtBarcode.Focus();
                    lciGoods.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciMultiGoods.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciGoodsScanNoBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    chkLikeGoodsNo.Enabled = false;
                }
                else
                {
                    // Leaving barcode mode clears the text, so the next barcode entry starts
                    // empty. The multi-goods box again follows its right, and CheckedChanged is
                    // called to rebuild the goods layout.
                    txtBarcode.Text = "";
                    lciBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciQueryGoodsStockByBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciMultiGoods.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    chkMultiGoods.Enabled = AccessRightManager.IsHaveRight("WarehouseStockByMultiGoods");
                    chkMultiGoods_CheckedChanged(null, null);
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 flips the exact-match box, which TokGoods reads at its next run.
                chkLikeGoodsNo.Checked = !chkLikeGoodsNo.Checked;
            }
        }

        private void goodsScanNoBarcode1_ScanCompletedByGoodsNo(object sender, EventArgs e)
        {
            // Queries only when the scan control is the visible goods input.
            if (goodsScanNoBarcode1.Visible)
            {
                TokGoods();
            }
        }
        #endregion 快捷按键
        #endregion 事件

        #region 界面特殊显示
        private void gvDataList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the displayed text changes. dt keeps the number, and the text stays numeric
            // when no range matches.
            if (e.Column.FieldName == "Quantity")
            {
                if (CacheManager.GetOption("PosShowStockByExist") == "1")
                {
                    int qty = ConvertService.ConvertToInt(e.Value);
                    // Asks the server for the StockRangeDisplay row whose range covers qty each
                    // time a quantity cell is drawn. For example, a quantity of 5 shows the
                    // Description of a range with DownLimit 1 and UpLimit 10.
                    DataSet stockDataSet = Fgs.Agent.Generic.GetTableData("StockRangeDisplay", "", " And Type=0 And UpLimit>='" + qty + "' And '" + qty + "' >=DownLimit");
                    if (stockDataSet.Tables[0].Rows.Count > 0)
                    {
                        e.DisplayText = ConvertService.ConvertToString(stockDataSet.Tables[0].Rows[0]["Description"]);
                    }
                }
            }
        }


        #endregion

        private void gvDataList_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Row backgrounds alternate on every draw, whether or not a barcode was queried.
            e.Appearance.BackColor = e.RowHandle % 2 == 0 ? doubleRowColor : singleRowColor;

            // Highlighting applies only when chkQueryGoodsStockByBarcode is checked.
            if (!chkQueryGoodsStockByBarcode.Checked)
                return;

            // Stops while no barcode item has been found, including the empty table from
            // MainTable.
            if (dtCurrentBarcodeRow.Rows.Count <= 0)
            {
                return;
            }

            // The row's goods, color, long and size are trimmed before comparing.
            string goods = ConvertService.ConvertToString(gvDataList.GetRowCellValue(e.RowHandle, "Goods_No")).Trim();
            string colorid = ConvertService.ConvertToString(gvDataList.GetRowCellValue(e.RowHandle, "ColorId")).Trim();
            string goodslong = ConvertService.ConvertToString(gvDataList.GetRowCellValue(e.RowHandle, "GoodsLong")).Trim();
            string goodsSize = ConvertService.ConvertToString(gvDataList.GetRowCellValue(e.RowHandle, "GoodsSize")).Trim();

            // All four values must match the saved barcode item, ignoring case and outer spaces.
            // For example, a saved item G01/01/A/M matches a row "g01 "/01/A/M, and that row's
            // text turns blue.
            if (ConvertService.ConvertToString(dtCurrentBarcodeRow.Rows[0]["GoodsID"]).Trim().Equals(goods, StringComparison.OrdinalIgnoreCase) && ConvertService.ConvertToString(dtCurrentBarcodeRow.Rows[0]["ColorId"]).Trim().Equals(colorid, StringComparison.OrdinalIgnoreCase)
                && ConvertService.ConvertToString(dtCurrentBarcodeRow.Rows[0]["GoodsLong"]).Trim().Equals(goodslong, StringComparison.OrdinalIgnoreCase) &&
                ConvertService.ConvertToString(dtCurrentBarcodeRow.Rows[0]["GoodsSize"]).Trim().Equals(goodsSize, StringComparison.OrdinalIgnoreCase))
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }

    }
}
