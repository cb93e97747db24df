/*
 * Holds static helpers for bill screens: filling a combo box from a table, removing rows with
 * blank key columns, joining a column into comma text, message and wait dialogs, a goods-supplier
 * warning, label export, barcode-quantity export and building the Reports print menu. The export
 * path starts in BillCullExport, which picks the detail and size tables, asks for a target file,
 * turns the size slots S1..Sn into one row per goods, color, long and size, attaches barcodes and
 * lets the user confirm rows without one before CullExport writes xls, xlsx or txt and opens the
 * result. The InitButtonItemPrint overloads each clear and rebuild the Reports popup from template
 * rows sorted by OrderIndex, append a rights-gated management item and finish with
 * SetToolbarPrintButtomStatus.
 */
namespace Torvoza.Eip
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using Regent.LocalBusiness;
    using Torvoza.Com.Agent;
    using Generic = Torvoza.Fgs.Agent.Generic;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Eip.Properties;
    using Torvoza.Fgs.Agent;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Speech.Synthesis;
    using System.Text;
    using System.Windows.Forms;

    public partial class BusinessCommon
    {
        /// <summary>
        /// Items are cleared before the null check, so a null table leaves the box empty. Each row
        /// adds its value as a string, and duplicate values are kept.
        /// </summary>
        public static void InitCombobox(ComboBoxEdit comboBox, DataTable dt, string filename)
        {
            comboBox.Properties.Items.Clear();
            if (dt == null)
            {
                return;
            }
            // Trimming means a name made only of spaces also falls back to the first column of the
            // table.
            string str = filename.Trim();
            if (str.Length == 0)
            {
                str = dt.Columns[0].ColumnName;
            }
            comboBox.Properties.Items.AddRange(dt.AsEnumerable().Select<DataRow, string>(a => ConvertService.ConvertToString(a[str])).ToArray<string>());
        }

        /// <summary>
        /// Removes every row in which any of the named columns is null or an empty string. Names
        /// that are not columns of the table are ignored, and if none of them exist nothing is
        /// removed.
        /// </summary>
        public static void DeleteRowIsNullOrEmpty(DataTable table, string[] columns)
        {
            if (table != null)
            {
                StringBuilder builder = new StringBuilder();
                // Builds one filter joined by OR; for columns {"Goods_No","Missing","Color"} where
                // only Goods_No and Color exist, the filter is "ISNULL(Goods_No, '') = '' OR
                // ISNULL(Color, '') = ''".
                for (int i = 0; i < columns.Length; i++)
                {
                    if (table.Columns.Contains(columns[i]))
                    {
                        if (builder.Length > 0)
                        {
                            builder.Append(" OR ");
                        }
                        builder.Append(string.Format("ISNULL({0}, '') = ''", columns[i]));
                    }
                }
                if (builder.Length == 0)
                {
                    return;
                }
                // Select returns an array rather than a live view, so removing its rows from the
                // table in the loop below does not disturb the iteration.
                DataRow[] rowArray = table.Select(builder.ToString());
                foreach (DataRow row in rowArray)
                {
                    table.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Joins the string values of column key across all rows with commas and no spaces or
        /// quoting; a null table gives an empty string.
        /// </summary>
        public static string StringConnecter(DataTable dt, string key)
        {
            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            if (dt == null)
            {
                return "";
            }
            foreach (DataRow row in dt.Rows)
            {
                string item = ConvertService.ConvertToString(row[key]);
                // Whether a comma is added depends on the text built so far, not on the row
                // position: values "A","B","C" give "A,B,C", but "", "B", "C" give "B,C" because
                // nothing has been written when "B" arrives.
                builder.Append((builder.ToString() == "") ? item : ("," + item));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Shows a modal box with an OK button only; a null or empty caption is replaced by a fixed
        /// default caption.
        /// </summary>
        public static void ShowMessage(string text, string caption, MessageBoxIcon icon)
        {
            if (string.IsNullOrEmpty(caption))
            {
                caption = "提示信息";
            }
            XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Runs handleMethod on the calling thread while a wait dialog is shown. An empty caption
        /// is replaced by localized default text, and after the handler returns the caption
        /// switches to a completion text.
        /// </summary>
        public static void GetWaitDialogForm(_WaitDialogDelegate handleMethod, string caption)
        {
            WaitDialogForm dialogForm = new WaitDialogForm();
            try
            {
                if (string.IsNullOrEmpty(caption))
                {
                    dialogForm.Caption = LanguageManager.GetLanguage("", "", "请稍等片刻···");
                }
                else
                {
                    dialogForm.Caption = caption;
                }
                handleMethod();
                dialogForm.Caption = LanguageManager.GetLanguage("", "", "完成！");
            }
            finally
            {
                dialogForm.Close();
            }
        }

        /// <summary>
        /// Returns true on every path, so this check never blocks the caller; it only shows a
        /// warning. Empty goodsNo or supplier skips the lookup entirely.
        /// </summary>
        public static bool BillCheckGoodsSuppier(string goodsNo, string supplier, DevGridView gvGoodsDetail)
        {
            if (string.IsNullOrEmpty(goodsNo) || string.IsNullOrEmpty(supplier))
            {
                return true;
            }
            // CheckGoodsSupply takes a DataSet, so the single goods number is wrapped in a one-row
            // Goods table and then in a DataSet.
            DataTable table = new DataTable("Goods");
            table.Columns.Add("Goods_No", typeof(string));
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            row["Goods_No"] = goodsNo;
            DataSet dsDetail = GenericCommon.GetDataTableDataSet(table);
            DataTable goodsSupply = Generic.CheckGoodsSupply(dsDetail, supplier);
            // A non-empty result is treated as a supplier mismatch and reported with both supplier
            // codes and their abbreviations.
            if (GenericCommon.IsHasRow(goodsSupply))
            {
                // Single quotes are doubled before being placed inside the condition text. Both
                // lookups read Rows[0] directly, so each supplier code is expected to exist in
                // Supply.
                string goodsSupplyAbv = Generic.GetTableData("Supply", "Supply_Abv", string.Format("AND Supply_No = '{0}'", ConvertService.ConvertToString(goodsSupply.Rows[0]["Supply_No"]).Replace("'", "''"))).Tables[0].Rows[0]["Supply_Abv"].ToString();
                string billSupplyAbv = Generic.GetTableData("Supply", "Supply_Abv", string.Format("AND Supply_No = '{0}'", supplier.Replace("'", "''"))).Tables[0].Rows[0]["Supply_Abv"].ToString();
                ShowMessage(LanguageManager.GetLanguage("", "", string.Format("该货号的供应商[{0}/{1}]与当前单据的供应商[{2}/{3}]不一致", new object[] { goodsSupply.Rows[0]["Supply_No"], goodsSupplyAbv, supplier, billSupplyAbv })), "");
            }
            return true;
        }

        /// <summary>
        /// Runs the supplier check only when the warehouse option Ware_CheckEqualsGoodsSuppier
        /// equals "1"; any other value returns true without querying.
        /// </summary>
        public static bool BillCheckGoodsSuppier(string goodsNo, string supplier, DevGridView gvGoodsDetail, string warehouse_No)
        {
            if (GetWarehouseOption("Ware_CheckEqualsGoodsSuppier", warehouse_No) != "1")
                return true;
            else
                return BillCheckGoodsSuppier(goodsNo, supplier, gvGoodsDetail);
        }

        /// <summary>
        /// Same gate as the warehouse overload, but the option value is read for the channel given
        /// by Customer_ID.
        /// </summary>
        public static bool BillCustomerSuppier(string goodsNo, string supplier, DevGridView gvGoodsDetail, string Customer_ID)
        {
            if (GetChannelOption("Ware_CheckEqualsGoodsSuppier", Customer_ID) != "1")
                return true;
            else
                return BillCheckGoodsSuppier(goodsNo, supplier, gvGoodsDetail);
        }

        /// <summary>
        /// Writes each non-empty LabelNo as a quoted value on its own line under a header line, in
        /// the system default encoding. When HasLabelData finds nothing, only a message is shown
        /// and no dialog opens.
        /// </summary>
        public static void LabelExport(DataTable dtLabel)
        {
            if (!HasLabelData(dtLabel))
            {
                XtraMessageBox.Show("未找到可供导出的标签信息！");
            }
            else
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "文本文件|*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dialog.FileName;
                    // FileMode.Create overwrites an existing file of the same name.
                    FileStream stream = File.Open(fileName, FileMode.Create, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(stream, Encoding.Default);
                    writer.WriteLine("条形码");
                    DataRow row = null;
                    for (int i = 0; i < dtLabel.Rows.Count; i++)
                    {
                        row = dtLabel.Rows[i];
                        string labelNo = ConvertService.ConvertToString(row["LabelNo"]);
                        // Rows whose LabelNo converts to an empty string are skipped, which keeps
                        // the same rule HasLabelData uses.
                        if ((row[0] != null) && (labelNo != string.Empty))
                        {
                            // Only the last table row is written without a line break. If that
                            // last row is skipped as empty, the file ends with the previous line's
                            // break; for rows "A","B","" the output is "\"A\"", "\"B\"" and a
                            // trailing newline.
                            if (i == (dtLabel.Rows.Count - 1))
                            {
                                writer.Write(string.Format("\"{0}\"", labelNo));
                            }
                            else
                            {
                                writer.WriteLine(string.Format("\"{0}\"", labelNo));
                            }
                        }
                    }
                    writer.Flush();
                    writer.Close();
                    stream.Close();
                    XtraMessageBox.Show("导出成功！");
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one row has a non-empty LabelNo; a null or empty table returns
        /// false. LabelExport uses it so an export always has at least one line to write.
        /// </summary>
        public static bool HasLabelData(DataTable dtLabel)
        {
            if ((dtLabel != null) && (dtLabel.Rows.Count > 0))
            {
                foreach (DataRow row in dtLabel.Rows)
                {
                    string str = ConvertService.ConvertToString(row["LabelNo"]);
                    if ((row[0] != null) && (str != string.Empty))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Exports the bill's goods as barcode and quantity pairs. The flow is: choose tables, pick
        /// a file and mode, flatten size slots into rows, look up barcodes, let the user confirm
        /// rows without barcodes, then hand off to CullExport.
        /// </summary>
        public static void BillCullExport(BillInfo billInfo)
        {
            int mode;
            DataTable dtMain = billInfo.DsMain.Tables[billInfo.MainTableName];
            DataTable dtDetail = null;
            DataTable dtSizeDetail = null;
            string gdID = string.Empty;
            // Receipt bills with IsHasSS, matched on table name "pureceipt" in any case, read the
            // SS detail tables and SS ID field; every other bill uses the standard goods and size
            // detail tables.
            if (billInfo.IsHasSS && (billInfo.MainTableName.ToLower() == "pureceipt"))
            {
                dtDetail = billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName];
                dtSizeDetail = billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName];
                gdID = billInfo.SSGoodsDetailIDFieldName;
            }
            else
            {
                dtDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
                dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];
                gdID = billInfo.GoodsDetailIDFieldName;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = "txt";
            // The filter offers all files, but only .xls, .xlsx and .txt are accepted below. The
            // suggested file name is the bill caption plus ".txt".
            dialog.Filter = "All files (*.*)|*.*|Excel Files(*.xls)|*.xls|Excel Files(*.xlsx)|*.xlsx|Text files (*.txt)|*.txt";
            dialog.FileName = string.Format("{0}.txt", billInfo.BillCaption);
            string fileName = "";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            fileName = dialog.FileName;
            FileInfo info = new FileInfo(dialog.FileName);
            // The extension picks the mode passed to CullExport: 1 for .xls, 2 for .xlsx, 3 for
            // .txt. The comparison ignores case, so "Bill.XLSX" gives mode 2; any other extension
            // shows a message and stops.
            if (info.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase))
            {
                mode = 1;
            }
            else if (info.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                mode = 2;
            }
            else if (info.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
            {
                mode = 3;
            }
            else
            {
                ShowMessage("不支持该类型文件", "");
                return;
            }
            // The flattened table holds one row per goods, color, long and size, with Quantity
            // typed decimal and every other column as string.
            DataTable vertical = CreateDetailSizeVerticalDataColumns(new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "Quantity", "BarCode" });
            int maxSizeCount = CacheManager.MaxSizeCount;
            DataTable dictTable = CacheManager.GetDictTable();
            // The loops run over copies, while the lookup helpers below still receive the original
            // dtDetail and dtSizeDetail.
            DataTable goodsDetail = dtDetail.Copy();
            DataTable sizeDetail = dtSizeDetail.Copy();
            foreach (DataRow row in goodsDetail.Rows)
            {
                string goodsNoString = ConvertService.ConvertToString(row["Goods_No"]);
                // Matches size rows to the goods row through the ID field, compared as quoted
                // text. A goods row with no size rows adds nothing to the export.
                DataRow[] rowArray = sizeDetail.Select(string.Format("{0}= '{1}'", gdID, ConvertService.ConvertToString(row[gdID])));
                if (rowArray.Length != 0)
                {
                    foreach (DataRow sizeDetailRow in rowArray)
                    {
                        string clrID = ConvertService.ConvertToString(sizeDetailRow["ColorID"]);
                        string strLong = ConvertService.ConvertToString(sizeDetailRow["Long"]);
                        DataTable locationSizeDetail = null;
                        DataRow sizeRow = null;
                        if (goodsDetail.Columns.Contains("Location"))
                        {
                            // When the detail table has a Location column, the size figures are
                            // first narrowed into locationSizeDetail and the quantity row is then read from
                            // it. Otherwise a single lookup reads the quantity straight from the
                            // full size detail.
                            locationSizeDetail = BillGetSizeDetailByGoodsColorLong2(dtDetail, dtSizeDetail, gdID, goodsNoString, clrID, strLong);
                            sizeRow = BillGetSizeDetailByGoodsColorLong3(dtDetail, locationSizeDetail, gdID, goodsNoString, clrID, strLong);
                        }
                        else
                        {
                            sizeRow = BillGetSizeDetailByGoodsColorLong(dtDetail, dtSizeDetail, gdID, goodsNoString, clrID, strLong);
                        }
                        DataRow resetSizeRow = null;
                        // Walks slots S1 to S{MaxSizeCount} and skips slots with no size row or a
                        // zero quantity. With a maximum of 5 and S2=3, S4=1, only two rows are
                        // produced, one for the size of S2 and one for S4.
                        for (int i = 1; i <= maxSizeCount; i++)
                        {
                            if (((sizeRow == null) || (ConvertService.ConvertToDecimal(sizeRow["S" + i.ToString()]) == decimal.Zero)) && ((resetSizeRow == null) || (ConvertService.ConvertToDecimal(resetSizeRow["S" + i.ToString()]) == decimal.Zero)))
                            {
                                continue;
                            }
                            // The size label comes from the dictionary using the goods row's
                            // Size_Class and the slot name, so the same slot number can map to
                            // different sizes for different size classes.
                            string sizeBySizeField = GetSizeBySizeField(dictTable, ConvertService.ConvertToString(row["Size_Class"]), "S" + i.ToString());
                            // An existing row with the same goods, color, long and size is reused.
                            // Its Quantity is then overwritten, not added to, so the last matching
                            // slot wins.
                            DataRow verticalRow = GenericCommon.GetDataRowByDataTableSelect(vertical, string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", new object[] { goodsNoString, clrID, strLong, sizeBySizeField }));
                            if (verticalRow == null)
                            {
                                verticalRow = vertical.NewRow();
                                vertical.Rows.Add(verticalRow);
                            }
                            verticalRow["Goods_No"] = row["Goods_No"];
                            verticalRow["Goods_Name"] = row["Goods_Name"];
                            verticalRow["ColorID"] = sizeDetailRow["ColorID"];
                            verticalRow["Color"] = sizeDetailRow["Color"];
                            verticalRow["Long"] = sizeDetailRow["Long"];
                            verticalRow["Size"] = sizeBySizeField;
                            if (sizeRow != null)
                            {
                                verticalRow["Quantity"] = sizeRow["S" + i.ToString()];
                            }
                        }
                    }
                }
            }
            DataSet dataTableDataSet = GenericCommon.GetDataTableDataSet(vertical);
            DataTable barcodeTable = new DataTable();
            DataTable detailVerticalDataColumns = CreateDetailSizeVerticalDataColumns(new string[] { "Goods_No", "ColorID", "Long", "Size" });

            // One BarCode query is made per flattened row, with quotes doubled in each value. Only
            // the first match is used, trimmed; rows with no match keep an empty BarCode.
            foreach (DataRow row in vertical.Rows)
            {
                barcodeTable.Rows.Clear();
                string strSQL = string.Format("and Goods_No='{0}' and ColorID='{1}' and Long='{2}' and Size='{3}' ",
                  ConvertService.ConvertToString(row["Goods_No"]).Replace("'", "''"), ConvertService.ConvertToString(row["ColorID"]).Replace("'", "''"), ConvertService.ConvertToString(row["Long"]).Replace("'", "''"), ConvertService.ConvertToString(row["Size"]).Replace("'", "''"));
                barcodeTable = Generic.GetTableData("BarCode", "BarCode", strSQL).Tables[0];
                if (barcodeTable.Rows.Count > 0)
                {
                    row["BarCode"] = barcodeTable.Rows[0]["BarCode"].ToString().Trim();
                }
            }
            // Rows without a barcode are copied into a separate goods, color, long and size table
            // and removed from the export. The export runs only if the user confirms that list
            // with OK, so cancelling writes no file.
            DataRow[] noBarcodeRows = vertical.Select("BarCode is null or BarCode=''");
            if (noBarcodeRows.Length != 0)
            {
                foreach (DataRow noBarcodeRow in noBarcodeRows)
                {
                    detailVerticalDataColumns.Rows.Add(new object[] { noBarcodeRow["Goods_No"], noBarcodeRow["ColorID"], noBarcodeRow["Long"], noBarcodeRow["Size"] });
                    // Removing rows is safe here because noBarcodeRows is a snapshot returned by
                    // Select, not a live view of vertical.Rows.
                    vertical.Rows.Remove(noBarcodeRow);
                }
                // Marks the copied rows as unchanged before the table is handed to the error form.
                detailVerticalDataColumns.AcceptChanges();
                FormCullErrorInfo errorForm = new FormCullErrorInfo(detailVerticalDataColumns);
                if (errorForm.ShowDialog() == DialogResult.OK)
                {
                    CullExport(vertical, fileName, mode);
                }
            }
            else
                CullExport(vertical, fileName, mode);
        }

        /// <summary>
        /// Builds an empty table whose columns follow the given names; a column named Quantity, in
        /// any case, is typed decimal and all others are typed string.
        /// </summary>
        private static DataTable CreateDetailSizeVerticalDataColumns(string[] fieldArray)
        {
            DataTable table = new DataTable();
            foreach (string str in fieldArray)
            {
               if (str.Equals("Quantity", StringComparison.OrdinalIgnoreCase))
                    table.Columns.Add(str, typeof(decimal));
                else
                    table.Columns.Add(str, typeof(string));
            }
            return table;
        }

        /// <summary>
        /// Mode 1 writes an .xls workbook and mode 2 an .xlsx workbook, each with a header row at
        /// index 0 and data from row 1. Mode 3 writes comma-separated text. After a successful
        /// write the file is opened with its associated program.
        /// </summary>
        private static void CullExport(DataTable dtVertical, string fileName, int mode)
        {
            if (mode == 1)
            {
                NPOI.HSSF.UserModel.HSSFSheet sheet2;
                NPOI.HSSF.UserModel.HSSFRow row;
                int cellIndex;
                NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet1");
                sheet.DefaultColumnWidth = 15;
                NPOI.SS.UserModel.IRow headerRow = sheet.CreateRow(0);
                headerRow.CreateCell(0).SetCellValue("条形码");
                headerRow.CreateCell(1).SetCellValue("数量");
                // Each data row has two cells: the barcode as text and the quantity converted to
                // double.
                for (int i = 0; i < dtVertical.Rows.Count; i++)
                {
                    DataRow verticalRow = dtVertical.Rows[i];
                    sheet2 = (NPOI.HSSF.UserModel.HSSFSheet)sheet;
                    row = (NPOI.HSSF.UserModel.HSSFRow)sheet2.CreateRow(i + 1);
                    cellIndex = -1;
                    row.CreateCell(cellIndex = cellIndex + 1).SetCellValue(ConvertService.ConvertToString(verticalRow["BarCode"]));
                    row.CreateCell(cellIndex = cellIndex + 1).SetCellValue(Convert.ToDouble(verticalRow["Quantity"]));
                }
                try
                {
                    // FileMode.Create replaces an existing file. A write error is shown as a
                    // message and the method returns before the file is opened.
                    using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(stream);
                        stream.Close();
                    }
                }
                catch (Exception ex)
                {
                    ShowMessage(ex.Message, "提醒");
                    return;
                }
                // The file is opened only if it exists after the write.
                if (File.Exists(fileName))
                {
                    System.Diagnostics.Process.Start(fileName);
                }
            }
            if (mode == 2)
            {
                NPOI.XSSF.UserModel.XSSFSheet sheet2;
                NPOI.XSSF.UserModel.XSSFRow row;
                int rowIndex;
                int cellIndex;
                NPOI.XSSF.UserModel.XSSFWorkbook workbook = new NPOI.XSSF.UserModel.XSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet1");
                sheet.DefaultColumnWidth = 15;
                NPOI.SS.UserModel.IRow headerRow = sheet.CreateRow(0);
                headerRow.CreateCell(0).SetCellValue("条形码");
                headerRow.CreateCell(1).SetCellValue("数量");
                // Same layout as the .xls branch, built with the XSSF classes for the .xlsx
                // format.
                for (rowIndex = 0; rowIndex < dtVertical.Rows.Count; rowIndex++)
                {
                    DataRow verticalRow = dtVertical.Rows[rowIndex];
                    sheet2 = (NPOI.XSSF.UserModel.XSSFSheet)sheet;
                    row = (NPOI.XSSF.UserModel.XSSFRow)sheet2.CreateRow(rowIndex + 1);
                    cellIndex = -1;
                    row.CreateCell(cellIndex = cellIndex + 1).SetCellValue(ConvertService.ConvertToString(verticalRow["BarCode"]));
                    row.CreateCell(cellIndex = cellIndex + 1).SetCellValue(Convert.ToDouble(verticalRow["Quantity"]));
                }
                try
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(stream);
                        stream.Close();
                    }
                }
                catch (Exception ex)
                {
                    ShowMessage(ex.Message, "提醒");
                    return;
                }
                if (File.Exists(fileName))
                {
                    System.Diagnostics.Process.Start(fileName);
                }
            }
            else if (mode == 3)
            {
                // Text mode removes every column except BarCode and Quantity from the passed table
                // itself, so the caller's table loses those columns. The ordinals then put BarCode
                // first and Quantity second.
                dtVertical.Columns.Remove("Long");
                dtVertical.Columns.Remove("Goods_No");
                dtVertical.Columns.Remove("Goods_Name");
                dtVertical.Columns.Remove("ColorID");
                dtVertical.Columns.Remove("Color");
                dtVertical.Columns.Remove("Size");
                dtVertical.Columns["BarCode"].SetOrdinal(0);
                dtVertical.Columns["Quantity"].SetOrdinal(1);
                FileStream stream = File.Open(fileName, FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(stream, Encoding.Default);
                // Every column except the last is written quoted and followed by a comma, and the
                // last is written bare: barcode 123 with quantity 2 becomes "\"123\",2".
                writer.WriteLine("条形码,数量");
                for (int j = 0; j < dtVertical.Rows.Count; j++)
                {
                    for (int k = 0; k < dtVertical.Columns.Count; k++)
                    {
                        if (k == (dtVertical.Columns.Count - 1))
                        {
                            writer.Write(dtVertical.Rows[j][k]);
                        }
                        else
                        {
                            writer.Write(string.Format("\"{0}\",", dtVertical.Rows[j][k]));
                        }
                    }
                    writer.WriteLine();
                }
                writer.Flush();
                writer.Close();
                stream.Close();
                System.Diagnostics.Process.Start(fileName);
            }
        }

        /// <summary>
        /// Rebuilds the Reports popup: clears its links, loads the module's templates, and adds one
        /// button per template, all wired to printClickEvent. Default templates get a fixed marker
        /// as Tag and the others get the relative path ReportSchema\ plus the file name. If the
        /// Reports item has no popup, nothing changes.
        /// </summary>
        public static void InitButtonItemPrint(string moduleID, ToolbarManager _BarManager, ItemClickEventHandler printClickEvent, ItemClickEventHandler mangerClickEvent)
        {
            PopupMenu dropDownControl = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Reports)).DropDownControl;
            if (dropDownControl != null)
            {
                dropDownControl.ItemLinks.Clear();
                DataTable templateData = GetTemplateData(moduleID);
                // Setting Sort on DefaultView and calling ToTable yields a new table ordered by
                // OrderIndex ascending; this also leaves that sort on the view of the table
                // GetTemplateData returned.
                DataView defaultView = templateData.DefaultView;
                defaultView.Sort = "OrderIndex ASC";
                templateData = defaultView.ToTable();
                BarButtonItem item = null;
                foreach (DataRow row in templateData.Rows)
                {
                    item = new BarButtonItem();
                    item.Caption = ConvertService.ConvertToString(row["TemplateName"]).Trim();
                    if (ConvertService.ConvertToBool(row["IsDefault"]))
                        item.Tag = "默认";
                    else
                        item.Tag = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                    item.ItemClick += printClickEvent;
                    dropDownControl.AddItem(item);
                }
                // The management item is added last, with a group separator before it. It is
                // enabled only with the SRptOptions right, and its Tag holds that bool instead of
                // a path.
                item = new BarButtonItem();
                item.Caption = "打印管理...";
                BarItemLink link = dropDownControl.AddItem(item);
                link.BeginGroup = true;
                item.Glyph = Resources.print_16x16;
                item.ItemClick += mangerClickEvent;
                bool isHaveRight = AccessRightManager.IsHaveRight("SRptOptions");
                item.Enabled = isHaveRight;
                item.Tag = isHaveRight;
                item.Description = "PrintDesign";
                SetToolbarPrintButtomStatus(_BarManager, dropDownControl);
            }
        }

        /// <summary>
        /// For modules listed in moduleIDList, a template whose path contains
        /// defaultTempLate2FileName is wired to printClickEvent2 and tagged with its path even if
        /// marked default. Contains is an ordinal, case-sensitive substring test, so "Bill.repx"
        /// also matches "OldBill.repx".
        /// </summary>
        public static void InitButtonItemPrint(string moduleID,string defaultTempLate2FileName, ToolbarManager _BarManager, ItemClickEventHandler printClickEvent, ItemClickEventHandler printClickEvent2, ItemClickEventHandler mangerClickEvent)
        {
            PopupMenu dropDownControl = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Reports)).DropDownControl;
            if (dropDownControl != null)
            {
                dropDownControl.ItemLinks.Clear();
                DataTable templateData = GetTemplateData(moduleID);
                DataView defaultView = templateData.DefaultView;
                defaultView.Sort = "OrderIndex ASC";
                templateData = defaultView.ToTable();
                BarButtonItem item = null;
                foreach (DataRow row in templateData.Rows)
                {
                    item = new BarButtonItem();
                    item.Caption = ConvertService.ConvertToString(row["TemplateName"]).Trim();
                    string templatePath = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                    if (moduleIDList.Contains(moduleID.Trim()))
                    {
                        if (templatePath.Contains(defaultTempLate2FileName))
                        {
                            item.Tag = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                            item.ItemClick += printClickEvent2;
                            dropDownControl.AddItem(item);
                            continue;
                        }
                    }
                    if (ConvertService.ConvertToBool(row["IsDefault"]))
                        item.Tag = "默认";
                    else
                        item.Tag = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                    item.ItemClick += printClickEvent;
                    dropDownControl.AddItem(item);
                }
                item = new BarButtonItem();
                item.Caption = "打印管理...";
                BarItemLink link = dropDownControl.AddItem(item);
                link.BeginGroup = true;
                item.Glyph = Resources.print_16x16;
                item.ItemClick += mangerClickEvent;
                bool isHaveRight = AccessRightManager.IsHaveRight("SRptOptions");
                item.Enabled = isHaveRight;
                item.Tag = isHaveRight;
                item.Description = "PrintDesign";
                SetToolbarPrintButtomStatus(_BarManager, dropDownControl);
            }
        }

        /// <summary>
        /// Every template is tagged with its path whatever its IsDefault value, and all are wired
        /// to printClickEvent. The optional action runs after the management item is built and
        /// before the toolbar status is updated.
        /// </summary>
        public static void InitButtonItemPrint(string moduleID, ToolbarManager _BarManager, ItemClickEventHandler printClickEvent, ItemClickEventHandler mangerClickEvent, Action action)
        {
            PopupMenu dropDownControl = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Reports)).DropDownControl;
            if (dropDownControl != null)
            {
                dropDownControl.ItemLinks.Clear();
                DataTable templateData = GetTemplateData(moduleID);
                DataView defaultView = templateData.DefaultView;
                defaultView.Sort = "OrderIndex ASC";
                templateData = defaultView.ToTable();
                BarButtonItem item = null;
                foreach (DataRow row in templateData.Rows)
                {
                    item = new BarButtonItem();
                    item.Caption = ConvertService.ConvertToString(row["TemplateName"]).Trim();
                    item.Tag = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                    item.ItemClick += printClickEvent;
                    dropDownControl.AddItem(item);
                }
                item = new BarButtonItem();
                item.Caption = "打印管理...";
                BarItemLink link = dropDownControl.AddItem(item);
                link.BeginGroup = true;
                item.Glyph = Resources.print_16x16;
                item.ItemClick += mangerClickEvent;
                bool isHaveRight = AccessRightManager.IsHaveRight("SRptOptions");
                item.Enabled = isHaveRight;
                item.Tag = isHaveRight;
                item.Description = "PrintDesign";
                if (action != null)
                    action();
                SetToolbarPrintButtomStatus(_BarManager, dropDownControl);
            }
        }

        /// <summary>
        /// A template whose key has an entry in DictTemplet gets that handler and its path as Tag,
        /// and then skips the default handling. Every other template is handled as in the first
        /// overload, gets its file name as Description, and is passed to action after being added.
        /// </summary>
        public static void InitButtonItemPrint(string moduleID,Dictionary<string, ItemClickEventHandler> DictTemplet, ToolbarManager _BarManager, ItemClickEventHandler printClickEvent, ItemClickEventHandler mangerClickEvent,Action<BarButtonItem> action)
        {
            PopupMenu dropDownControl = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Reports)).DropDownControl;
            if (dropDownControl != null)
            {
                dropDownControl.ItemLinks.Clear();
                DataTable templateData = GetTemplateData(moduleID);
                DataView defaultView = templateData.DefaultView;
                defaultView.Sort = "OrderIndex ASC";
                templateData = defaultView.ToTable();
                BarButtonItem item = null;
                foreach (DataRow row in templateData.Rows)
                {
                    item = new BarButtonItem();
                    item.Caption = ConvertService.ConvertToString(row["TemplateName"]).Trim();
                    string templatePath = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                    // The key is the file name up to its first dot, so "Order.Detail.repx" gives
                    // "Order"; a name without a dot is used whole.
                    string[] fileNameParts = ConvertService.ConvertToString(row["FileName"]).Trim().Split('.');
                    string templateKey = fileNameParts[0];
                    if (DictTemplet.ContainsKey(templateKey))
                    {
                        item.Tag = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                        item.ItemClick += DictTemplet[templateKey];
                        dropDownControl.AddItem(item);
                        continue;
                    }

                    if (ConvertService.ConvertToBool(row["IsDefault"]))
                        item.Tag = "默认";
                    else
                        item.Tag = "ReportSchema\\" + ConvertService.ConvertToString(row["FileName"]).Trim();
                    item.ItemClick += printClickEvent;
                    item.Description = ConvertService.ConvertToString(row["FileName"]).Trim();
                    dropDownControl.AddItem(item);
                    if (action != null)
                        action(item);
                }
                item = new BarButtonItem();
                item.Caption = "打印管理...";
                BarItemLink link = dropDownControl.AddItem(item);
                link.BeginGroup = true;
                item.Glyph = Resources.print_16x16;
                item.ItemClick += mangerClickEvent;
                bool isHaveRight = AccessRightManager.IsHaveRight("SRptOptions");
                item.Enabled = isHaveRight;
                item.Tag = isHaveRight;
                item.Description = "PrintDesign";
                // Runs last so the toolbar state reflects the rebuilt popup.
                SetToolbarPrintButtomStatus(_BarManager, dropDownControl);
            }
        }
    }
}
