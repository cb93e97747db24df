/*
 * Exports one bill's detail rows to an .xls workbook, which the user names through a save dialog
 * and which is then opened with the shell. BillExportVertical flattens goods rows and their
 * per-size quantity rows into one sheet row per goods, color, length and size, building its
 * working table through CreateDetailSizeVerticalDataSource. BillExportHorz writes one sheet row
 * per size-detail row, with sizes laid out as columns under stacked size-class header rows. Both
 * read the main, goods-detail and size-detail tables from billInfo.DsMain, write the bill number,
 * date and manual number on a header line, and use ConvertToDouble for numeric cells. No state is
 * kept between calls, and each call that is not cancelled builds its own workbook.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Torvoza.Common;
using System.Collections.Generic;

namespace Torvoza.Eip.BillExchange
{
    /// <summary>
    /// Has only static methods and keeps no fields, so calls do not depend on each other.
    /// </summary>
    public class ExportHelper
    {
        /// <summary>
        /// Needs at least one row in the main table, because the file name and the header line read
        /// Rows[0]. When IsHasSS is set, the SS goods and size tables are merged in, so that one
        /// goods/color/length/size row carries both Quantity and SsQuantity. The sheet then gets
        /// three quantity columns instead of one.
        /// </summary>
        public static void BillExportVertical(BillInfo billInfo)
        {
            DataTable dtMain = billInfo.DsMain.Tables[billInfo.MainTableName];
            DataTable dtGoodsDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
            DataTable dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];

            SaveFileDialog saveFileDlg = new SaveFileDialog();
            // The default name is the caption followed by the bill ID, so a caption "Receipt" and
            // ID 1001 give "Receipt1001.xls".
            saveFileDlg.FileName = string.Format("{0}{1}.xls", billInfo.BillCaption, dtMain.Rows[0][billInfo.BillIDFieldName]);
            saveFileDlg.DefaultExt = "xls";
            saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";

            string exportFilePath;
            // Cancelling returns before any table or workbook is built, so nothing is written or
            // opened.
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
                exportFilePath = saveFileDlg.FileName;
            else
                return;

            #region 从子表生成展开的表
            // The working table gets one row per goods/color/length/size, filled by the loops
            // below and read back when the sheet rows are written.
            DataTable dtDetailExpand = CreateDetailSizeVerticalDataSource(billInfo.IsHasSS);

            // 如果需要处理金额的情况,需要新加单价字段 
            bool isConcatAmount = false;
            // The price column is added only when a price field is named and the working table
            // does not already have it. isConcatAmount then controls whether the price is copied
            // into each expanded row and whether the amount header is written.
            if (!string.IsNullOrEmpty(billInfo.BillPriceFieldName) && !dtDetailExpand.Columns.Contains(billInfo.BillPriceFieldName))
            {
                isConcatAmount = true;
                dtDetailExpand.Columns.Add(billInfo.BillPriceFieldName, typeof(decimal));
            }

            // Each extra display column takes its data type from the goods-detail table, so each
            // key is expected to name a column there.
            if (billInfo.AddDisplayColumns != null)
            {
                foreach (string addKeyName in billInfo.AddDisplayColumns.Keys)
                {
                    if (!dtDetailExpand.Columns.Contains(addKeyName))
                    {
                        dtDetailExpand.Columns.Add(addKeyName, dtGoodsDetail.Columns[addKeyName].DataType);
                    }
                }
            }

            // maxSizeCount bounds the scan over the S1..Sn quantity fields of each size row.
            int maxSizeCount = CacheManager.MaxSizeCount;
            string goodsDetailIDFieldName = billInfo.GoodsDetailIDFieldName;
            DataTable dt_Dict = CacheManager.GetDictTable();

            // Works on a copy so that renaming and merging columns leaves the tables in DsMain as
            // they are, since the helper lookups below still read those originals.
            DataTable dtGoodsDetailA = dtGoodsDetail.Copy();
            if (billInfo.IsHasSS)
            {
                goodsDetailIDFieldName = billInfo.SSGoodsDetailIDFieldName;
                // Renaming the primary ID column to the SS ID name makes Merge put both tables'
                // IDs in the same column, so one goodsDetailIDFieldName works for every row.
                dtGoodsDetailA.Columns[billInfo.GoodsDetailIDFieldName].ColumnName = goodsDetailIDFieldName;
                dtGoodsDetailA.Merge(billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName]);
                // These are the columns kept after the distinct reduction. Any extra display or
                // price column has to be listed here, or it would be missing from dr when it is
                // copied into the expanded row.
                List<string> columnGoodsList = new List<string>() { billInfo.SSGoodsDetailIDFieldName, "Goods_No", "Goods_Name", "Size_Class" };
                if (billInfo.AddDisplayColumns != null)
                {
                    foreach (string addKeyName in billInfo.AddDisplayColumns.Keys)
                    {
                        if (!columnGoodsList.Contains(addKeyName))
                        {
                            columnGoodsList.Add(addKeyName);
                        }
                    }
                }
                if (isConcatAmount && !columnGoodsList.Contains(billInfo.BillPriceFieldName))
                {
                    columnGoodsList.Add(billInfo.BillPriceFieldName);
                }
                // The rows are reduced to distinct combinations of the ID, goods, size class, price
                // and extra display columns. This keeps an item that appears in both stages from being
                // walked twice.
                dtGoodsDetailA = dtGoodsDetailA.DefaultView.ToTable(true, columnGoodsList.ToArray());
            }
            DataTable dtSizeDetailA = dtSizeDetail.Copy();
            if (billInfo.IsHasSS)
            {
                // The same rename-and-merge is applied to the size rows. They are then reduced to
                // distinct ID/color/length combinations, because quantities are looked up again
                // per combination below rather than read from these rows.
                dtSizeDetailA.Columns[billInfo.GoodsDetailIDFieldName].ColumnName = goodsDetailIDFieldName;
                dtSizeDetailA.Merge(billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName]);
                dtSizeDetailA = dtSizeDetailA.DefaultView.ToTable(true, new string[] { billInfo.SSGoodsDetailIDFieldName, "ColorID", "Color", "Long" });
            }

            // Each goods row is paired with its size rows by ID. Every color/length of those rows
            // is then expanded into one row per size that has a quantity.
            foreach (DataRow dr in dtGoodsDetailA.Rows)
            {
                string goodsNo = Torvoza.Core.ConvertService.ConvertToString(dr["Goods_No"]);
                // The filter compares the ID as a quoted string, so only size rows whose ID text
                // equals this goods row's ID are returned.
                DataRow[] drTarget = dtSizeDetailA.Select(string.Format("{0}= '{1}'", goodsDetailIDFieldName, Torvoza.Core.ConvertService.ConvertToString(dr[goodsDetailIDFieldName])));
                
                // A goods row with no size rows adds nothing to the sheet.
                if (drTarget.Length == 0) continue;
                foreach (DataRow drSub in drTarget)
                {
                    string color = Torvoza.Core.ConvertService.ConvertToString(drSub["ColorID"]);
                    string _long = Torvoza.Core.ConvertService.ConvertToString(drSub["Long"]);
                    //查出尺码数
                    DataTable dt = null;
                    DataRow tempDr = null;
                    if (dtGoodsDetailA.Columns.Contains("Location"))
                    {
                        // When the goods copy has a Location column, the Location-aware pair of
                        // helpers finds the size row. Otherwise the plain helper is used. Both
                        // branches search the original primary goods and size tables by goods
                        // number, color and length.
                        dt = BusinessCommon.BillGetSizeDetailByGoodsColorLong2(
                               billInfo.DsMain.Tables[billInfo.GoodsDetailTableName], billInfo.DsMain.Tables[billInfo.SizeDetailTableName]
                              , billInfo.GoodsDetailIDFieldName, goodsNo, color, _long);

                        tempDr = BusinessCommon.BillGetSizeDetailByGoodsColorLong3(
                        billInfo.DsMain.Tables[billInfo.GoodsDetailTableName], dt
                       , billInfo.GoodsDetailIDFieldName, goodsNo, color, _long);
                    }
                    else
                    {
                        tempDr = BusinessCommon.BillGetSizeDetailByGoodsColorLong(
                               billInfo.DsMain.Tables[billInfo.GoodsDetailTableName], billInfo.DsMain.Tables[billInfo.SizeDetailTableName]
                               , billInfo.GoodsDetailIDFieldName, goodsNo, color, _long);
                    }
                    // The SS quantities are looked up separately in the SS tables with the SS ID
                    // field, so a combination present in only one stage still has one of the two
                    // rows.
                    DataRow tempSsDataRow = null;
                    if (billInfo.IsHasSS)
                    {
                        tempSsDataRow = BusinessCommon.BillGetSizeDetailByGoodsColorLong(
                                    billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName], billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName]
                                   , billInfo.SSGoodsDetailIDFieldName, goodsNo, color, _long);
                    }

                    // A size is skipped only when both sources are missing or zero. With
                    // maxSizeCount 3, tempDr S2 = 5 and every other S field 0 in both rows, only
                    // size 2 produces an expanded row.
                    for (int j = 1; j <= maxSizeCount; j++)
                    {
                        if ((tempDr == null || Torvoza.Core.ConvertService.ConvertToDecimal(tempDr["S" + j.ToString()]) == 0) && (tempSsDataRow == null || Torvoza.Core.ConvertService.ConvertToDecimal(tempSsDataRow["S" + j.ToString()]) == 0))
                        {
                            continue;
                        }
                        // The size label comes from the dictionary table, looked up by this goods
                        // row's Size_Class and the field name S<j>. It is also part of the key
                        // used to find an existing expanded row.
                        string size = BusinessCommon.GetSizeBySizeField(dt_Dict, Torvoza.Core.ConvertService.ConvertToString(dr["Size_Class"]), "S" + j.ToString());
                        // An existing expanded row with the same goods, color, length and size is
                        // reused. Its fields are overwritten by this pass, not added to, so each
                        // combination appears once.
                        DataRow drNew = GenericCommon.GetDataRowByDataTableSelect(dtDetailExpand, string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", goodsNo, color, _long, size));
                        if (drNew == null)
                        {
                            drNew = dtDetailExpand.NewRow();
                            dtDetailExpand.Rows.Add(drNew);
                        }
                        // Quantity and SsQuantity are written only when their source row exists.
                        // Otherwise they stay DBNull, which the DiffQuantity expression treats as
                        // 0.
                        drNew["Goods_No"] = dr["Goods_No"];
                        if (isConcatAmount)
                        {
                            drNew[billInfo.BillPriceFieldName] = dr[billInfo.BillPriceFieldName];
                        }
                        drNew["Goods_Name"] = dr["Goods_Name"];
                        drNew["ColorID"] = drSub["ColorID"];
                        drNew["Color"] = drSub["Color"];
                        drNew["Long"] = drSub["Long"];
                        drNew["Size"] = size;
                        if (tempDr != null)
                        {
                            drNew["Quantity"] = tempDr["S" + j.ToString()];
                        }
                        if (billInfo.IsHasSS)
                        {
                            if (tempSsDataRow != null)
                            {
                                drNew["SsQuantity"] = tempSsDataRow["S" + j.ToString()];
                            }
                        }
                        // Extra display values come from the goods row, so every expanded row of
                        // one goods row shares them.
                        if (billInfo.AddDisplayColumns != null)
                        {
                            foreach (string addKeyName in billInfo.AddDisplayColumns.Keys)
                            {
                                drNew[addKeyName] = dr[addKeyName];
                            }
                        }
                    }
                }
            }
            #endregion

            // 写入Excel文件
            HSSFWorkbook Workbook = new HSSFWorkbook();
            // HSSF writes the binary .xls format, which matches the extension offered in the save
            // dialog.
            HSSFSheet Sheet = (HSSFSheet)Workbook.CreateSheet("Sheet1");
            Sheet.DefaultColumnWidth = 15;
            // 标题头
            HSSFRow row = (HSSFRow)Sheet.CreateRow(0);
            // Row 0 holds label/value pairs for the bill number, bill date and manual number,
            // taken from the first main-table row.
            row.CreateCell(0).SetCellValue("单号：");
            row.CreateCell(1).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dtMain.Rows[0][billInfo.BillIDFieldName]));
            row.CreateCell(2).SetCellValue("单据日期：");
            row.CreateCell(3).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dtMain.Rows[0][billInfo.BillDateFieldName]));
            row.CreateCell(4).SetCellValue("手工单号：");
            row.CreateCell(5).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dtMain.Rows[0]["Manual_ID"]));
            // 列
            row = (HSSFRow)Sheet.CreateRow(1);
            // Starting at -1 with a pre-increment places the first cell at column 0. The header
            // row and the data rows must add their cells in the same order to stay aligned.
            int columnIndex = -1;
            row.CreateCell(++columnIndex).SetCellValue("货号");
            row.CreateCell(++columnIndex).SetCellValue("货品名称");
            row.CreateCell(++columnIndex).SetCellValue("颜色");
            row.CreateCell(++columnIndex).SetCellValue("颜色说明");
            row.CreateCell(++columnIndex).SetCellValue("内长");
            row.CreateCell(++columnIndex).SetCellValue("尺码");
            // With SS the headers read original count, quantity and difference. The data rows
            // below put Quantity, SsQuantity and DiffQuantity under them in that order.
            if (billInfo.IsHasSS)
            {
                row.CreateCell(++columnIndex).SetCellValue("原单数");
                row.CreateCell(++columnIndex).SetCellValue("数量");
                row.CreateCell(++columnIndex).SetCellValue("差异数");
            }
            else
            {
                row.CreateCell(++columnIndex).SetCellValue("数量");
            }
            // Extra display headers use the dictionary values as captions, in the same key order
            // the data rows use.
            if (billInfo.AddDisplayColumns != null)
            {
                foreach (string addKeyName in billInfo.AddDisplayColumns.Keys)
                {
                    row.CreateCell(++columnIndex).SetCellValue(billInfo.AddDisplayColumns[addKeyName]);
                }
            }
            // The amount header is written only when the price column was added above.
            if (isConcatAmount)
            {
                row.CreateCell(++columnIndex).SetCellValue("金额");
            }
            // 内容数据
            for (int i = 0; i < dtDetailExpand.Rows.Count; i++)
            {
                DataRow dr = dtDetailExpand.Rows[i];
                // Data rows start at sheet row 2, below the bill header and the column labels.
                row = (HSSFRow)Sheet.CreateRow(i + 2);
                columnIndex = -1;
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dr["Goods_No"]).Trim());
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dr["Goods_Name"]).Trim());
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dr["ColorID"]).Trim());
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dr["Color"]).Trim());
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dr["Long"]).Trim());
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dr["Size"]).Trim());
                // Quantities become a double cell when SizeQtyFieldTypeDecimal is set and an int
                // cell otherwise, so the sheet matches the configured quantity type.
                row.CreateCell(++columnIndex).SetCellValue(GlobalObject.SizeQtyFieldTypeDecimal ? ConvertToDouble(Torvoza.Core.ConvertService.ConvertToDecimal(dr["Quantity"])) : Torvoza.Core.ConvertService.ConvertToInt(dr["Quantity"]));
                if (billInfo.IsHasSS)
                {
                    row.CreateCell(++columnIndex).SetCellValue(GlobalObject.SizeQtyFieldTypeDecimal ? ConvertToDouble(Torvoza.Core.ConvertService.ConvertToDecimal(dr["SsQuantity"])) : Torvoza.Core.ConvertService.ConvertToInt(dr["SsQuantity"]));
                    row.CreateCell(++columnIndex).SetCellValue(GlobalObject.SizeQtyFieldTypeDecimal ? ConvertToDouble(Torvoza.Core.ConvertService.ConvertToDecimal(dr["DiffQuantity"])) : Torvoza.Core.ConvertService.ConvertToInt(dr["DiffQuantity"]));
                }
                if (billInfo.AddDisplayColumns != null)
                {
                    Type typeC;
                    foreach (string addKeyName in billInfo.AddDisplayColumns.Keys)
                    {
                        // The column type is read from the working table, which copied it from the
                        // goods-detail table, and it selects how the cell value is converted.
                        typeC = dtDetailExpand.Columns[addKeyName].DataType;
                        if (typeC == typeof(int))
                        {
                            row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToInt(dr[addKeyName]));
                        }
                        else if (typeC == typeof(decimal))
                        {
                            // A decimal value that is DBNull or has empty text becomes an empty
                            // string cell instead of a number.
                            if (dr[addKeyName].Equals(DBNull.Value) || string.IsNullOrEmpty(dr[addKeyName].ToString()))
                                row.CreateCell(++columnIndex).SetCellValue(string.Empty);
                            else
                            {
                                // With IsHideBalancePrice set, a decimal column whose name equals
                                // the price field (ignoring case) or contains "discount" is
                                // blanked. Its cell is still created, so later columns stay in
                                // place.
                                if (billInfo.IsHideBalancePrice && ((!string.IsNullOrEmpty(billInfo.BillPriceFieldName) && addKeyName.ToLower() == billInfo.BillPriceFieldName.ToLower()) || addKeyName.ToLower().Contains("discount")))
                                {
                                    row.CreateCell(++columnIndex).SetCellValue(string.Empty);
                                }
                                else
                                {
                                    row.CreateCell(++columnIndex).SetCellValue(ConvertToDouble(dr[addKeyName]));
                                }
                            }
                        }
                        else if (typeC == typeof(bool))
                        {
                            row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToBool(dr[addKeyName]));
                        }
                        else if (typeC == typeof(DateTime))
                        {
                            // A date value gets a cell style showing only year, month and day. A
                            // DBNull date becomes an empty string cell, and a new style is created
                            // for each date cell.
                            ICell Cell = row.CreateCell(++columnIndex);
                            if (dr[addKeyName] == DBNull.Value) Cell.SetCellValue("");
                            else Cell.SetCellValue(Torvoza.Core.ConvertService.ConvertToDateTime(dr[addKeyName]));
                            ICellStyle DateCellStyle = Workbook.CreateCellStyle();
                            IDataFormat format = Workbook.CreateDataFormat();
                            DateCellStyle.DataFormat = format.GetFormat("yyyy-mm-dd");    //设置UI显示格式,显示到日期
                            Cell.CellStyle = DateCellStyle;                               //设置列单元格格式
                        }
                        else
                        {
                            row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dr[addKeyName]));
                        }
                    }
                }

                // The amount cell comes last. With IsHideBalancePrice set it is written empty.
                if (billInfo.IsHideBalancePrice)
                    row.CreateCell(++columnIndex).SetCellValue(string.Empty);
                else
                {
                    // The amount is written only when the working table has the price column.
                    if (!string.IsNullOrWhiteSpace(billInfo.BillPriceFieldName) && dtDetailExpand.Columns.Contains(billInfo.BillPriceFieldName))
                    {
                        decimal qty = 0.00M;
                        if (billInfo.IsHasSS)
                            qty = Core.ConvertService.ConvertToDecimal(dr["SsQuantity"]);
                        else
                            qty = Core.ConvertService.ConvertToDecimal(dr["Quantity"]);
                        // The amount is the price times SsQuantity with SS, or times Quantity
                        // without. For example, SsQuantity 3 at price 12.5 gives 37.5. When
                        // quantities are integers, it is converted to int before being written as
                        // text.
                        decimal amount = qty * Core.ConvertService.ConvertToDecimal(dr[billInfo.BillPriceFieldName]);
                        row.CreateCell(++columnIndex).SetCellValue(ConvertService.ConvertToString(GlobalObject.SizeQtyFieldTypeDecimal ? ConvertToDouble(amount) : ConvertService.ConvertToInt(amount)));
                    }
                }
            }
            // 生成文件
            try
            {
                // FileMode.Create replaces any existing file at the chosen path.
                using (FileStream File = new FileStream(exportFilePath, FileMode.Create, FileAccess.Write))
                {
                    Workbook.Write(File);
                    File.Close();
                }
            }
            catch (System.Exception ex)
            {
                // A write failure shows the exception message and returns, so the file is not
                // opened.
                BusinessCommon.ShowMessage(ex.Message, "提醒");
                return;
            }
            if (File.Exists(exportFilePath))
            {
                // Process.Start with a file path opens the workbook in whatever application the
                // shell associates with .xls.
                System.Diagnostics.Process.Start(exportFilePath);
            }
        }

        /// <summary>
        /// 将数据导出到Excel
        /// </summary>
        public static void BillExportHorz(BillInfo billInfo)
        {
            // A null DictExpand means no customer line and no grand-total row.
            BillExportHorz(billInfo, null);
        }

        /// <summary>
        /// 将数据导出到Excel
        /// </summary>
        public static void BillExportHorz(BillInfo billInfo, Dictionary<string, string> DictExpand)
        {
            // Running per-size totals, keyed S1..Sn, are filled while data rows are written and
            // read by the optional grand-total row.
            Dictionary<string, decimal> DictSumSizeQty = new Dictionary<string, decimal>();

            DataTable dtMain = billInfo.DsMain.Tables[billInfo.MainTableName];
            DataTable dtGoodsDetail = null, dtSizeDetail = null;
            string detailKeyFieldName = string.Empty;
            // With SS, and when the main table is named pureceipt in any letter case, the SS goods
            // and size tables are exported instead of the primary ones, and they are joined on the
            // SS ID field.
            if (billInfo.IsHasSS && billInfo.MainTableName.ToLower() == "pureceipt")
            {
                dtGoodsDetail = billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName];
                dtSizeDetail = billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName];
                detailKeyFieldName = billInfo.SSGoodsDetailIDFieldName;
            }
            else
            {
                dtGoodsDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
                dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];
                detailKeyFieldName = billInfo.GoodsDetailIDFieldName;
            }

            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.FileName = string.Format("{0}{1}.xls",
                billInfo.BillCaption, dtMain.Rows[0][billInfo.BillIDFieldName]);
            saveFileDlg.DefaultExt = "xls";
            saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";

            string exportFilePath;
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
                exportFilePath = saveFileDlg.FileName;
            else
                return;

            // 写入Excel文件
            HSSFWorkbook Workbook = new HSSFWorkbook();
            HSSFSheet Sheet = (HSSFSheet)Workbook.CreateSheet("Sheet1");
            Sheet.DefaultColumnWidth = 15;
            // With DisplayZeros off, zero-valued size cells appear blank in the sheet.
            Sheet.DisplayZeros = false;

            // 标题头
            int sheetRowIndex = 0;
            HSSFRow row = (HSSFRow)Sheet.CreateRow(sheetRowIndex);
            // 渠单信息
            if (DictExpand != null)
            {
                // The customer line is written only when DictExpand has Customer_ID and the lookup
                // returns exactly one row. Only then does it take a row and push the bill header
                // down by one.
                if (DictExpand.ContainsKey("Customer_ID"))
                {
                    DataTable dtCustomer = Customer.GetCustomerInfoByID(DictExpand["Customer_ID"].ToString());
                    if (dtCustomer.Rows.Count == 1)
                    {
                        row.CreateCell(0).SetCellValue("渠单编号：");
                        row.CreateCell(1).SetCellValue(DictExpand["Customer_ID"] + "/" + dtCustomer.Rows[0]["Abbrev"].ToString().Trim());
                        sheetRowIndex++;
                    }
                }
            }
            row = (HSSFRow)Sheet.CreateRow(sheetRowIndex);
            row.CreateCell(0).SetCellValue("单号：");
            row.CreateCell(1).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dtMain.Rows[0][billInfo.BillIDFieldName]));
            row.CreateCell(2).SetCellValue("单据日期：");
            row.CreateCell(3).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dtMain.Rows[0][billInfo.BillDateFieldName]));
            row.CreateCell(4).SetCellValue("手工单号：");
            row.CreateCell(5).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(dtMain.Rows[0]["Manual_ID"]));
            sheetRowIndex++;

            // 列
            int endRowIndex = sheetRowIndex;
            // endRowIndex marks the first row of the header block. row_max keeps the column-label
            // row so the total caption can be written on it after the size-class rows are added.
            row = (HSSFRow)Sheet.CreateRow(sheetRowIndex);
            HSSFRow row_max = row;
            int columnIndex = -1;
            row.CreateCell(++columnIndex).SetCellValue("货号");
            row.CreateCell(++columnIndex).SetCellValue("货品名称");
            row.CreateCell(++columnIndex).SetCellValue("颜色");
            row.CreateCell(++columnIndex).SetCellValue("颜色说明");
            row.CreateCell(++columnIndex).SetCellValue("内长");
            int sizeCount = 0;
            sheetRowIndex++;
            // One header row is produced for each distinct Size_Class among the goods rows.
            DataTable dtSizeClass = dtGoodsDetail.Copy();
            dtSizeClass = dtSizeClass.DefaultView.ToTable(true, new string[] { "Size_Class" });
            foreach (DataRow dr in dtSizeClass.Rows)
            {
                // sheetRowIndex is at least 2 here, so each size class gets a new row below the
                // column labels.
                if (sheetRowIndex > 1)
                {
                    row = (HSSFRow)Sheet.CreateRow(sheetRowIndex);
                }
                // sizeCount becomes the longest size list, and size codes start in column 5. For
                // example, class A with 5 sizes and class B with 3 give two code rows, sizeCount
                // 5, and keys S1..S5 in DictSumSizeQty.
                string[] szSizeCodeList = CacheManager.GetGoodsSizeList(Torvoza.Core.ConvertService.ConvertToString(dr["Size_Class"]));
                if (szSizeCodeList.Length > sizeCount)
                {
                    sizeCount = szSizeCodeList.Length;
                }
                for (int i = 0; i < szSizeCodeList.Length; i++)
                {
                    if (!DictSumSizeQty.Keys.Contains("S" + (i + 1).ToString()))
                    {
                        DictSumSizeQty.Add("S" + (i + 1).ToString(), 0);
                    }
                    row.CreateCell(columnIndex + i + 1).SetCellValue(szSizeCodeList[i]);
                }

                sheetRowIndex++;
            }
            // The total caption lands after the widest size list. With sizeCount 4, sizes fill
            // columns 5 to 8 and the total goes in column 9, which is the 5 + sizeCount merged
            // below.
            columnIndex += sizeCount;
            row_max.CreateCell(++columnIndex).SetCellValue("合计");
            // The five leading label columns and the total column are merged vertically across the
            // label row and all size-class rows, so they span the stacked size headers.
            Sheet.AddMergedRegion(new CellRangeAddress(endRowIndex, sheetRowIndex - 1, 0, 0));
            Sheet.AddMergedRegion(new CellRangeAddress(endRowIndex, sheetRowIndex - 1, 1, 1));
            Sheet.AddMergedRegion(new CellRangeAddress(endRowIndex, sheetRowIndex - 1, 2, 2));
            Sheet.AddMergedRegion(new CellRangeAddress(endRowIndex, sheetRowIndex - 1, 3, 3));
            Sheet.AddMergedRegion(new CellRangeAddress(endRowIndex, sheetRowIndex - 1, 4, 4));
            Sheet.AddMergedRegion(new CellRangeAddress(endRowIndex, sheetRowIndex - 1, 5 + sizeCount, 5 + sizeCount));

            // `row` now holds the last size-class row, so the extra display and amount headers are
            // written there, not on the label row.
            if (billInfo.AddDisplayColumns != null)
            {
                foreach (string addKeyName in billInfo.AddDisplayColumns.Keys)
                {
                    row.CreateCell(++columnIndex).SetCellValue(billInfo.AddDisplayColumns[addKeyName]);
                }
            }
            // The amount column index is kept so the grand-total row can write its amount in the
            // same column.
            int amountColumnIndex = 0;
            if (!string.IsNullOrWhiteSpace(billInfo.BillPriceFieldName))
            {
                amountColumnIndex = columnIndex + 1;
                row.CreateCell(++columnIndex).SetCellValue("金额");
            }
            decimal sumAmount = 0.0M;
            // These hold the goods number, name and row quantity. They carry over between
            // iterations, so a size row with no matching goods row reuses the previous row's
            // values.
            string tempGoodsNO = "";
            string tempGoodsName = "";
            decimal tempRowSumQty = 0.00M;
            // 内容数据
            for (int i = 0; i < dtSizeDetail.Rows.Count; i++)
            {
                DataRow drSizeDetail = dtSizeDetail.Rows[i];
                // Each size row is matched to its goods row by the detail key, compared as a
                // quoted string.
                DataRow drGoodsDetail = GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail, string.Format("{0} = '{1}'", detailKeyFieldName, drSizeDetail[detailKeyFieldName]));
                if (drGoodsDetail != null)
                {
                    tempGoodsNO = Torvoza.Core.ConvertService.ConvertToString(drGoodsDetail["Goods_No"]).Trim();
                    tempGoodsName = Torvoza.Core.ConvertService.ConvertToString(drGoodsDetail["Goods_Name"]).Trim();
                    // The row total comes from the size row's Quantity field, not from adding up
                    // its size cells.
                    tempRowSumQty = Core.ConvertService.ConvertToDecimal(drSizeDetail["Quantity"]);
                }
                row = (HSSFRow)Sheet.CreateRow(sheetRowIndex);
                columnIndex = -1;
                row.CreateCell(++columnIndex).SetCellValue(tempGoodsNO.Trim());
                row.CreateCell(++columnIndex).SetCellValue(tempGoodsName);
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(drSizeDetail["ColorID"]).Trim());
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(drSizeDetail["Color"]).Trim());
                row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(drSizeDetail["Long"]).Trim());
                // Each size cell is written from S<n> and also added to the running per-size
                // total. Every S1..S<sizeCount> key exists because sizeCount is the longest list
                // used to create the keys.
                for (int sizeColumnIndex = 1; sizeColumnIndex <= sizeCount; sizeColumnIndex++)
                {
                    decimal decSizeVal = Torvoza.Core.ConvertService.ConvertToDecimal(drSizeDetail["S" + sizeColumnIndex.ToString()]) + Torvoza.Core.ConvertService.ConvertToDecimal(DictSumSizeQty["S" + sizeColumnIndex.ToString()]);
                    DictSumSizeQty["S" + sizeColumnIndex.ToString()] = decSizeVal;
                    row.CreateCell(columnIndex + sizeColumnIndex).SetCellValue(ConvertToDouble(drSizeDetail["S" + sizeColumnIndex.ToString()]));
                }
                //合计数量
                columnIndex += sizeCount;
                // The row total is a double or an int depending on SizeQtyFieldTypeDecimal.
                row.CreateCell(++columnIndex).SetCellValue(GlobalObject.SizeQtyFieldTypeDecimal ? ConvertToDouble(tempRowSumQty) : Torvoza.Core.ConvertService.ConvertToInt(tempRowSumQty));
                // 从视图类扩展
                if (billInfo.AddDisplayColumns != null)
                {
                    Type typeC;
                    foreach (string addKeyName in billInfo.AddDisplayColumns.Keys)
                    {
                        // The type comes from the goods-detail table and the value from the
                        // matched goods row. The same conversions and hiding rules as the vertical
                        // export apply.
                        typeC = dtGoodsDetail.Columns[addKeyName].DataType;
                        if (typeC == typeof(int))
                        {
                            row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToInt(drGoodsDetail[addKeyName]));
                        }
                        else if (typeC == typeof(decimal))
                        {
                            if (drGoodsDetail[addKeyName].Equals(DBNull.Value) || string.IsNullOrEmpty(drGoodsDetail[addKeyName].ToString()))
                                row.CreateCell(++columnIndex).SetCellValue(string.Empty);
                            else
                                if (billInfo.IsHideBalancePrice && ((!string.IsNullOrEmpty(billInfo.BillPriceFieldName) && addKeyName.ToLower() == billInfo.BillPriceFieldName.ToLower()) || addKeyName.ToLower().Contains("discount")))
                                {
                                    row.CreateCell(++columnIndex).SetCellValue(string.Empty);
                                }
                                else
                                {
                                    row.CreateCell(++columnIndex).SetCellValue(ConvertToDouble(drGoodsDetail[addKeyName]));
                                }
                        }
                        else if (typeC == typeof(bool))
                        {
                            row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToBool(drGoodsDetail[addKeyName]));
                        }
                        else if (typeC == typeof(DateTime))
                        {
                            ICell Cell = row.CreateCell(++columnIndex);
                            if (drGoodsDetail[addKeyName] == DBNull.Value) Cell.SetCellValue("");
                            else Cell.SetCellValue(Torvoza.Core.ConvertService.ConvertToDateTime(drGoodsDetail[addKeyName]));
                            ICellStyle DateCellStyle = Workbook.CreateCellStyle();
                            IDataFormat format = Workbook.CreateDataFormat();
                            DateCellStyle.DataFormat = format.GetFormat("yyyy-mm-dd");    //设置UI显示格式,显示到日期
                            Cell.CellStyle = DateCellStyle;                               //设置列单元格格式
                        }
                        else
                        {
                            row.CreateCell(++columnIndex).SetCellValue(Torvoza.Core.ConvertService.ConvertToString(drGoodsDetail[addKeyName]));
                        }
                    }
                }

                // With IsHideBalancePrice set the amount cell is blank and sumAmount is not
                // increased, so the grand total later shows an empty amount.
                if (billInfo.IsHideBalancePrice)
                    row.CreateCell(++columnIndex).SetCellValue(string.Empty);
                else
                {
                    if (!string.IsNullOrWhiteSpace(billInfo.BillPriceFieldName))
                    {
                        // The row amount is the goods price times the row quantity. For example,
                        // price 20 and Quantity 3 give 60, which is added to sumAmount and written
                        // as text.
                        sumAmount += Core.ConvertService.ConvertToDecimal(drGoodsDetail[billInfo.BillPriceFieldName]) * Core.ConvertService.ConvertToDecimal(tempRowSumQty);
                        row.CreateCell(++columnIndex).SetCellValue(ConvertService.ConvertToString(Core.ConvertService.ConvertToDecimal(drGoodsDetail[billInfo.BillPriceFieldName]) * Core.ConvertService.ConvertToDecimal(tempRowSumQty)));
                    }
                }
                sheetRowIndex++;
            }

            // 是否要统计总计
            if (DictExpand != null)
            {
                // Only the presence of the IsSumTotal key matters. Its value is not read.
                if (DictExpand.ContainsKey("IsSumTotal"))
                {
                    row = (HSSFRow)Sheet.CreateRow(sheetRowIndex);
                    columnIndex = -1;
                    row.CreateCell(++columnIndex).SetCellValue("合计");
                    row.CreateCell(++columnIndex).SetCellValue("");
                    row.CreateCell(++columnIndex).SetCellValue("");
                    row.CreateCell(++columnIndex).SetCellValue("");
                    row.CreateCell(++columnIndex).SetCellValue("");
                    // The grand quantity is recomputed as the sum of the per-size totals. For
                    // example, size totals 4, 0 and 6 give 10.
                    tempRowSumQty = 0.00M;
                    for (int sizeColumnIndex = 1; sizeColumnIndex <= sizeCount; sizeColumnIndex++)
                    {
                        decimal decSizeVal = Core.ConvertService.ConvertToDecimal(DictSumSizeQty["S" + sizeColumnIndex.ToString()]);
                        tempRowSumQty += decSizeVal;
                        row.CreateCell(columnIndex + sizeColumnIndex).SetCellValue(GlobalObject.SizeQtyFieldTypeDecimal ? ConvertToDouble(decSizeVal) : Torvoza.Core.ConvertService.ConvertToInt(decSizeVal));
                    }
                    columnIndex += sizeCount;
                    row.CreateCell(++columnIndex).SetCellValue(GlobalObject.SizeQtyFieldTypeDecimal ? ConvertToDouble(tempRowSumQty) : Torvoza.Core.ConvertService.ConvertToInt(tempRowSumQty));
                    // 从视图类扩展
                    if (!string.IsNullOrWhiteSpace(billInfo.BillPriceFieldName))
                    {
                        // An amount total of zero is written as an empty cell. Otherwise it is
                        // written as text in the amount column kept earlier.
                        if (sumAmount == 0)
                        {
                            row.CreateCell(amountColumnIndex).SetCellValue(string.Empty);
                        }
                        else
                        {
                            row.CreateCell(amountColumnIndex).SetCellValue(Convert.ToString(sumAmount));
                        }
                    }
                }
            }
            try
            {
                using (FileStream File = new FileStream(exportFilePath, FileMode.Create, FileAccess.Write))
                {
                    Workbook.Write(File);
                    File.Close();
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "提醒");
                return;
            }
            if (File.Exists(exportFilePath))
            {
                System.Diagnostics.Process.Start(exportFilePath);
            }
        }

        /// <summary>
        /// Builds the empty working table for the vertical export. The SS variant adds SsQuantity
        /// and a computed DiffQuantity column.
        /// </summary>
        private static DataTable CreateDetailSizeVerticalDataSource(bool isHasSS)
        {
            DataTable dtDetailExpand = new DataTable();
            dtDetailExpand.Columns.Add("Goods_No", typeof(string));
            dtDetailExpand.Columns.Add("Goods_Name", typeof(string));
            dtDetailExpand.Columns.Add("ColorID", typeof(string));
            dtDetailExpand.Columns.Add("Color", typeof(string));
            dtDetailExpand.Columns.Add("Long", typeof(string));
            dtDetailExpand.Columns.Add("Size", typeof(string));
            dtDetailExpand.Columns.Add("Quantity", typeof(decimal));
            if (isHasSS)
            {
                dtDetailExpand.Columns.Add("SsQuantity", typeof(decimal));
                // DiffQuantity is an expression column that ADO.NET recomputes from the other two.
                // For example, Quantity 10 and SsQuantity 8 give 2, and a null Quantity with
                // SsQuantity 3 gives -3.
                dtDetailExpand.Columns.Add("DiffQuantity", typeof(decimal), "IsNull(Quantity,0) - IsNull(SsQuantity,0)");
            }
            return dtDetailExpand;
        }

        private static double ConvertToDouble(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0.0;
            }

            try
            {
                return Convert.ToDouble(value);
            }
            catch (FormatException ex)
            {
                throw ex;
            }
        }
    }
}
