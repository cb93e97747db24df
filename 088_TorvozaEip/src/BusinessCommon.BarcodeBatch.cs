/*
 * Reads batches of scanned barcodes into a one-table DataSet, either from a comma-separated text
 * file or from the first sheet of an Excel workbook. Its columns are named after the file's
 * titles: 编号, 条形码 and 数量, plus 仓位, 箱号, 采购价 and 结算价 when present. The text reader also splits the
 * file by the requested code: rows for that code are returned, and after a backup copy the source
 * file is rewritten with the remaining rows. The lookup methods send such a DataSet to the server
 * agent or to the local goods store and merge the result back in. They add an ErrorInfo table for
 * results with a negative Status, and they pass each matching scanned row to BackErrorBarcode
 * before removing it. GetBarcodeDataByBatch2 and GetLabelDataByBatch then mark the failed rows of
 * the merged table as deleted and add a GoodsLabel copy of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using Torvoza.Common;
using Torvoza.Report.Core;

using Torvoza.Eip.Interfaces;
using PluginManager;
using Regent.LocalBusiness;
using Torvoza.Controls;
using Torvoza.Core;
using DevExpress.Printing.Preview;
using NPOI.SS.UserModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Torvoza.Com.Agent;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        #region 根据传入的条码获取货号
        /// <summary>
        /// 从TXT中获取按批次的条码并返回
        /// </summary>
        /// <param name="code">传入的编号</param>
        /// <param name="fileName">文件名</param>
        /// <param name="IsLocation">是否需要仓位，默认不需要</param>
        /// <param name="fileDialogName">返回读取的文件名</param>
        /// <returns>返回表结构为：编号，条形码，数量</returns>
        private static DataSet GetDataFromBacodeByTxt(string code, string fileName, bool IsLocation, ref string fileDialogName)
        {
            // Both the wait dialog and the reader are declared outside the try, so the finally
            // block can close whichever was created. That covers the early null returns and any
            // exception, which is not caught here and reaches the caller.
            WaitDialogForm fm = null;
            System.IO.StreamReader sr = null;

            try
            {
                fm = new WaitDialogForm();
                fm.Caption = LanguageManager.GetLanguage("", "LoadingFile", "正在读取文件");
                // The encoding is detected once and kept, so the reopen for a custom layout
                // decodes the file the same way as the first pass.
                System.Text.Encoding txtEncoding = GetTxtEncoding(fileName);
                sr = new System.IO.StreamReader(fileName, txtEncoding);
                string contentLine = "";
                // The first line is the header. An empty file or a blank first line ends the read
                // with a message and a null result.
                contentLine = sr.ReadLine();
                if (string.IsNullOrEmpty(contentLine))
                {
                    MessageBox.Show(LanguageManager.GetLanguage("", "PleaseCheckFileFormat", "文件不符合要求"), LanguageManager.GetLanguage("", "Message", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }

                //仓位列
                int location = 0;
                //取得列头数据.
                string[] colName = contentLine.Split(new char[] { ',', '，' });

                #region 自定义扫描导入格式
                // isCustom records that a plugin supplied the titles. It decides below whether the
                // stream is read again from its start.
                bool isCustom = false;

                // A file counts as custom only when its first line mentions neither 条形码 nor 箱号. A
                // plugin derived from BusinessCommonExtendObject may then turn that line into
                // column titles.
                if (!contentLine.Contains("条形码") && !contentLine.Contains("箱号")) //导入自定义格式
                {
                    BusinessCommonExtendObject extListener = (BusinessCommonExtendObject)new PluginManager.PluginManager().GetBaseType(typeof(BusinessCommonExtendObject).Name);

                    if (extListener != null)
                    {
                        // The plugin is consulted only when it overrides CheckBacodeFileTitle. A
                        // null result leaves the file's own header in use and the layout treated
                        // as standard.
                        if (Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(extListener, "CheckBacodeFileTitle"))
                        {
                            string titles = string.Empty;
                            object result = extListener.CheckBacodeFileTitle(contentLine);
                            if (result != null)
                            {
                                titles = ConvertService.ConvertToString(result);
                                // A blank title string keeps the file's split header, but isCustom
                                // is still set. The reread below then also takes the file's first
                                // line as a data line.
                                if (!string.IsNullOrWhiteSpace(titles))
                                {
                                    colName = titles.Split(new char[] { ',', '，' });
                                }

                                isCustom = true;
                            }
                        }
                    }
                }
                #endregion

                // GetColumnIndex gives -1 for a missing title, and a -1 below means that column is
                // neither created nor filled. Example: the header 编号,条形码,数量 gives indexes 0, 1 and
                // 2, while both price indexes stay -1.
                int colShopID = GetColumnIndex("编号", colName);
                int colBarcode = GetColumnIndex("条形码", colName);
                int colQuantity = GetColumnIndex("数量", colName);
                int colCostPrice = GetColumnIndex("采购价", colName);
                int colUnitPrice = GetColumnIndex("结算价", colName);

                // Without IsLocation, location keeps 0, but every use of it is guarded by
                // IsLocation, so column 0 is never read as a location.
                if (IsLocation) //需要读取仓位时才读取仓位列的索引值
                {
                    location = GetColumnIndex("仓位", colName);
                }

                int colBoxNo = GetColumnIndex("箱号", colName);

                // 条形码 is the only title the text reader requires. Without it nothing is read and
                // the caller gets null.
                if (colBarcode == -1)
                {
                    MessageBox.Show(LanguageManager.GetLanguage("", "CheckFormat", "文件格式不符合要求，必须包含列：条形码。\n例如：\n    编号,条形码,数量\n    \"A1\",\"01\",1"), LanguageManager.GetLanguage("", "Message", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }

                #region 声明变量

                //提供绑定业务实体的dataset
                DataSet ds = new DataSet();
                //创建table 为了存储数据
                DataTable dt = new DataTable();
                // The table is added without a name, so the DataSet assigns it a default one;
                // every later step reaches it as Tables[0].
                ds.Tables.Add(dt);
                //添加业务介接属性
                if (colShopID != -1)
                {
                    // Columns exist only for titles found in the header and are all typed string.
                    // Quantities and prices parsed below are therefore stored as their text.
                    dt.Columns.Add("编号", typeof(string));
                }
                if (colBarcode != -1)
                {
                    dt.Columns.Add("条形码", typeof(string));
                }
                if (colQuantity != -1)
                {
                    dt.Columns.Add("数量", typeof(string));
                }
                if (IsLocation) //需要读取仓位时才添加仓位数据列
                {
                    if (location != -1)
                    {
                        dt.Columns.Add("仓位", typeof(string));
                    }
                }
                if (colBoxNo != -1)
                    dt.Columns.Add("箱号", typeof(string));

                if (colCostPrice != -1) dt.Columns.Add("采购价", typeof(string));
                if (colUnitPrice != -1) dt.Columns.Add("结算价", typeof(string));

                //声明业务介接的row对象
                System.Data.DataRow dr = null;
                string[] contentArra = null;
                int intQty = 0;

               #endregion

                // For a custom layout the stream is reopened so the first line is read again as
                // data, because the plugin header replaced it; this reopen uses the same encoding
                // detected for the file.
                if (isCustom)
                {
                    sr.Close();
                    sr = new System.IO.StreamReader(fileName, txtEncoding);
                }


                // Every remaining line that is not blank after quote removal becomes one row.
                while ((contentLine = sr.ReadLine()) != null)
                {
                    // ASCII and curly double quotes are removed before the split, so the sample
                    // line "A1","01",1 becomes A1,01,1. A comma inside a quoted field still splits
                    // that field.
                    contentLine = contentLine.Replace("\"", "");
                    contentLine = contentLine.Replace("“", "");
                    contentLine = contentLine.Replace("”", "");

                    if (string.IsNullOrWhiteSpace(contentLine))
                        continue;

                    // Fields split on the ASCII comma and the full-width comma, the same
                    // separators used for the header.
                    contentArra = contentLine.Split(new char[] { ',', '，' });
                    dr = dt.NewRow();
                    // The row joins the table before its fields are checked. A line too short for
                    // a later column keeps the fields already set and leaves the rest empty,
                    // because each continue only moves on to the next line.
                    dt.Rows.Add(dr);

                    if (colShopID != -1)
                    {
                        if (contentArra.Length <= colShopID)
                            continue;

                        dr["编号"] = contentArra[colShopID].Trim();
                    }

                    if (colBarcode != -1)
                    {
                        if (contentArra.Length <= colBarcode)
                            continue;

                        dr["条形码"] = contentArra[colBarcode].Trim();
                    }

                    if (colQuantity != -1)
                    {
                        if (contentArra.Length <= colQuantity)
                            continue;

                        // intQty is reset before parsing. A quantity that does not parse as an
                        // integer, such as 2.5 or an empty field, is stored as 0 rather than
                        // rejecting the line.
                        intQty = 0;
                        int.TryParse(contentArra[colQuantity], out intQty);
                        dr["数量"] = intQty;
                    }

                    if (IsLocation) //需要读取仓位时才添加仓位数据
                    {
                        if (location != -1)
                        {
                            if (contentArra.Length <= location)
                                continue;
                            dr["仓位"] = contentArra[location].Trim();
                        }
                    }

                    if (colBoxNo != -1)
                    {
                        if (contentArra.Length <= colBoxNo)
                            continue;

                        dr["箱号"] = contentArra[colBoxNo].Trim();
                    }

                    if (colCostPrice != -1)
                    {
                        if (contentArra.Length <= colCostPrice)
                            continue;

                        // Prices go through ConvertToDecimal and are then held as text in the
                        // string column.
                        dr["采购价"] = ConvertService.ConvertToDecimal(contentArra[colCostPrice]);
                    }

                    if (colUnitPrice != -1)
                    {
                        if (contentArra.Length <= colUnitPrice)
                            continue;

                        dr["结算价"] = ConvertService.ConvertToDecimal(contentArra[colUnitPrice]);
                    }
                }
                // Closing here releases the file before it is copied and rewritten below. The
                // finally block closes the reader a second time, which has no further effect.
                sr.Close();


                //将原数据文件备份
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The backup sits next to the source with .txt appended, so scan.txt gives
                    // scan.txt.txt, and any earlier backup is overwritten. Only a file that
                    // produced rows is backed up, but the rewrite below runs either way.
                    File.Copy(fileName, fileName + ".txt", true);
                }

                //重新写入文件，将已经保存的数据删除
                //先获取文件默认或手动选择的编号的数据，存成新的DataTable，然后把编号一致的数据清除，写入文件再作为copy对象返回
                //判断文件中是否有编号
                bool isCodeInFile = true;
                // When the file has no 编号 column, every row is stamped with the requested code.
                // All rows then belong to the caller, and none are left for the rewritten file.
                if (!ds.Tables[0].Columns.Contains("编号"))
                {
                    ds.Tables[0].Columns.Add("编号", typeof(string));
                    foreach (DataRow drow in ds.Tables[0].Rows)
                    {
                        drow["编号"] = code;
                    }

                    isCodeInFile = false;
                }

                // This test holds every time at this point, since the column was added just above
                // when it was missing.
                if (ds.Tables[0].Columns.Contains("编号"))
                {
                    //保存备份
                    DataSet dsBackUp = ds.Copy();

                    //从原数据中过滤出编号不一致的数据，不能合并
                    if (isCodeInFile)
                    {
                        // The copy taken before filtering still holds every row, so the two loops
                        // split the rows into disjoint sets: rows for code are returned and all
                        // others are written back. Both loops run from the last index down, so
                        // removing a row does not shift rows still to be visited.
                        for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
                        {
                            DataRow codeRow = ds.Tables[0].Rows[i];
                            if (!ConvertService.ConvertToString(codeRow["编号"]).Trim().Equals(code, StringComparison.OrdinalIgnoreCase))
                            {
                                ds.Tables[0].Rows.Remove(codeRow);
                            }
                        }
                    }

                    //从备份数据中删除编号一致的行
                    for (int i = dsBackUp.Tables[0].Rows.Count - 1; i >= 0; i--)
                    {
                        // Matching trims the file value and ignores case. Example: with code A1
                        // and rows A1, a1 and B2, the caller gets the A1 and a1 rows and the file
                        // keeps only B2.
                        DataRow backRow = dsBackUp.Tables[0].Rows[i];
                        if (ConvertService.ConvertToString(backRow["编号"]).Trim().Equals(code, StringComparison.OrdinalIgnoreCase))
                        {
                            dsBackUp.Tables[0].Rows.Remove(backRow);
                        }                        
                    }

                    if (!isCodeInFile)
                    {
                        // The 编号 column added above is dropped from the backup, so the rewritten
                        // file keeps its original columns. With every row stamped with code, the
                        // backup is already empty here.
                        dsBackUp.Tables[0].Columns.Remove("编号");
                    }

                    // DatasetToTxtFile overwrites the source with the rows not taken. A later read
                    // of the same file for this code no longer sees the returned rows.
                    DatasetToTxtFile(dsBackUp, fileName);
                }

                // A file without 数量 counts each barcode line as one item. The added column is int,
                // whereas a 数量 column read from the file stays string.
                if (!ds.Tables[0].Columns.Contains("数量"))
                {
                    ds.Tables[0].Columns.Add("数量", typeof(int));
                    foreach (DataRow qtyRow in ds.Tables[0].Rows)
                    {
                        qtyRow["数量"] = 1;
                    }
                }

                // The file name goes back through the ref parameter only on this success path. The
                // null returns leave the caller's value as it was.
                fileDialogName = fileName;

                return ds;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }

                if (fm != null)
                {
                    // The caption is set to Done just before the dialog closes, on every exit,
                    // including exceptions.
                    fm.Caption = LanguageManager.GetLanguage("", "Done", "完成");
                    fm.Close();
                }                
            }
        }

        /// <summary>
        /// 从Excel中获取按批次的条码并返回
        /// </summary>
        /// <param name="code">传入的编号</param>
        /// <param name="fileName">文件名</param>
        /// <param name="IsLocation">是否需要仓位，默认不需要</param>
        /// <returns>返回表结构为：编号，条形码，数量</returns>
        private static DataSet GetDataFromBacodeByExecl(string code, string fileName, bool IsLocation)
        {
            IWorkbook wb = null;
            // The waiting form is created before the try, so the finally block closes it on the
            // null return and on exceptions. It is shown only after the workbook has been parsed.
            FormWaiting fm = new FormWaiting();
            fm.ShowText = "正在读取文件";

            try
            {
                // The file is opened for reading only and may be held open by another program.
                using (FileStream file = System.IO.File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // WorkbookFactory.Create picks the workbook format from the stream content, so
                    // both the older binary format and the newer XML format are accepted.
                    wb = WorkbookFactory.Create(file);
                    fm.Show();
                    //读取excel中的工作表。
                    //根据sheetname获取工作表，我们这里获取第一个工作表
                    ISheet workSheet = wb.GetSheetAt(0);
                    // LastRowNum is zero-based. A header plus ten data rows gives LastRowNum 10,
                    // rowNum 11 and a progress length of 9.
                    int rowNum = 0;
                    // The row count runs to the last used row, so the data loop from index 1 covers
                    // every row after the header.
                    rowNum = (workSheet.LastRowNum + 1);
                    fm.ProgressBarLength = (workSheet.LastRowNum - 1);
                    #region 自定义结构，DT增加必要字段.

                    DataTable dt = new DataTable();
                    DataSet ds = new DataSet();

                    ds.Tables.Add(dt);
                    DataRow dr = null;

                    // Each index records the sheet column of a recognised title and stays -1 when
                    // that title is absent.
                    int shopName = -1;
                    int barcodeName = -1;
                    int qtyName = -1;
                    int locationName = -1;
                    int boxNoName = -1;
                    int costPriceName = -1;
                    int unitPriceName = -1;

                    // Only the first ten cells of row 0 are searched for titles, so a title placed
                    // further right is ignored. Empty cells are skipped, and a title must match
                    // exactly, with no trimming.
                    for (int j = 0; j < 10; j++)
                    {
                        int first = 0;

                        if (workSheet.GetRow(first).GetCell(j) == null)
                        {
                            first = first + 1;
                            continue;
                        }

                        // A non-empty code adds the 编号 column even when the sheet has no such
                        // title. Rows then leave it empty, because shopValue is filled only from a
                        // 编号 cell.
                        if (code != "")
                        {
                            if (!dt.Columns.Contains("编号"))
                                dt.Columns.Add("编号", typeof(string));
                        }

                        if (ConvertService.ConvertToString(workSheet.GetRow(first).GetCell(j)).Equals("编号"))
                        {
                            shopName = j;

                            if (!dt.Columns.Contains("编号")) dt.Columns.Add("编号", typeof(string));
                        }
                        else if (ConvertService.ConvertToString(workSheet.GetRow(first).GetCell(j)).Equals("条形码"))
                        {
                            barcodeName = j;
                            dt.Columns.Add("条形码", typeof(string));
                        }
                        else if (ConvertService.ConvertToString(workSheet.GetRow(first).GetCell(j)).Equals("数量"))
                        {
                            qtyName = j;
                            dt.Columns.Add("数量", typeof(string));
                        }
                        else if (ConvertService.ConvertToString(workSheet.GetRow(first).GetCell(j)).Equals("仓位") && IsLocation)
                        {
                            locationName = j;
                            dt.Columns.Add("仓位", typeof(string));
                        }
                        else if (ConvertService.ConvertToString(workSheet.GetRow(first).GetCell(j)).Equals("箱号"))
                        {
                            boxNoName = j;
                            dt.Columns.Add("箱号", typeof(string));
                        }

                        else if (ConvertService.ConvertToString(workSheet.GetRow(first).GetCell(j)).Equals("采购价"))
                        {
                            costPriceName = j;
                            dt.Columns.Add("采购价", typeof(string));
                        }

                        else if (ConvertService.ConvertToString(workSheet.GetRow(first).GetCell(j)).Equals("结算价"))
                        {
                            unitPriceName = j;
                            dt.Columns.Add("结算价", typeof(string));
                        }
                    }
                    #endregion

                    //如果条形码、数量存在
                    if (dt.Columns.Contains("条形码") && dt.Columns.Contains("数量"))
                    {
                        // These holders are reused across rows. Each is refilled on every row only
                        // when its column was found; otherwise it keeps its initial empty or zero
                        // value throughout.
                        string shopValue = "";
                        string barcodeValue = "";
                        int qtyValue = 0;
                        string locationValue = "";
                        string boxNoValue = "";
                        // isTrue turns false at the first row whose 编号 differs from code. It leads
                        // to one message after the loop.
                        bool isTrue = true;
                        decimal costPriceValue = 0m;
                        decimal unitPriceValue = 0m;

                        // Row 0 is the header, and data runs from row 1 through LastRowNum
                        // inclusive.
                        for (int i = 1; i < rowNum; i++) //对行进行遍历. 
                        {
                            // A row is skipped when it is missing or its first cell is empty,
                            // whichever columns hold the titles.
                            if (workSheet.GetRow(i) == null || workSheet.GetRow(i).GetCell(0) == null)
                                continue;

                            if (shopName != -1)
                            {
                                // The 编号 value is read through StringCellValue, so these cells are
                                // expected to be text cells.
                                shopValue = workSheet.GetRow(i).GetCell(shopName).StringCellValue.Trim();

                                //如果传入编号与excel中的编号不一致，返回.
                                if (code != "")
                                {
                                    // The comparison trims code but is case-sensitive, unlike the
                                    // text reader. A row that does not match gets a note in cell
                                    // index 6 of the in-memory sheet and is left out of the
                                    // result.
                                    if (!code.Trim().Equals(shopValue))
                                    {
                                        isTrue = false;
                                        workSheet.GetRow(i).CreateCell(6).SetCellValue("该编号与选择的编号不一致");
                                        continue;
                                    }
                                }
                            }

                            if (barcodeName != -1)
                            {
                                barcodeValue = ConvertService.ConvertToString(workSheet.GetRow(i).GetCell(barcodeName)).Trim();
                            }

                            if (qtyName != -1)
                            {
                                // A missing quantity cell gives 0; a present one is read through
                                // its numeric value.
                                qtyValue = (workSheet.GetRow(i).GetCell(qtyName) != null) ?
                                ConvertService.ConvertToInt(workSheet.GetRow(i).GetCell(qtyName).NumericCellValue) : 0;
                            }

                            if (locationName != -1 && IsLocation)
                            {
                                locationValue = ConvertService.ConvertToString(workSheet.GetRow(i).GetCell(locationName)).Trim();
                            }

                            if (boxNoName != -1)
                            {
                                boxNoValue = ConvertService.ConvertToString(workSheet.GetRow(i).GetCell(boxNoName)).Trim();
                            }

                            //成本价
                            costPriceValue = decimal.Zero;
                            // Prices are taken only from numeric cells. Text or formula cells
                            // leave them at zero.
                            if (costPriceName != -1 && workSheet.GetRow(i).GetCell(costPriceName) != null)
                            {
                                if (workSheet.GetRow(i).GetCell(costPriceName).CellType.Equals(CellType.Numeric))
                                    costPriceValue = ConvertService.ConvertToDecimal(workSheet.GetRow(i).GetCell(costPriceName).NumericCellValue);
                            }

                            //结算价
                            unitPriceValue = decimal.Zero;
                            if (unitPriceName != -1 && workSheet.GetRow(i).GetCell(unitPriceName) != null)
                            {
                                if (workSheet.GetRow(i).GetCell(unitPriceName).CellType.Equals(CellType.Numeric))
                                    unitPriceValue = ConvertService.ConvertToDecimal(workSheet.GetRow(i).GetCell(unitPriceName).NumericCellValue);
                            }

                            // Empty strings and zero values are not written, so those fields stay
                            // DBNull rather than 0 or an empty string. Example: a quantity of 0
                            // leaves 数量 null in that row.
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            if (shopValue != "") dr["编号"] = shopValue;
                            if (barcodeValue != "") dr["条形码"] = barcodeValue;
                            if (qtyValue != 0) dr["数量"] = qtyValue;
                            if (locationValue != "") dr["仓位"] = locationValue;
                            if (boxNoValue != "") dr["箱号"] = boxNoValue;
                            if (costPriceValue != decimal.Zero) dr["采购价"] = costPriceValue;
                            if (unitPriceValue != decimal.Zero) dr["结算价"] = unitPriceValue;

                            fm.SetProgressValue();
                        }

                        // The mismatch message appears once, after all rows, and the matching rows
                        // are still returned.
                        if (!isTrue)
                        {
                            ShowMessage("数据采集有误，请检查", "");
                        }
                    }
                    else
                    {
                        // A sheet lacking the 条形码 or the 数量 title ends here with null and no
                        // message. The text reader, by contrast, requires only 条形码 and defaults
                        // quantities to 1.
                        return null;
                    }

                    file.Close();

                    return ds;
                }
            }
            finally
            {
                if (fm != null)
                {
                    fm.Close();
                }
            }
        }
        #endregion

        #region 获取条形码数据      

        /// <summary>
        /// 根据传入的dswhere条形码list,shopid获取dataset
        /// </summary>
        public static DataSet GetBarcodeDataByBatch(DataSet dsBarcode, string shopID, bool isCheckStock, string fileDialogName)
        {
            //creask tmpGoods  table with goods list and quantity.
            DataSet ds = null;
            // IsSave reads the IsSaveToTempTable option as a flag equal to "1". It is passed on
            // only in the professional branch.
            bool IsSave = (CacheManager.GetOption("IsSaveToTempTable").Trim() == "1");
            // Professional mode looks the barcodes up through the server agent. Any other mode
            // uses the local goods store, which takes no save flag.
            if (GlobalObject.VersionMode == VersionMode.Professional)
            {
                ds = Torvoza.Fgs.Agent.Goods.GetGoodsInfoByBarcode(GlobalObject.UserID, shopID, dsBarcode, isCheckStock, IsSave);
            }
            else
            {
                ds = _LocalGoods.GetGoodsInfoByBarcode(GlobalObject.UserID, shopID, dsBarcode, isCheckStock);
            }

            // A null or empty lookup result returns dsBarcode unchanged, with no ErrorInfo table.
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Merge brings the lookup rows into dsBarcode as a table with the lookup
                    // table's name, or into an existing table of that name. The scanned rows stay
                    // in Tables[0].
                    dsBarcode.Merge(ds.Tables[0]);

                    // Rows with a negative Status failed the lookup. Each one becomes an ErrorInfo
                    // row and removes its matching scanned rows.
                    DataRow[] drs = ds.Tables[0].Select("Status < 0");

                    string message = "";
                    string status = "";

                    DataTable dtErrors = new DataTable("ErrorInfo");
                    // ErrorInfo is added on every call that has result rows. Passing in a DataSet
                    // that already holds an ErrorInfo table makes Tables.Add throw a
                    // DuplicateNameException.
                    dsBarcode.Tables.Add(dtErrors);

                    dtErrors.Columns.Add("Barcode", typeof(string));
                    // The Quantity column takes its type from GetSizeQtyFieldType, and the
                    // lookup's Counts values are copied into it.
                    dtErrors.Columns.Add("Quantity", GetSizeQtyFieldType());
                    dtErrors.Columns.Add("Message", typeof(string));

                    foreach (var dr in drs)
                    {
                        status = ConvertService.ConvertToString(dr["Status"]);
                        // Codes -1 to -7 map to localized texts, and -3 also appends the
                        // StockQuantity value. Any other negative code keeps the message of the
                        // previous error row, or the empty string for the first one.
                        switch (status)
                        {
                            case "-1":
                                message = LanguageManager.GetLanguage("", "NoBarcode", "条码不存在");
                                break;
                            case "-2":
                                message = LanguageManager.GetLanguage("", "NoAccessRight", "没有权限");
                                break;
                            case "-3":
                                message = LanguageManager.GetLanguage("", "StockNotEnough", "库存不足.当前库存为") + ConvertService.ConvertToString(dr["StockQuantity"]);
                                break;
                            case "-4":
                                message = LanguageManager.GetLanguage("", "BarcodeGoodsNotExist", "条形码对应的货号不存在");
                                break;
                            case "-5":
                                message = LanguageManager.GetLanguage("", "BarcodeColorNotExist", "条形码对应的颜色不存在");
                                break;
                            case "-6":
                                message = LanguageManager.GetLanguage("", "BarcodeLongNotExist", "条形码对应的内长不存在");
                                break;
                            case "-7":
                                message = LanguageManager.GetLanguage("", "BarcodeSizeNotExist", "条形码对应的尺码不存在");
                                break;
                        }


                        DataRow newRow = dtErrors.NewRow();
                        dtErrors.Rows.Add(newRow);

                        newRow["Barcode"] = dr["Barcode"];
                        newRow["Quantity"] = dr["Counts"];
                        newRow["Message"] = message;

                        DataRow[] drNotFinds = null;
                        // Scanned rows match when 编号 equals shopID and 条形码 equals the barcode,
                        // which FormatSelectString prepares for the filter expression. Repeated
                        // scans of the same barcode all match and are all removed.
                        drNotFinds = dsBarcode.Tables[0].Select(string.Format("编号='{0}' and 条形码='{1}'", shopID, Torvoza.Common.GenericCommon.FormatSelectString(ConvertService.ConvertToString(dr["Barcode"]))));

                        if (drNotFinds.Length != 0)
                        {
                            for (int j = 0; j < drNotFinds.Length; j++)
                            {
                                // Each matching row is handed to BackErrorBarcode with the file
                                // name and the scanned table's column count before it leaves the
                                // scanned table.
                                BackErrorBarcode(drNotFinds[j], fileDialogName, dsBarcode.Tables[0].Columns.Count);
                                dsBarcode.Tables[0].Rows.Remove(drNotFinds[j]);
                            }
                        }
                    }
                }
            }
            // The failed rows remain in the merged lookup table; only the scanned table loses
            // them.
            return dsBarcode;
        }

        /// <summary>
        /// This overload leaves label scanning off and passes an empty label status.
        /// </summary>
        public static DataSet GetBarcodeDataByBatch2(DataSet dsBarcode, string shopID, string warehouseNo, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, string fileDialogName)
        {
            return GetBarcodeDataByBatch2(dsBarcode, shopID, warehouseNo, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, fileDialogName, false, "");
        }

        /// <summary>
        /// This overload adds an empty supplyNo.
        /// </summary>
        public static DataSet GetBarcodeDataByBatch2(DataSet dsBarcode, string shopID, string warehouseNo, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, string fileDialogName, bool canScanLabel, string labelStatus)
        {
            return GetBarcodeDataByBatch2(dsBarcode, shopID, warehouseNo, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, fileDialogName, canScanLabel, labelStatus, "");
        }

        public static DataSet GetBarcodeDataByBatch2(DataSet dsBarcode, string shopID, string warehouseNo, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, string fileDialogName, bool canScanLabel, string labelStatus, string supplyNo)
        {
            // The progress length allows one tick per scanned row plus a margin. Ticks come once
            // before and once after the lookup, then once per failed lookup row.
            FormWaiting fw = new FormWaiting
            {
                ShowText = "获取条形码数据",
                ProgressBarLength = dsBarcode.Tables[0].Rows.Count + 5,
            };
            fw.Show();
            try
            {
                //creask tmpGoods  table with goods list and quantity.
                DataSet ds = null;
                bool IsSave = (CacheManager.GetOption("IsSaveToTempTable").Trim() == "1");
                fw.SetProgressValue();
                // Without label scanning, the server branch always passes scan mode 3. The local
                // branch passes no mode and post-processes the first result table with
                // ProcessLocalBarcodeData.
                if (!canScanLabel)
                {
                    //如果是专业版本，这种业务范围的从服务器获取  因为普通版本目前支持条形码库存检查而专业版不支持， 这种情况下如果是专业版本，普通版本库存检查设置为FALSE， 执行专业版本的库存检查   
                    if (GlobalObject.VersionMode == VersionMode.Professional || GlobalObject.IsRegentReport)
                    {
                        ds = Torvoza.Fgs.Agent.Goods.GetGoodsInfoByBarcode(GlobalObject.UserID, shopID, warehouseNo, dsBarcode, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, 3, labelStatus);
                    }
                    else //从本地获取到的一定是普通模式的
                    {
                        ds = _LocalGoods.GetGoodsInfoByBarcode(GlobalObject.UserID, shopID, warehouseNo, dsBarcode, isCheckStock, isCheckCStock, isPriceByBatch);
                        ProcessLocalBarcodeData(ds.Tables[0]);
                    }
                    fw.SetProgressValue();
                }
                else
                {
                    // With label scanning the mode defaults to 1. A shop ID takes precedence, and
                    // the warehouse option is read only when no shop ID is given. Example: shop S1
                    // with Cust_BillScanTextMode set to 2 gives mode 2.
                    int BarcodeType = 1;
                    if (!string.IsNullOrEmpty(shopID))
                    {
                        // 目前写死客户资料模块(Cust), 以改为动态获取模块号 如果是单据扫描，沿用客户设定， 如果是报表，标签状态传空值
                        BarcodeType = ConvertService.ConvertToInt(Torvoza.Eip.BusinessCommon.GetChannelOption(("Cust_BillScanTextMode"), shopID, "1"));
                        // Unless the must-check option is exactly "1", the label status is
                        // cleared, so an empty status goes to the lookup.
                        if (GetChannelOption("Cust_ScanLabelMustCheckStatus", shopID) != "1") labelStatus = "";
                    }
                    else if (!string.IsNullOrEmpty(warehouseNo))
                    {
                        // 目前写死客户资料模块(Ware), 以改为动态获取模块号 如果是单据扫描，沿用客户设定， 如果是报表，标签状态传空值
                        BarcodeType = ConvertService.ConvertToInt(Torvoza.Eip.BusinessCommon.GetWarehouseOption(("Ware_BillScanTextMode"), warehouseNo, "1"));
                        if (GetWarehouseOption("Ware_ScanLabelMustCheckStatus", warehouseNo) != "1") labelStatus = "";
                    }
                    // Labels are built for the scanned rows before the lookup. In this branch the
                    // lookup runs through the server agent whatever the version mode.
                    AutoBuildGoodsLabel(dsBarcode.Tables[0], shopID, warehouseNo);
                    ds = Torvoza.Fgs.Agent.Goods.GetGoodsInfoByBarcode(GlobalObject.UserID, shopID, warehouseNo, dsBarcode, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, BarcodeType, labelStatus);
                    fw.SetProgressValue();
                }

                // A null or empty lookup result makes this method return null, unlike
                // GetBarcodeDataByBatch, which returns its input unchanged.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    dsBarcode.Merge(ds.Tables[0]);

                    DataRow[] drs = ds.Tables[0].Select("Status < 0");

                    string message = "";
                    string status = "";

                    DataTable dtErrors = new DataTable("ErrorInfo");
                    dsBarcode.Tables.Add(dtErrors);

                    dtErrors.Columns.Add("Barcode", typeof(string));
                    dtErrors.Columns.Add("Quantity", GetSizeQtyFieldType());
                    dtErrors.Columns.Add("Message", typeof(string));

                    foreach (var dr in drs)
                    {
                        status = ConvertService.ConvertToString(dr["Status"]);
                        // Besides -1 to -7 as in GetBarcodeDataByBatch, codes -8 to -10 report a
                        // label status mismatch and disabled sizes with fixed texts. An unlisted
                        // code keeps the previous message.
                        switch (status)
                        {
                            case "-1":
                                message = LanguageManager.GetLanguage("", "NoBarcode", "条码不存在");
                                break;
                            case "-2":
                                message = LanguageManager.GetLanguage("", "NoAccessRight", "没有权限");
                                break;
                            case "-3":
                                message = LanguageManager.GetLanguage("", "StockNotEnough", "库存不足.当前库存为") + ConvertService.ConvertToString(dr["StockQuantity"]);
                                break;
                            case "-4":
                                message = LanguageManager.GetLanguage("", "BarcodeGoodsNotExist", "条形码对应的货号不存在");
                                break;
                            case "-5":
                                message = LanguageManager.GetLanguage("", "BarcodeColorNotExist", "条形码对应的颜色不存在");
                                break;
                            case "-6":
                                message = LanguageManager.GetLanguage("", "BarcodeLongNotExist", "条形码对应的内长不存在");
                                break;
                            case "-7":
                                message = LanguageManager.GetLanguage("", "BarcodeSizeNotExist", "条形码对应的尺码不存在");
                                break;
                            case "-8":
                                message = "标签状态不符合";
                                break;
                            case "-9":
                                message = "该标签的货品尺码已停用";
                                break;
                            case "-10":
                                message = "该条形码的货品尺码已停用";
                                break;
                        }


                        DataRow newRow = dtErrors.NewRow();
                        dtErrors.Rows.Add(newRow);

                        newRow["Barcode"] = dr["Barcode"];
                        newRow["Quantity"] = dr["Counts"];
                        newRow["Message"] = message;

                        DataRow[] drNotFinds = null;
                        // Scanned rows match on 编号 equal to the warehouse number when one is
                        // given, and otherwise on shopID. This is the reverse of the precedence
                        // used for the scan mode.
                        if (!string.IsNullOrEmpty(warehouseNo))
                        {
                            drNotFinds = dsBarcode.Tables[0].Select(string.Format("编号='{0}' and 条形码='{1}'", warehouseNo, Torvoza.Common.GenericCommon.FormatSelectString(ConvertService.ConvertToString(dr["Barcode"]))));
                        }
                        else
                        {
                            drNotFinds = dsBarcode.Tables[0].Select(string.Format("编号='{0}' and 条形码='{1}'", shopID, Torvoza.Common.GenericCommon.FormatSelectString(ConvertService.ConvertToString(dr["Barcode"]))));
                        }


                        if (drNotFinds.Length != 0)
                        {
                            for (int j = 0; j < drNotFinds.Length; j++)
                            {
                                BackErrorBarcode(drNotFinds[j], fileDialogName, dsBarcode.Tables[0].Columns.Count);
                                dsBarcode.Tables[0].Rows.Remove(drNotFinds[j]);
                            }
                        }

                        // One progress tick is added per failed lookup row.
                        fw.SetProgressValue();
                    }
                }
                else
                {
                    dsBarcode = null;
                }
                if (dsBarcode != null)
                {
                    // The lookup rows are read back from the table named Table, the name under
                    // which Merge is expected to have placed them.
                    DataRow[] drErrors = dsBarcode.Tables["Table"].Select("Status < 0");

                    if (drErrors.Length != 0)
                    {
                        for (int i = drErrors.Length - 1; i >= 0; i--)
                        {
                            // The state check skips any row already deleted or detached, so each
                            // row is deleted at most once.
                            if (drErrors[i].RowState == DataRowState.Deleted || drErrors[i].RowState == DataRowState.Detached) continue;
                            // Delete only marks the row, which stays in the table as Deleted until
                            // changes are accepted. The Copy below carries that row state along.
                            drErrors[i].Delete();
                        }
                    }

                    // The GoodsLabel copy requires the lookup table to have Counts and UnitPrice
                    // columns, which it renames to Quantity and DpPrice. The original Table keeps
                    // its names, and both tables stay in dsBarcode.
                    DataTable tblTmp = dsBarcode.Tables["Table"].Copy();
                    tblTmp.Columns["Counts"].ColumnName = "Quantity";
                    tblTmp.Columns["UnitPrice"].ColumnName = "DpPrice";
                    tblTmp.TableName = "GoodsLabel";
                    dsBarcode.Tables.Add(tblTmp);
                }
            }
            finally
            {
                // The waiting form closes on every exit, including exceptions from the lookup.
                if (fw != null) fw.Close();
            }

            return dsBarcode;
        }

        /// <summary>
        /// 获取基于标签的扫描
        /// </summary>
        public static DataSet GetLabelDataByBatch(DataSet dsBarcode, string shopID, string warehouseNo, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, string fileDialogName, bool autoBuildGoodsLabel, string labelStatus, string supplyNo)
        {
            DataSet ds = null;
            bool IsSave = (CacheManager.GetOption("IsSaveToTempTable").Trim() == "1");
            // The code mode defaults to 2 when neither a shop ID nor a warehouse is given, and to
            // the option default 1 otherwise. Shop options take precedence, as in
            // GetBarcodeDataByBatch2.
            int codeMode = 2;
            //目前使用的都是客户 以后可以将客户改为模块代号方便
            if (!string.IsNullOrEmpty(shopID))
            {
                codeMode = ConvertService.ConvertToInt(Torvoza.Eip.BusinessCommon.GetChannelOption(("Cust_BillScanTextMode"), shopID, "1"));
                if (GetChannelOption("Cust_ScanLabelMustCheckStatus", shopID) != "1") labelStatus = "";
            }
            else if (!string.IsNullOrEmpty(warehouseNo))
            {
                codeMode = ConvertService.ConvertToInt(Torvoza.Eip.BusinessCommon.GetWarehouseOption(("Ware_BillScanTextMode"), warehouseNo, "1"));
                if (GetWarehouseOption("Ware_ScanLabelMustCheckStatus", warehouseNo) != "1") labelStatus = "";
            }
            // Here the caller decides whether labels are built. The lookup runs through the server
            // agent in every case.
            if (autoBuildGoodsLabel)
                AutoBuildGoodsLabel(dsBarcode.Tables[0], shopID, warehouseNo);
            ds = Torvoza.Fgs.Agent.Goods.GetGoodsInfoByBarcode(GlobalObject.UserID, shopID, warehouseNo, dsBarcode, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, codeMode, labelStatus);


            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dsBarcode.Merge(ds.Tables[0]);

                // Besides negative statuses, rows with a null or empty LabelNo count as failures.
                // Such a row with a non-negative Status is reported and removed from the scanned
                // rows, but it is not deleted from Table below.
                DataRow[] drs = ds.Tables[0].Select("Status < 0 OR ISNULL(LabelNo,'') = ''");

                string message = "";
                string status = "";

                DataTable dtErrors = new DataTable("ErrorInfo");
                dsBarcode.Tables.Add(dtErrors);

                dtErrors.Columns.Add("Barcode", typeof(string));
                dtErrors.Columns.Add("Quantity", GetSizeQtyFieldType());
                dtErrors.Columns.Add("Message", typeof(string));

                foreach (var dr in drs)
                {
                    status = ConvertService.ConvertToString(dr["Status"]);
                    switch (status)
                    {
                        case "-1":
                            message = LanguageManager.GetLanguage("", "NoBarcode", "条码不存在");
                            break;
                        case "-2":
                            message = LanguageManager.GetLanguage("", "NoAccessRight", "没有权限");
                            break;
                        case "-3":
                            message = LanguageManager.GetLanguage("", "StockNotEnough", "库存不足.当前库存为") + ConvertService.ConvertToString(dr["StockQuantity"]);
                            break;
                        case "-4":
                            message = LanguageManager.GetLanguage("", "BarcodeGoodsNotExist", "条形码对应的货号不存在");
                            break;
                        case "-5":
                            message = LanguageManager.GetLanguage("", "BarcodeColorNotExist", "条形码对应的颜色不存在");
                            break;
                        case "-6":
                            message = LanguageManager.GetLanguage("", "BarcodeLongNotExist", "条形码对应的内长不存在");
                            break;
                        case "-7":
                            message = LanguageManager.GetLanguage("", "BarcodeSizeNotExist", "条形码对应的尺码不存在");
                            break;
                        case "-8":
                            message = "标签状态不符合";
                            break;
                        case "-9":
                            message = "该标签的货品尺码已停用";
                            break;
                        case "-10":
                            message = "该条形码的货品尺码已停用";
                            break;
                    }
                    // A missing LabelNo overrides any status text, so a row failing on both counts
                    // reports 标签不存在.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["LabelNo"]))) message = "标签不存在";
                    DataRow newRow = dtErrors.NewRow();
                    dtErrors.Rows.Add(newRow);

                    newRow["Barcode"] = dr["Barcode"];
                    newRow["Quantity"] = dr["Counts"];
                    newRow["Message"] = message;

                    DataRow[] drNotFinds = null;
                    if (!string.IsNullOrEmpty(warehouseNo))
                    {
                        drNotFinds = dsBarcode.Tables[0].Select(string.Format("编号='{0}' and 条形码='{1}'", warehouseNo, Torvoza.Common.GenericCommon.FormatSelectString(ConvertService.ConvertToString(dr["Barcode"]))));
                    }
                    else
                    {
                        drNotFinds = dsBarcode.Tables[0].Select(string.Format("编号='{0}' and 条形码='{1}'", shopID, Torvoza.Common.GenericCommon.FormatSelectString(ConvertService.ConvertToString(dr["Barcode"]))));
                    }


                    if (drNotFinds.Length != 0)
                    {
                        for (int j = 0; j < drNotFinds.Length; j++)
                        {
                            BackErrorBarcode(drNotFinds[j], fileDialogName, dsBarcode.Tables[0].Columns.Count);
                            dsBarcode.Tables[0].Rows.Remove(drNotFinds[j]);
                        }
                    }
                }
            }
            else
            {
                // A null or empty lookup result makes the method return null.
                dsBarcode = null;
            }

            if (dsBarcode != null) //删除Status<0的 将表名称更改为GooodsLabel
            {
                DataRow[] drErrors = dsBarcode.Tables["Table"].Select("Status < 0");

                if (drErrors.Length != 0)
                {
                    for (int i = drErrors.Length - 1; i >= 0; i--)
                    {
                        if (drErrors[i].RowState == DataRowState.Deleted || drErrors[i].RowState == DataRowState.Detached) continue;
                        drErrors[i].Delete();
                    }
                }

                // As in GetBarcodeDataByBatch2, the GoodsLabel copy renames Counts and UnitPrice
                // and still holds the rows just marked Deleted.
                DataTable tblTmp = dsBarcode.Tables["Table"].Copy();
                tblTmp.Columns["Counts"].ColumnName = "Quantity";
                tblTmp.Columns["UnitPrice"].ColumnName = "DpPrice";
                tblTmp.TableName = "GoodsLabel";
                dsBarcode.Tables.Add(tblTmp);
            }

            return dsBarcode;
        }

        #endregion
    }
}
