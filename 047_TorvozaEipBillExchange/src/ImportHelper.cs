/*
 * Imports bill detail lines from Excel worksheets, read through NPOI, into the goods-detail and
 * size-detail tables held in a BillInfo's DataSet. The vertical BillImport overloads first hand
 * the file to CheckIsBarcodeAndImport, which takes over when the first row holds barcode, quantity
 * and price titles. Otherwise each sheet row names one goods/colour/length/size, is checked
 * against goods data fetched once per goods number and cached in a Hashtable, and adds its
 * quantity to a goods-detail row and a size-detail row, creating either when missing. Rejected
 * rows get a message in an error cell, and the workbook is written back over the source file and
 * opened when any row failed. BillImportHorizontal reads sizes across columns, and
 * BatchImportHorizontal builds a record table from caller fields and sends it to
 * ImportData.ImportBatch.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.Utils;


namespace Torvoza.Eip.BillExchange
{
    /// <summary>
    /// Holds only static methods and no fields, so every import call works solely from its BillInfo
    /// argument, the dialogs it opens and the cached dictionary data it looks up.
    /// </summary>
    public class ImportHelper
    {
        /// <summary>
        /// 提取数据导入,导入Excel的时候执行
        /// </summary>
        /// <param name="billInfo">单据信息</param>
        public static bool BillImport(BillInfo billInfo)
        {
            // Returns false when the dialog is cancelled, when CheckIsBarcodeAndImport finds no
            // such sheet, or when the title row lacks a required column. It returns true in every
            // other case, including when some rows were rejected or no title row was found. The
            // size-cancel table is probed once here, so the per-row stopped-size check below only
            // runs when that table holds at least one row.
            bool HasSizeCancel = ImportHelper.HasSizeCancel();

            // Created before the try block so the finally clause always has a form to close, even
            // when the dialog is cancelled and the method returns early.
            FormWaiting formWaiting = new FormWaiting();
            try
            {
                // The dialog is keyed by caption plus bill ID and shows the template columns
                // assigned to ImportFields below; the user picks the file and the sheet in it.
                BillBatchImportForm billBatchImport =
                    new BillBatchImportForm(
                        (billInfo.BillCaption + "-" + billInfo.BillID),
                            billInfo.BillCaption, true);

                // These entries only describe the template shown in the dialog. The parsing loop
                // below finds its columns by title text, not by these OrderIndex values, so
                // reordering this list does not change which cells are read.
                List<ImportField> fields =
                         new List<ImportField>
                            {
                                new ImportField {
                                    FieldName="货号"
                                    ,Remark=""
                                    ,OrderIndex=0
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="货品名称"
                                    ,Remark=""
                                    ,OrderIndex=1
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="颜色"
                                    ,Remark=""
                                    ,OrderIndex=2
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="颜色说明"
                                    ,Remark=""
                                    ,OrderIndex=3
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="内长"
                                    ,Remark=""
                                    ,OrderIndex=4
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="尺码"
                                    ,Remark=""
                                    ,OrderIndex=5
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="数量"
                                    ,Remark=""
                                    ,OrderIndex=6
                                    ,AllowEmpty=false
                                    ,Select=true}
                            };

                // Extra display captions are appended after the seven fixed columns. OrderIndex
                // takes the list count before each add, so the first extra caption gets 7, the
                // next 8, and so on.
                if (billInfo.AddDisplayColumns != null && billInfo.AddDisplayColumns.Count > 0)
                {
                    foreach (var f in billInfo.AddDisplayColumns)
                    {
                        fields.Add(new ImportField
                        {
                            FieldName = f.Value,
                            Remark = "",
                            OrderIndex = (fields.Count),
                            AllowEmpty = false,
                            Select = true
                        });
                    }
                }

                billBatchImport.ImportFields = fields;

                //获取Excel的sheet
                string sheetName="";
                string fileName;

                // On Cancel the method returns false before any file is opened. On OK, DoEvents
                // lets the dialog finish closing before the waiting form is shown.
                if (billBatchImport.ShowDialog() == DialogResult.OK)
                {
                    fileName = billBatchImport.FileName;
                    sheetName = billBatchImport.SheetName;
                    Application.DoEvents();

                    // Replaces the form created before the try block; the finally clause closes
                    // whichever instance formWaiting refers to at that point.
                    formWaiting = new FormWaiting();
                    formWaiting.Show();
                }
                else
                {
                    return false;
                }

                // CheckIsBarcodeAndImport sets checkData to whether the named sheet exists. A true
                // result means the barcode layout handled the file (or showed its format message),
                // so this method stops with true. A missing sheet ends with false. Any other case
                // falls through to the title-based import below.
                bool checkData;

                //以条码为导入标准
                if (ImportHelper.CheckIsBarcodeAndImport(billInfo, fileName, sheetName, formWaiting, out checkData))
                {
                    return true;
                }

                if (!checkData)
                    return false;

                DataTable dtMain = billInfo.DsMain.Tables[billInfo.MainTableName];
                DataTable dtGoodsDetail = null;
                DataTable dtSizeDetail = null;
                string goodsDetailIDFieldName = "";

                // IsHasSS selects the alternate pair of detail tables and their ID field. Every
                // lookup and insert below uses only the pair chosen here.
                if (billInfo.IsHasSS)
                {
                    dtGoodsDetail = billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName];
                    dtSizeDetail = billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName];
                    goodsDetailIDFieldName = billInfo.SSGoodsDetailIDFieldName;
                }
                else
                {
                    dtGoodsDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
                    dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];
                    goodsDetailIDFieldName = billInfo.GoodsDetailIDFieldName;
                }

                DataTable dtErrorInfo = BusinessCommon.BillCreateImportInfoTable(
                                                                CacheManager.MaxSizeCount);

                //释放掉无效的货品(无货号或数量为0)
                BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDFieldName,CacheManager.MaxSizeCount);

                // Declared outside the using block because the workbook is written back to disk
                // after the reading stream has been closed.
                IWorkbook wb = null;

                // Counts rejected sheet rows. A nonzero count produces the summary message and
                // opens the rewritten file at the end.
                int errorCount = 0;

                // WorkbookFactory.Create accepts both .xls and .xlsx content. The workbook is only
                // loaded from this stream; results are saved later through a separate stream.
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    wb = WorkbookFactory.Create(stream);

                    ISheet sheet = null;

                    // No null check follows because CheckIsBarcodeAndImport already returned
                    // early, with checkData false, when GetSheet could not find this name.
                    sheet = wb.GetSheet(sheetName);

                    // Dictionary data used by GetSizeFieldBySize to turn a size class plus size
                    // text into the size-detail column that receives the quantity.
                    DataTable dictTable = CacheManager.GetDictTable();



                    // Progress is sized from the last row index minus one; for example, a sheet
                    // whose LastRowNum is 10 gets a bar length of 9. Each data row then advances
                    // it once, whether it is accepted or rejected.
                    formWaiting.ProgressBarLength = sheet.LastRowNum - 1;
                    // Maps each normalised goods number to the DataSet from
                    // Goods.SelectDataByRight, so repeated goods numbers query only once. A null
                    // result is cached as well, so a missing goods number is not queried again
                    // either.
                    Hashtable goodsDataSet = new Hashtable();

                    // ColumnTitleIndex stays -1 until a title row is found and drives the warning
                    // after the loop. errorColumn starts at 8 and is moved to one past the last
                    // non-blank title cell. For example, titles in columns 0 to 9 put messages in
                    // column 10. dictColumnTitle stays null while the title row is still being
                    // searched for.
                    int ColumnTitleIndex = -1;
                    int errorColumn = 8;
                    Dictionary<string, int> dictColumnTitle = null;
                    //取得标题
                    for (int rowIndex = sheet.FirstRowNum; rowIndex <= sheet.LastRowNum; rowIndex++)
                    {
                        // NPOI returns null for rows that hold no cells, so such rows are skipped
                        // without touching progress.
                        IRow row = sheet.GetRow(rowIndex);

                        if (row == null) continue;

                        // Until the title row is known, each row is searched for a cell whose
                        // trimmed text is exactly "货号". Rows above it, such as headings or notes,
                        // are ignored completely.
                        if (dictColumnTitle == null)
                        {
                            bool istitle = false;
                            // LastCellNum is one past the last cell index, so this loop covers
                            // every cell position in the row, including gaps.
                            for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                            {
                                string v = ConvertService.ConvertToString(row.GetCell(cellIndex)).Trim();
                                if (v.Equals("货号"))
                                {
                                    istitle = true;
                                    ColumnTitleIndex = rowIndex;
                                    break;
                                }
                            }

                            if (istitle)
                            {
                                //找到标题，选择Sheet信息
                                dictColumnTitle = new Dictionary<string, int>();
                                // Maps each non-blank title text to its column index. If a title
                                // appears twice, the later column wins because the dictionary
                                // entry is overwritten.
                                for (int cellIndex = 0; cellIndex < row.LastCellNum; cellIndex++)
                                {
                                    string v = ConvertService.ConvertToString(row.GetCell(cellIndex)).Trim();
                                    if (!string.IsNullOrWhiteSpace(v))
                                    {
                                        dictColumnTitle[v] = cellIndex;
                                        errorColumn = cellIndex + 1;
                                    }

                                }

                                //标题列检查
                                StringBuilder colNotExists = new StringBuilder(32);
                                // Only these five titles are mandatory; "货品名称" and "颜色说明" may be
                                // absent. When any is missing, the method returns false before
                                // anything is imported and before the workbook is rewritten.
                                if (!dictColumnTitle.ContainsKey("货号")) { colNotExists.Append("[货号]"); }
                                if (!dictColumnTitle.ContainsKey("颜色")) { colNotExists.Append("[颜色]"); }
                                if (!dictColumnTitle.ContainsKey("内长")) { colNotExists.Append("[内长]"); }
                                if (!dictColumnTitle.ContainsKey("尺码")) { colNotExists.Append("[尺码]"); }
                                if (!dictColumnTitle.ContainsKey("数量")) { colNotExists.Append("[数量]"); }
                                if (colNotExists.Length > 0)
                                {
                                    BusinessCommon.ShowMessage(string.Format("未找到标题为{0}的列，请检查导入模板并确保所有标题在同一行。", colNotExists), string.Empty);
                                    return false;
                                }
                            }


                        }
                        else
                        {
                            // Normalises the goods number: trim, full-width parentheses turned
                            // into ASCII ones, and upper case. For example, " ab（1）" becomes
                            // "AB(1)". The cache key and the database lookup both use this form.
                            string goodsNo = ConvertService.ConvertToString(row.GetCell(dictColumnTitle["货号"])).Trim().Replace("（", "(").Replace("）", ")").ToUpper();

                            // Also removes tabs and line breaks anywhere in the value and trims
                            // again.
                            KillExcelSpecialCharacter(ref goodsNo);

                            // A second title row further down the sheet is skipped instead of
                            // being read as data.
                            if (goodsNo.Equals("货号"))
                                continue;

                            // Only colour is upper-cased. Length and size keep their case, but
                            // KillExcelSpecialCharacter trims them and strips line breaks, and
                            // they must then match GoodsLong and GoodsSize text exactly.
                            string colorID = ConvertService.ConvertToString(row.GetCell(dictColumnTitle["颜色"])).Trim().ToUpper();
                            KillExcelSpecialCharacter(ref colorID);

                            string longv = ConvertService.ConvertToString(row.GetCell(dictColumnTitle["内长"]));
                            KillExcelSpecialCharacter(ref longv);


                            string size = ConvertService.ConvertToString(row.GetCell(dictColumnTitle["尺码"]));
                            KillExcelSpecialCharacter(ref size);

                            // getCellValue yields a decimal for numeric cells and text otherwise;
                            // ConvertToDecimal then turns either into the quantity.
                            decimal quantity = ConvertService.ConvertToDecimal(getCellValue(row.GetCell(dictColumnTitle["数量"])));

                            // The optional "仓位" column is held in the variable named barcode. It
                            // is blank when the column is absent, and it is used for the Location
                            // match and the Location field below.
                            string barcode = dictColumnTitle.ContainsKey("仓位") ? ConvertService.ConvertToString(row.GetCell(dictColumnTitle["仓位"])) : string.Empty;
                            KillExcelSpecialCharacter(ref barcode);

                            string sizeField = "";
                            string goodsName = "";
                            string sizeClass = "";
                            decimal dpPrice = 0;
                            string itemClass = "";
                            string pattern = "";
                            DataSet dsGoods = null;
                            // Fetches the goods data on the first sight of a goods number and
                            // reuses it afterwards.
                            if (!goodsDataSet.Contains(goodsNo))
                            {
                                dsGoods = Goods.SelectDataByRight(GlobalObject.UserID, goodsNo);
                                goodsDataSet.Add(goodsNo, dsGoods);
                            }
                            else
                            {
                                dsGoods = (DataSet)goodsDataSet[goodsNo];
                            }


                            DataTable dtGoods = null;
                            if (dsGoods != null)
                            {
                                dtGoods = dsGoods.Tables["Goods"];
                            }


                            // A row whose goods number gives no goods data is rejected before any
                            // other check runs.
                            if (!dtGoods.IsHasRow())
                            {
                                // Every rejection follows the same steps: write a message into
                                // errorColumn of the sheet row, count it, advance progress and
                                // skip the row. Nothing is added to the detail tables for a
                                // rejected row.
                                row.CreateCell(errorColumn).SetCellValue("该货号不存在或者没有该货号的权限");
                                errorCount++;
                                formWaiting.SetProgressValue();
                                continue;
                            }
                            else
                            {
                                // Replaces the sheet text with the Goods_no stored in the goods
                                // data, so detail rows carry that stored spelling. Only this
                                // overload does this replacement.
                                goodsNo = ConvertService.ConvertToString(dtGoods.Rows[0]["Goods_no"]);

                                // Optional check: when the Goods table has an IsNotCalcStock
                                // column and it is true for this goods number, the row is
                                // rejected. Single quotes in the goods number are doubled before
                                // they go into the filter text.
                                if (billInfo.IsCheckNotCalcStockGoods)
                                {
                                    #region 不参与盘点货品验证
                                    DataTable dtGoodsCheck = Generic.GetTableData("Goods", "*", " AND Goods_No = '" + goodsNo.Replace("'", "''") + "'").Tables[0];
                                    if (dtGoodsCheck.Columns.Contains("IsNotCalcStock"))
                                    {
                                        if (ConvertService.ConvertToBool(dtGoodsCheck.Rows[0]["IsNotCalcStock"]))
                                        {
                                            row.CreateCell(errorColumn).SetCellValue("该货号不参与盘点.");
                                            errorCount++;
                                            formWaiting.SetProgressValue();
                                            continue;
                                        }
                                    }
                                    #endregion
                                }

                                // These values from the first Goods row are written into a new
                                // goods-detail row. sizeField comes from the dictionary lookup by
                                // size class and the sheet's size text.
                                goodsName = ConvertService.ConvertToString(dtGoods.Rows[0]["Goods_Name"]);
                                sizeClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Size_Class"]);
                                dpPrice = ConvertService.ConvertToDecimal(dtGoods.Rows[0]["UnitPrice"]);
                                sizeField = BusinessCommon.GetSizeFieldBySize(dictTable, sizeClass, size);
                                itemClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Item"]);
                                pattern = ConvertService.ConvertToString(dtGoods.Rows[0]["Pattern"]);
                                DataTable dtGoodsColor = dsGoods.Tables["GoodsColor"];

                                // The colour code must exist among this goods number's GoodsColor
                                // rows; its Color text is copied into the size detail later.
                                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtGoodsColor, string.Format("ColorID = '{0}'", colorID));
                                if (dr == null)
                                {
                                    row.CreateCell(errorColumn).SetCellValue("颜色不存在");
                                    errorCount++;
                                    formWaiting.SetProgressValue();
                                    continue;
                                }
                                else
                                {
                                    // Only in this overload, and only when the bill asks for it:
                                    // QueryDeliveryRecord checks the goods number against the
                                    // bill's customer, and its message text becomes the row's
                                    // error.
                                    if (billInfo.IsCheckBuyoutDelivery)
                                    {
                                        string deliveryMessage;
                                        if (!BusinessCommon.QueryDeliveryRecord(goodsNo, billInfo.CustomerID, out deliveryMessage))
                                        {
                                            row.CreateCell(errorColumn).SetCellValue(deliveryMessage);
                                            errorCount++;
                                            formWaiting.SetProgressValue();
                                            continue;
                                        }
                                    }

                                    string color = ConvertService.ConvertToString(dr["Color"]);
                                    // The length must exist in GoodsLong for this goods number,
                                    // compared as text.
                                    DataRow longrow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsLong"], string.Format("long = '{0}'", longv));
                                    if (longrow == null)
                                    {
                                        row.CreateCell(errorColumn).SetCellValue("内长不存在");
                                        errorCount++;
                                        formWaiting.SetProgressValue();
                                        continue;
                                    }
                                    else
                                    {
                                        // The size text must exist in GoodsSize for this goods
                                        // number. After that, negative quantities are rejected
                                        // unless IsAllowMinusNumber is set. A zero quantity passes
                                        // and adds nothing.
                                        DataRow SizeRow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsSize"], string.Format("Size = '{0}'", size));

                                        if (SizeRow == null)
                                        {
                                            row.CreateCell(errorColumn).SetCellValue("尺码不存在");
                                            errorCount++;
                                            formWaiting.SetProgressValue();
                                            continue;
                                        }
                                        else
                                        {
                                            if (!billInfo.IsAllowMinusNumber)
                                            {
                                                if (quantity < 0)
                                                {
                                                    row.CreateCell(errorColumn).SetCellValue("不允许负数存在");
                                                    errorCount++;
                                                    formWaiting.SetProgressValue();
                                                    continue;
                                                }
                                            }
                                        }


                                        // Runs only when the up-front probe found stopped sizes.
                                        // It rejects the row when this goods, colour, length and
                                        // size field is listed as stopped.
                                        if (HasSizeCancel)
                                        {
                                            if (BusinessCommon.CheckGoodsSizeCancel(goodsNo, colorID, longv, sizeField))
                                            {
                                                row.CreateCell(errorColumn).SetCellValue("货品尺码已停用");
                                                errorCount++;
                                                formWaiting.SetProgressValue();
                                                continue;
                                            }
                                        }


                                        // An accepted row gets an empty error cell. Because the
                                        // workbook is written back over the same file, this clears
                                        // a message left from an earlier import of that file.
                                        row.CreateCell(errorColumn).SetCellValue("");


                                        // Without locations, one goods-detail row holds all
                                        // quantities of a goods number. With HasLocation, the
                                        // location value is part of the match, so the same goods
                                        // in two locations gets two detail rows.
                                        DataRow drGoodsDetail = null;

                                        if (!billInfo.HasLocation)
                                        {
                                            drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                                                string.Format("{0} = '{1}'", "Goods_No", goodsNo));
                                        }
                                        else
                                        {
                                            drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                                                string.Format("{0} = '{1}' AND {2} = '{3}'", "Goods_No", goodsNo, "Location", barcode));
                                        }

                                        string detailID = "";

                                        // A new detail row is added to the table first and then
                                        // receives the next detail ID for this bill, its goods
                                        // fields and the bill ID. Optional columns are filled only
                                        // when the table has them.
                                        if (drGoodsDetail == null)
                                        {
                                            drGoodsDetail = dtGoodsDetail.NewRow();
                                            dtGoodsDetail.Rows.Add(drGoodsDetail);

                                            detailID = BusinessCommon.GetNextDetailID(dtGoodsDetail, goodsDetailIDFieldName, billInfo.BillID);
                                            drGoodsDetail[goodsDetailIDFieldName] = detailID;
                                            drGoodsDetail["Goods_No"] = goodsNo;
                                            drGoodsDetail["Goods_Name"] = goodsName;
                                            drGoodsDetail["Size_Class"] = sizeClass;
                                            drGoodsDetail[billInfo.BillIDFieldName] = billInfo.BillID;

                                            if (drGoodsDetail.Table.Columns.Contains("Item"))
                                            {
                                                drGoodsDetail["Item"] = itemClass;
                                            }

                                            if (drGoodsDetail.Table.Columns.Contains("Pattern"))
                                            {
                                                drGoodsDetail["Pattern"] = pattern;
                                            }

                                            if (drGoodsDetail.Table.Columns.Contains("DpPrice"))
                                            {
                                                drGoodsDetail["DpPrice"] = dpPrice;
                                            }

                                            if (drGoodsDetail.Table.Columns.Contains("Location"))
                                            {
                                                drGoodsDetail["Location"] = barcode;
                                            }

                                            // Each hidden column is matched to a sheet title by
                                            // Caption first, then by Caption2. It is skipped when
                                            // neither title exists or the detail table lacks the
                                            // column Name. These values are set only when the
                                            // detail row is created, so later sheet rows of the
                                            // same goods do not overwrite them.
                                            if (billInfo?.AddHiddenColumns?.Count > 0)
                                            {
                                                for (int i = 0; i < billInfo.AddHiddenColumns.Count; i++)
                                                {
                                                    bool r = ((!string.IsNullOrWhiteSpace(billInfo.AddHiddenColumns[i].Caption)
                                                                && dictColumnTitle.ContainsKey(billInfo.AddHiddenColumns[i].Caption))
                                                                || (!string.IsNullOrWhiteSpace(billInfo.AddHiddenColumns[i].Caption2)
                                                                && dictColumnTitle.ContainsKey(billInfo.AddHiddenColumns[i].Caption2)));
                                                    if (!r)
                                                        continue;

                                                    int cellIndex = ((!string.IsNullOrWhiteSpace(billInfo.AddHiddenColumns[i].Caption)
                                                                && dictColumnTitle.ContainsKey(billInfo.AddHiddenColumns[i].Caption))
                                                                ? dictColumnTitle[billInfo.AddHiddenColumns[i].Caption] : dictColumnTitle[billInfo.AddHiddenColumns[i].Caption2]);

                                                    string field = billInfo.AddHiddenColumns[i].Name;

                                                    if (!drGoodsDetail.Table.Columns.Contains(field))
                                                        continue;

                                                    // Converts the cell by the detail column's type.
                                                    // Decimal goes through getCellValue. For DateTime, a
                                                    // numeric cell is read as a date only when its
                                                    // DataFormat is one of the listed codes and is
                                                    // DBNull otherwise; a text cell is read with
                                                    // DateTime.TryParse. Int uses NumericCellValue, and
                                                    // all other types get the cell text.
                                                    if (row.GetCell(cellIndex) != null)
                                                    {
                                                        if (dtGoodsDetail.Columns[field].DataType == typeof(decimal))
                                                        {
                                                            drGoodsDetail[field]
                                                                = ConvertService.ConvertToDecimal(getCellValue(row.GetCell(cellIndex)));
                                                        }
                                                        else if (dtGoodsDetail.Columns[field].DataType == typeof(DateTime))
                                                        {
                                                            if (row.GetCell(cellIndex).CellType == CellType.Numeric)
                                                            {
                                                                short dataformat = row.GetCell(cellIndex).CellStyle.DataFormat;
                                                                if (dataformat == 0x0e || dataformat == 0x1f || dataformat == 57 || dataformat == 58 || dataformat == 0x14 || dataformat == 180 || dataformat == 181
                                                                    || dataformat == 184)
                                                                    drGoodsDetail[field]
                                                                        = row.GetCell(cellIndex).DateCellValue;
                                                                else
                                                                    drGoodsDetail[field]
                                                                            = DBNull.Value;
                                                            }
                                                            else if (row.GetCell(cellIndex).CellType == CellType.String)
                                                            {
                                                                DateTime time;
                                                                if (DateTime.TryParse(row.GetCell(cellIndex).ToString(), out time))
                                                                    drGoodsDetail[field]
                                                                            = time;
                                                                else
                                                                    drGoodsDetail[field]
                                                                            = DBNull.Value;
                                                            }
                                                            else
                                                                drGoodsDetail[field]
                                                                        = DBNull.Value;
                                                        }
                                                        else if (dtGoodsDetail.Columns[field].DataType == typeof(int))
                                                        {
                                                            drGoodsDetail[field]
                                                                = ConvertService.ConvertToInt(row.GetCell(cellIndex).NumericCellValue);
                                                        }
                                                        else
                                                            drGoodsDetail[field]
                                                                = ConvertService.ConvertToString(row.GetCell(cellIndex));
                                                    }
                                                }
                                            }
                                        }

                                        // Quantities accumulate on the goods-detail row. For
                                        // example, two accepted sheet rows for the same goods with
                                        // 3 and 2 add 5 to whatever Quantity already held.
                                        drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + quantity;
                                        // Re-read from the row so an existing detail row
                                        // contributes its stored ID, not the empty local value.
                                        detailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDFieldName]);

                                        // One size-detail row per detail ID, colour and length.
                                        // Each size of that combination is a separate column in
                                        // that row.
                                        DataRow drSizeDetail = GenericCommon.GetDataRowByDataTableSelect(dtSizeDetail,
                                            string.Format("{0} = '{1}' AND ColorID = '{2}' AND Long = '{3}'",
                                            goodsDetailIDFieldName, detailID, colorID, longv));

                                        if (drSizeDetail == null)
                                        {
                                            drSizeDetail = dtSizeDetail.NewRow();
                                            dtSizeDetail.Rows.Add(drSizeDetail);

                                            // A new size-detail row gets the next AutoID and its
                                            // key fields; only the size column is filled below.
                                            drSizeDetail["AutoID"] = BusinessCommon.GetNextAutoID(dtSizeDetail);
                                            drSizeDetail[goodsDetailIDFieldName] = detailID;
                                            drSizeDetail["ColorID"] = colorID;
                                            drSizeDetail["Color"] = color;
                                            drSizeDetail["Long"] = longv;
                                        }

                                        // Adds to the column named by sizeField. For example,
                                        // sheet rows for two sizes of the same colour and length
                                        // mapping to S1 and S2 fill two columns of one size-detail
                                        // row.
                                        drSizeDetail[sizeField] = ConvertService.ConvertToDecimal(drSizeDetail[sizeField]) + quantity;

                                        formWaiting.SetProgressValue();
                                    }
                                }
                            }
                        }

                    }

                    // If no row contained "货号", nothing was imported. The method still rewrites
                    // the workbook and returns true.
                    if (ColumnTitleIndex == -1)
                    {
                        BusinessCommon.ShowMessage("未导入任何数据，请检查是否存在[货号]标题列！", string.Empty);

                    }

                    // The reading stream is closed before the same path is reopened for writing
                    // below.
                    stream.Close();
                }


                // For an .xlsx workbook the source file is deleted before rewriting. An .xls
                // workbook is written into the existing file opened with OpenOrCreate.
                if (File.Exists(fileName) && wb is XSSFWorkbook)
                {
                    File.Delete(fileName);
                }

                // Writes the whole workbook back, including every error cell set during the loop,
                // so the user sees the messages in the source file itself.
                using (FileStream fw = File.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    wb.Write(fw);

                    fw.Close();
                }

                // When rows failed, shows the count, then opens the rewritten file with its
                // associated application so the messages in the last column can be read.
                if (errorCount > 0)
                {
                    BusinessCommon.ShowMessage("部分货品未导入[" + errorCount.ToString() + "],错误信息在最后一列"
                        , "提示");

                    if (File.Exists(fileName))
                    {
                        Process.Start(fileName);
                    }
                }
            }
            finally
            {
                // Always runs, so the waiting form closes on every early return and on exceptions.
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// The Obsolete attribute points callers to BillImport(BillInfo). Here columns are found by
        /// fixed position, not by title: goods number 0, colour 2, length 4, size 5, quantity 6,
        /// location 7. Extra fields come from the parallel AdditionalFileName and ExcelCol arrays.
        /// There are no not-counted-stock or delivery checks, and the sheet's goods number is kept
        /// as typed.
        /// </summary>
        [Obsolete("这个重载不用了，使用BillImport(BillInfo billInfo)重载，AdditionalFileName参数和ExcelCol参数使用BillInfo里的AddHiddenColumns属性替代")]
        public static bool BillImport(BillInfo billInfo, string[] AdditionalFileName, int[] ExcelCol, int errorColumn)
        {

            // The stopped-size probe happens once per call, before the dialog opens.
            bool HasSizeCancel = ImportHelper.HasSizeCancel();

            FormWaiting formWaiting = new FormWaiting();
            try
            {
                // The dialog setup and template list match the first overload; only the parsing
                // below differs.
                BillBatchImportForm billBatchImport =
                    new BillBatchImportForm(
                        (billInfo.BillCaption + "-" + billInfo.BillID),
                            billInfo.BillCaption, true);

                List<ImportField> fields =
                         new List<ImportField>
                            {
                                new ImportField {
                                    FieldName="货号"
                                    ,Remark=""
                                    ,OrderIndex=0
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="货品名称"
                                    ,Remark=""
                                    ,OrderIndex=1
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="颜色"
                                    ,Remark=""
                                    ,OrderIndex=2
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="颜色说明"
                                    ,Remark=""
                                    ,OrderIndex=3
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="内长"
                                    ,Remark=""
                                    ,OrderIndex=4
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="尺码"
                                    ,Remark=""
                                    ,OrderIndex=5
                                    ,AllowEmpty=false
                                    ,Select=true},

                                new ImportField {
                                    FieldName="数量"
                                    ,Remark=""
                                    ,OrderIndex=6
                                    ,AllowEmpty=false
                                    ,Select=true}
                            };

                // Extra display captions follow the seven fixed template columns, each taking the
                // current list count as its OrderIndex.
                if (billInfo.AddDisplayColumns!=null&&billInfo.AddDisplayColumns.Count>0)
                {
                    foreach (var f in billInfo.AddDisplayColumns)
                    {
                        fields.Add(new ImportField
                        {
                            FieldName = f.Value,
                            Remark = "",
                            OrderIndex = (fields.Count),
                            AllowEmpty = false,
                            Select = true
                        });
                    }
                }

                billBatchImport.ImportFields = fields;

                //获取Excel的sheet
                string sheetName="";
                string fileName;

                // On Cancel the method returns false; otherwise the waiting form is replaced and
                // shown.
                if (billBatchImport.ShowDialog() == DialogResult.OK)
                {
                    fileName = billBatchImport.FileName;
                    sheetName = billBatchImport.SheetName;
                    Application.DoEvents();

                    formWaiting = new FormWaiting();
                    formWaiting.Show();
                }
                else
                {
                    return false;
                }

                // The barcode layout takes priority here as well. A missing sheet ends the import,
                // and any other non-barcode layout falls through to the fixed-position reading
                // below.
                bool checkData;

                //以条码为导入标准
                if (ImportHelper.CheckIsBarcodeAndImport(billInfo, fileName, sheetName, formWaiting, out checkData))
                {
                    return true;
                }

                if (!checkData)
                    return false;

                DataTable dtMain = billInfo.DsMain.Tables[billInfo.MainTableName];
                DataTable dtGoodsDetail = null;
                DataTable dtSizeDetail = null;
                string goodsDetailIDFieldName = "";

                // The same IsHasSS choice between the two pairs of detail tables and ID fields as
                // in the first overload.
                if (billInfo.IsHasSS)
                {
                    dtGoodsDetail = billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName];
                    dtSizeDetail = billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName];
                    goodsDetailIDFieldName = billInfo.SSGoodsDetailIDFieldName;
                }
                else
                {
                    dtGoodsDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
                    dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];
                    goodsDetailIDFieldName = billInfo.GoodsDetailIDFieldName;
                }

                DataTable dtErrorInfo = BusinessCommon.BillCreateImportInfoTable(
                                                                CacheManager.MaxSizeCount);

                //释放掉无效的货品(无货号或数量为0)
                BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDFieldName, CacheManager.MaxSizeCount);

                IWorkbook wb = null;

                int errorCount = 0;

                // The source file is only read here; the changed workbook is saved through a
                // second stream after this block.
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    wb = WorkbookFactory.Create(stream);

                    ISheet sheet = null;

                    // The sheet is not checked for null because CheckIsBarcodeAndImport has
                    // already confirmed it exists.
                    sheet = wb.GetSheet(sheetName);

                    DataTable dictTable = CacheManager.GetDictTable();



                    formWaiting.ProgressBarLength = sheet.LastRowNum - 1;
                    // Caches goods data per goods number for the whole sheet, null results
                    // included.
                    Hashtable goodsDataSet = new Hashtable();

                    // The first physical row is always treated as the title row, without checking
                    // its content, and data reading starts on the row after it.
                    IRow columnTitle = sheet.GetRow(sheet.FirstRowNum);

                    for (int rowIndex = (sheet.FirstRowNum + 1); rowIndex <= sheet.LastRowNum; rowIndex++)
                    {
                        IRow row = sheet.GetRow(rowIndex);

                        // Empty rows produce neither an error nor a progress step.
                        if (row == null)
                        {
                            continue;
                        }

                        // A caller value of 8 or less becomes 8, and a larger value is kept: 3
                        // becomes 8, 12 stays 12. The check runs for every row but always gives
                        // the same result.
                        if(errorColumn<=8)//默认没有传错误信息的列时，按参考模版，从I列开始记录错误信息
                        {
                            errorColumn = 8;
                        }

                        // The goods number comes from column 0 and is trimmed, has full-width
                        // parentheses replaced and is upper-cased, but it does not go through
                        // KillExcelSpecialCharacter.
                        string goodsNo = ConvertService.ConvertToString(row.GetCell(0)).Trim().Replace("（", "(").Replace("）", ")").ToUpper();

                        // A later "货号" row becomes the new title row. Only the extra-field title
                        // checks use columnTitle.
                        if (goodsNo.Equals("货号"))
                        {
                            //备选了Title
                            columnTitle = sheet.GetRow(rowIndex);
                            continue;
                        }

                        // Colour, length, size, quantity and location are read from columns 2, 4,
                        // 5, 6 and 7. Column 3 and any name in column 1 are not read.
                        string colorID = ConvertService.ConvertToString(row.GetCell(2)).Trim().ToUpper();
                        KillExcelSpecialCharacter(ref colorID);

                        string longv = ConvertService.ConvertToString(row.GetCell(4));
                        KillExcelSpecialCharacter(ref longv);


                        string size = ConvertService.ConvertToString(row.GetCell(5));
                        KillExcelSpecialCharacter(ref size);

                        decimal quantity = ConvertService.ConvertToDecimal(getCellValue(row.GetCell(6)));

                        // Location is read from column 7 whether or not the sheet has such a
                        // column; blank cells give an empty string.
                        string barcode = ConvertService.ConvertToString(row.GetCell(7));
                        KillExcelSpecialCharacter(ref barcode);

                        string sizeField = "";
                        string goodsName = "";
                        string sizeClass = "";
                        decimal dpPrice = 0;
                        string itemClass = "";
                        string pattern = "";
                        DataSet dsGoods = null;
                        // Looks the goods number up once and reuses the cached DataSet for later
                        // rows.
                        if (!goodsDataSet.Contains(goodsNo))
                        {
                            dsGoods = Goods.SelectDataByRight(GlobalObject.UserID, goodsNo);
                            goodsDataSet.Add(goodsNo, dsGoods);
                        }
                        else
                        {
                            dsGoods = (DataSet)goodsDataSet[goodsNo];
                        }


                        DataTable dtGoods = null;
                        if (dsGoods != null)
                        {
                            dtGoods = dsGoods.Tables["Goods"];
                        }


                        // Rejections write into the fixed or caller-given errorColumn, count the
                        // row and move on.
                        if (!dtGoods.IsHasRow())
                        {
                            row.CreateCell(errorColumn).SetCellValue("该货号不存在或者没有该货号的权限");
                            errorCount++;
                            formWaiting.SetProgressValue();
                            continue;
                        }
                        else
                        {
                            // Unlike the first overload, the goods number keeps the sheet
                            // spelling; only name, size class, price, item and pattern come from
                            // the stored goods data.
                            goodsName = ConvertService.ConvertToString(dtGoods.Rows[0]["Goods_Name"]);
                            sizeClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Size_Class"]);
                            dpPrice = ConvertService.ConvertToDecimal(dtGoods.Rows[0]["UnitPrice"]);
                            sizeField = BusinessCommon.GetSizeFieldBySize(dictTable, sizeClass, size);
                            itemClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Item"]);
                            pattern = ConvertService.ConvertToString(dtGoods.Rows[0]["Pattern"]);
                            DataTable dtGoodsColor = dsGoods.Tables["GoodsColor"];

                            // Colour, length and size are validated in turn; the first failure
                            // rejects the row with its own message.
                            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtGoodsColor, string.Format("ColorID = '{0}'", colorID));
                            if (dr == null)
                            {
                                row.CreateCell(errorColumn).SetCellValue("颜色不存在");
                                errorCount++;
                                formWaiting.SetProgressValue();
                                continue;
                            }
                            else
                            {
                                string color = ConvertService.ConvertToString(dr["Color"]);
                                DataRow longrow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsLong"], string.Format("long = '{0}'", longv));
                                if (longrow == null)
                                {
                                    row.CreateCell(errorColumn).SetCellValue("内长不存在");
                                    errorCount++;
                                    formWaiting.SetProgressValue();
                                    continue;
                                }
                                else
                                {
                                    DataRow SizeRow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsSize"], string.Format("Size = '{0}'", size));

                                    if (SizeRow == null)
                                    {
                                        row.CreateCell(errorColumn).SetCellValue("尺码不存在");
                                        errorCount++;
                                        formWaiting.SetProgressValue();
                                        continue;
                                    }
                                    else
                                    {
                                        // Negative quantities fail only when the bill disallows
                                        // them; zero passes.
                                        if (!billInfo.IsAllowMinusNumber)
                                        {
                                            if (quantity < 0)
                                            {
                                                row.CreateCell(errorColumn).SetCellValue("不允许负数存在");
                                                errorCount++;
                                                formWaiting.SetProgressValue();
                                                continue;
                                            }
                                        }
                                    }


                                    // The stopped-size check runs only when the up-front probe
                                    // found entries, and it uses the size field resolved from the
                                    // dictionary.
                                    if (HasSizeCancel)
                                    {
                                        if (BusinessCommon.CheckGoodsSizeCancel(goodsNo, colorID, longv, sizeField))
                                        {
                                            row.CreateCell(errorColumn).SetCellValue("货品尺码已停用");
                                            errorCount++;
                                            formWaiting.SetProgressValue();
                                            continue;
                                        }
                                    }


                                    // Clears the error cell of an accepted row so a message from
                                    // an earlier run of the same file disappears.
                                    row.CreateCell(errorColumn).SetCellValue("");


                                    DataRow drGoodsDetail = null;

                                    // The detail row match uses Goods_No alone, or Goods_No plus
                                    // the column-7 location when the bill has locations.
                                    if (!billInfo.HasLocation)
                                    {
                                        drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                                            string.Format("{0} = '{1}'", "Goods_No", goodsNo));
                                    }
                                    else
                                    {
                                        drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                                            string.Format("{0} = '{1}' AND {2} = '{3}'", "Goods_No", goodsNo, "Location", barcode));
                                    }

                                    string detailID = "";

                                    // New detail rows get their ID, goods fields and optional
                                    // columns once; later rows of the same key only add quantity.
                                    if (drGoodsDetail == null)
                                    {
                                        drGoodsDetail = dtGoodsDetail.NewRow();
                                        dtGoodsDetail.Rows.Add(drGoodsDetail);

                                        detailID = BusinessCommon.GetNextDetailID(dtGoodsDetail, goodsDetailIDFieldName, billInfo.BillID);
                                        drGoodsDetail[goodsDetailIDFieldName] = detailID;
                                        drGoodsDetail["Goods_No"] = goodsNo;
                                        drGoodsDetail["Goods_Name"] = goodsName;
                                        drGoodsDetail["Size_Class"] = sizeClass;
                                        drGoodsDetail[billInfo.BillIDFieldName] = billInfo.BillID;

                                        if (drGoodsDetail.Table.Columns.Contains("Item"))
                                        {
                                            drGoodsDetail["Item"] = itemClass;
                                        }

                                        if (drGoodsDetail.Table.Columns.Contains("Pattern"))
                                        {
                                            drGoodsDetail["Pattern"] = pattern;
                                        }

                                        if (drGoodsDetail.Table.Columns.Contains("DpPrice"))
                                        {
                                            drGoodsDetail["DpPrice"] = dpPrice;
                                        }

                                        if (drGoodsDetail.Table.Columns.Contains("Location"))
                                        {
                                            drGoodsDetail["Location"] = barcode;
                                        }

                                        // Extra fields are applied only when the two arrays have
                                        // the same nonzero length; AdditionalFileName[i] is the
                                        // detail column and ExcelCol[i] the sheet column holding
                                        // it.
                                        if (AdditionalFileName.Length > 0
                                            && AdditionalFileName.Length == ExcelCol.Length)
                                        {
                                            for (int i = 0; i < AdditionalFileName.Length; i++)
                                            {
                                                // A pair is skipped when the title row has no text
                                                // at its sheet column, so the template can omit an
                                                // extra column without shifting the others.
                                                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(columnTitle.GetCell(ExcelCol[i]))))
                                                {
                                                    continue;
                                                }

                                                if (!drGoodsDetail.Table.Columns.Contains(AdditionalFileName[i]))
                                                    continue;

                                                if (row.GetCell(ExcelCol[i]) != null)
                                                {
                                                    // Conversion by column type follows the same rules
                                                    // as the first overload: decimal via getCellValue,
                                                    // dates only from the listed numeric formats or
                                                    // parseable text, int from NumericCellValue, and
                                                    // text otherwise.
                                                    if (dtGoodsDetail.Columns[AdditionalFileName[i]].DataType == typeof(decimal))
                                                    {
                                                        drGoodsDetail[AdditionalFileName[i]]
                                                                = ConvertService.ConvertToDecimal(getCellValue(row.GetCell(ExcelCol[i])));
                                                    }
                                                    else if (dtGoodsDetail.Columns[AdditionalFileName[i]].DataType == typeof(DateTime))
                                                    {
                                                        if (row.GetCell(ExcelCol[i]).CellType == CellType.Numeric)
                                                        {
                                                            short dataformat = row.GetCell(ExcelCol[i]).CellStyle.DataFormat;
                                                            if (dataformat == 0x0e || dataformat == 0x1f || dataformat == 57 || dataformat == 58 || dataformat == 0x14 || dataformat == 180 || dataformat == 181
                                                            || dataformat == 184)
                                                                drGoodsDetail[AdditionalFileName[i]]
                                                                    = row.GetCell(ExcelCol[i]).DateCellValue;
                                                            else
                                                                drGoodsDetail[AdditionalFileName[i]]
                                                                        = DBNull.Value;
                                                        }
                                                        else if (row.GetCell(ExcelCol[i]).CellType == CellType.String)
                                                        {
                                                            DateTime time;
                                                            if (DateTime.TryParse(row.GetCell(ExcelCol[i]).ToString(), out time))
                                                                drGoodsDetail[AdditionalFileName[i]]
                                                                        = time;
                                                            else
                                                                drGoodsDetail[AdditionalFileName[i]]
                                                                        = DBNull.Value;
                                                        }
                                                        else
                                                            drGoodsDetail[AdditionalFileName[i]]
                                                                    = DBNull.Value;
                                                    }
                                                    else if (dtGoodsDetail.Columns[AdditionalFileName[i]].DataType == typeof(int))
                                                    {
                                                        drGoodsDetail[AdditionalFileName[i]]
                                                            = ConvertService.ConvertToInt(row.GetCell(ExcelCol[i]).NumericCellValue);
                                                    }
                                                    else
                                                        drGoodsDetail[AdditionalFileName[i]]
                                                            = ConvertService.ConvertToString(row.GetCell(ExcelCol[i]));
                                                }
                                            }
                                        }
                                    }

                                    // Quantity accumulates on the goods-detail row across every
                                    // accepted row with the same key.
                                    drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + quantity;
                                    detailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDFieldName]);

                                    // Size detail is keyed by detail ID, colour and length, with
                                    // one column per size.
                                    DataRow drSizeDetail = GenericCommon.GetDataRowByDataTableSelect(dtSizeDetail,
                                        string.Format("{0} = '{1}' AND ColorID = '{2}' AND Long = '{3}'",
                                        goodsDetailIDFieldName, detailID, colorID, longv));

                                    if (drSizeDetail == null)
                                    {
                                        drSizeDetail = dtSizeDetail.NewRow();
                                        dtSizeDetail.Rows.Add(drSizeDetail);

                                        drSizeDetail["AutoID"] = BusinessCommon.GetNextAutoID(dtSizeDetail);
                                        drSizeDetail[goodsDetailIDFieldName] = detailID;
                                        drSizeDetail["ColorID"] = colorID;
                                        drSizeDetail["Color"] = color;
                                        drSizeDetail["Long"] = longv;
                                    }

                                    // Adds the quantity to the size field resolved from the
                                    // dictionary for this goods' size class.
                                    drSizeDetail[sizeField] = ConvertService.ConvertToDecimal(drSizeDetail[sizeField]) + quantity;

                                    formWaiting.SetProgressValue();
                                }
                            }
                        }

                    }

                    stream.Close();
                }

                // Same rewrite as above: .xlsx files are deleted and recreated, .xls files are
                // opened with OpenOrCreate and written.
                if (File.Exists(fileName) && wb is XSSFWorkbook)
                {
                    File.Delete(fileName);
                }

                using (FileStream fw = File.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    wb.Write(fw);

                    fw.Close();
                }

                // The summary message carries only the count. The rewritten file is opened so the
                // error column can be inspected.
                if (errorCount > 0)
                {
                    BusinessCommon.ShowMessage("部分货品未导入[" + errorCount.ToString() + "]"
                        , "提示");

                    if (File.Exists(fileName))
                    {
                        Process.Start(fileName);
                    }
                }
            }
            finally
            {
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
            }
            // Returns true whenever the import ran to the end, whatever the error count.
            return true;

        }
        /// <summary>
        /// Fetches at most one row of GoodsSizeCancelDetail with an always-true extra condition and
        /// returns true when any row exists. Callers use this to skip per-row stopped-size lookups
        /// when no size has been stopped at all.
        /// </summary>
        private static bool HasSizeCancel()
        {
            // Stays false and is returned when the table is empty.
            bool HasSizeCancel = false;
            DataTable dtGoodsDetailSizeCancel = Generic.GetTableData("GoodsSizeCancelDetail", "TOP 1 * ", " AND 1 = 1 ").Tables[0];
            if (dtGoodsDetailSizeCancel.Rows.Count > 0)
            {
                return true;
            }

            return HasSizeCancel;
        }


        /// <summary>
        /// 提取数据导入(单出单范围号功能)
        /// </summary>
        /// <param name="billInfo">单据信息</param>
        public static bool BillImport(BillInfo billInfo, string[] AdditionalFileName)
        {
            // This overload uses a plain OpenFileDialog and a separate sheet picker, never tries
            // the barcode layout, and reads fixed columns like the obsolete overload. The extra
            // fields come from the last AdditionalFileName.Length cells of the title row, and
            // errors are written just past them.
            FormWaiting formWaiting = new FormWaiting();
            try
            {
                // The filter defaults to .xls, but the All files entry lets an .xlsx be picked,
                // and WorkbookFactory reads either format.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.DefaultExt = "xls";
                openFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                //获取Excel文件名(对话框)
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openFileDialog.FileName;

                    Application.DoEvents();

                    // The first waiting form is replaced only after a file was chosen; Cancel
                    // returns false and the finally clause closes the unshown first instance.
                    formWaiting = new FormWaiting();
                    formWaiting.Show();

                    DataTable dtMain = billInfo.DsMain.Tables[billInfo.MainTableName];
                    DataTable dtGoodsDetail = null;
                    DataTable dtSizeDetail = null;
                    string goodsDetailIDFieldName = "";

                    // IsHasSS picks which pair of detail tables receives the import.
                    if (billInfo.IsHasSS)
                    {
                        dtGoodsDetail = billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName];
                        dtSizeDetail = billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName];
                        goodsDetailIDFieldName = billInfo.SSGoodsDetailIDFieldName;
                    }
                    else
                    {
                        dtGoodsDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
                        dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];
                        goodsDetailIDFieldName = billInfo.GoodsDetailIDFieldName;
                    }

                    // Unlike the other overloads, the stopped-size probe runs only after a file
                    // was chosen.
                    bool HasSizeCancel = ImportHelper.HasSizeCancel();
                    DataTable dtErrorInfo = BusinessCommon.BillCreateImportInfoTable(
                                                                    CacheManager.MaxSizeCount);

                    //释放掉无效的货品(无货号或数量为0)
                    BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDFieldName, CacheManager.MaxSizeCount);

                    IWorkbook wb = null;

                    int errorCount = 0;

                    // The sheet picker is shown while this stream is open. Returning from inside
                    // the using block disposes the stream, and the finally clause closes the
                    // waiting form.
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                    {
                        wb = WorkbookFactory.Create(stream);

                        ISheet sheet = null;
                        SelectExcelSheetForm selectSheetForm = new SelectExcelSheetForm();
                        if (selectSheetForm.ShowDialog() == DialogResult.OK)
                        {
                            sheet = wb.GetSheet(selectSheetForm.SheetName);
                        }
                        else
                        {
                            return false;
                        }

                        // GetSheet returns null for an unknown name, which is reported and ends
                        // the import with false.
                        if(sheet == null)
                        {
                            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"),"");

                            return false;
                        }

                        DataTable dictTable = CacheManager.GetDictTable();



                        formWaiting.ProgressBarLength = sheet.LastRowNum - 1;
                        // Goods data cache for this sheet, keyed by normalised goods number.
                        Hashtable goodsDataSet = new Hashtable();

                        // The first physical row is taken as the title row; its cell count decides
                        // where the extra fields and the error messages go.
                        IRow columnTitle = sheet.GetRow(sheet.FirstRowNum);

                        for (int rowIndex = (sheet.FirstRowNum + 1); rowIndex <= sheet.LastRowNum; rowIndex++)
                        {
                            IRow row = sheet.GetRow(rowIndex);

                            if (row == null)
                            {
                                continue;
                            }

                            // Counts only cells that physically exist in the title row. For
                            // example, 10 title cells and 2 extra names put errors in column 12.
                            // It is recomputed per row, so a later "货号" row can move it.
                            int errorColumn = columnTitle.Cells.Count + AdditionalFileName.Length;

                            // The goods number is read from column 0 with trimming, parenthesis
                            // normalisation and upper-casing; a "货号" value marks a repeated title
                            // row.
                            string goodsNo = ConvertService.ConvertToString(row.GetCell(0)).Trim().Replace("（", "(").Replace("）", ")").ToUpper();

                            if (goodsNo.Equals("货号"))
                            {
                                //备选了Title
                                columnTitle = sheet.GetRow(rowIndex);
                                continue;
                            }

                            // Colour, length, size, quantity and location come from columns 2, 4,
                            // 5, 6 and 7, each stripped of tabs and line breaks.
                            string colorID = ConvertService.ConvertToString(row.GetCell(2)).Trim().ToUpper();
                            KillExcelSpecialCharacter(ref colorID);

                            string longv = ConvertService.ConvertToString(row.GetCell(4));
                            KillExcelSpecialCharacter(ref longv);


                            string size = ConvertService.ConvertToString(row.GetCell(5));
                            KillExcelSpecialCharacter(ref size);

                            decimal quantity = ConvertService.ConvertToDecimal(getCellValue(row.GetCell(6)));

                            string barcode = ConvertService.ConvertToString(row.GetCell(7));
                            KillExcelSpecialCharacter(ref barcode);


                            string sizeField = "";
                            string goodsName = "";
                            string sizeClass = "";
                            decimal dpPrice = 0;
                            string itemClass = "";
                            string pattern = "";
                            DataSet dsGoods = null;
                            // Each goods number is queried once and then served from the cache.
                            if (!goodsDataSet.Contains(goodsNo))
                            {
                                dsGoods = Goods.SelectDataByRight(GlobalObject.UserID, goodsNo);
                                goodsDataSet.Add(goodsNo, dsGoods);
                            }
                            else
                            {
                                dsGoods = (DataSet)goodsDataSet[goodsNo];
                            }


                            DataTable dtGoods = null;
                            if (dsGoods != null)
                            {
                                dtGoods = dsGoods.Tables["Goods"];
                            }


                            // Rows without goods data are rejected with the permission or
                            // existence message.
                            if (!dtGoods.IsHasRow())
                            {
                                row.CreateCell(errorColumn).SetCellValue("该货号不存在或者没有该货号的权限");
                                errorCount++;
                                formWaiting.SetProgressValue();
                                continue;
                            }
                            else
                            {
                                // Goods attributes and the size field are taken before the colour,
                                // length and size checks; they are used only if the row is
                                // accepted.
                                goodsName = ConvertService.ConvertToString(dtGoods.Rows[0]["Goods_Name"]);
                                sizeClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Size_Class"]);
                                dpPrice = ConvertService.ConvertToDecimal(dtGoods.Rows[0]["UnitPrice"]);
                                sizeField = BusinessCommon.GetSizeFieldBySize(dictTable, sizeClass, size);
                                itemClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Item"]);
                                pattern = ConvertService.ConvertToString(dtGoods.Rows[0]["Pattern"]);
                                DataTable dtGoodsColor = dsGoods.Tables["GoodsColor"];

                                // Validation order is colour, length, size, negative quantity,
                                // then stopped size; the first failure decides the message.
                                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtGoodsColor, string.Format("ColorID = '{0}'", colorID));
                                if (dr == null)
                                {
                                    row.CreateCell(errorColumn).SetCellValue("颜色不存在");
                                    errorCount++;
                                    formWaiting.SetProgressValue();
                                    continue;
                                }
                                else
                                {
                                    string color = ConvertService.ConvertToString(dr["Color"]);
                                    DataRow longrow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsLong"], string.Format("long = '{0}'", longv));
                                    if (longrow == null)
                                    {
                                        row.CreateCell(errorColumn).SetCellValue("内长不存在");
                                        errorCount++;
                                        formWaiting.SetProgressValue();
                                        continue;
                                    }
                                    else
                                    {
                                        DataRow SizeRow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsSize"], string.Format("Size = '{0}'", size));

                                        if (SizeRow == null)
                                        {
                                            row.CreateCell(errorColumn).SetCellValue("尺码不存在");
                                            errorCount++;
                                            formWaiting.SetProgressValue();
                                            continue;
                                        }
                                        else
                                        {
                                            if (!billInfo.IsAllowMinusNumber)
                                            {
                                                if (quantity < 0)
                                                {
                                                    row.CreateCell(errorColumn).SetCellValue("不允许负数存在");
                                                    errorCount++;
                                                    formWaiting.SetProgressValue();
                                                    continue;
                                                }
                                            }
                                        }


                                        if (HasSizeCancel)
                                        {
                                            if (BusinessCommon.CheckGoodsSizeCancel(goodsNo, colorID, longv, sizeField))
                                            {
                                                row.CreateCell(errorColumn).SetCellValue("货品尺码已停用");
                                                errorCount++;
                                                formWaiting.SetProgressValue();
                                                continue;
                                            }
                                        }


                                        // An accepted row has its error cell cleared before the
                                        // tables are updated.
                                        row.CreateCell(errorColumn).SetCellValue("");


                                        DataRow drGoodsDetail = null;

                                        // With locations, the location value read from column 7 is
                                        // part of the detail-row match.
                                        if (!billInfo.HasLocation)
                                        {
                                            drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                                                string.Format("{0} = '{1}'", "Goods_No", goodsNo));
                                        }
                                        else
                                        {
                                            drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                                                string.Format("{0} = '{1}' AND {2} = '{3}'", "Goods_No", goodsNo, "Location", barcode));
                                        }

                                        string detailID = "";

                                        // Only a newly created detail row receives goods fields
                                        // and the extra values below.
                                        if (drGoodsDetail == null)
                                        {
                                            drGoodsDetail = dtGoodsDetail.NewRow();
                                            dtGoodsDetail.Rows.Add(drGoodsDetail);

                                            detailID = BusinessCommon.GetNextDetailID(dtGoodsDetail, goodsDetailIDFieldName, billInfo.BillID);
                                            drGoodsDetail[goodsDetailIDFieldName] = detailID;
                                            drGoodsDetail["Goods_No"] = goodsNo;
                                            drGoodsDetail["Goods_Name"] = goodsName;
                                            drGoodsDetail["Size_Class"] = sizeClass;
                                            drGoodsDetail[billInfo.BillIDFieldName] = billInfo.BillID;

                                            if (drGoodsDetail.Table.Columns.Contains("Item"))
                                            {
                                                drGoodsDetail["Item"] = itemClass;
                                            }

                                            if (drGoodsDetail.Table.Columns.Contains("Pattern"))
                                            {
                                                drGoodsDetail["Pattern"] = pattern;
                                            }

                                            if (drGoodsDetail.Table.Columns.Contains("DpPrice"))
                                            {
                                                drGoodsDetail["DpPrice"] = dpPrice;
                                            }

                                            if (drGoodsDetail.Table.Columns.Contains("Location"))
                                            {
                                                drGoodsDetail["Location"] = barcode;
                                            }

                                            // Extra values are applied only when names were
                                            // supplied; each name is paired with a sheet column by
                                            // position.
                                            if (AdditionalFileName.Length > 0)
                                            {

                                                for (int i = 0; i < AdditionalFileName.Length; i++)
                                                {
                                                    // Assumes the extra columns are the last cells of
                                                    // the title row. For example, 10 title cells and 2
                                                    // names give columns 8 and 9 for names 0 and 1. A
                                                    // blank title cell there skips the name.
                                                    int cellIndex = columnTitle.Cells.Count - AdditionalFileName.Length + i;
                                                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(columnTitle.GetCell(cellIndex))))
                                                    {
                                                        continue;
                                                    }

                                                    if (drGoodsDetail.Table.Columns.Contains(AdditionalFileName[i]))
                                                    {

                                                        if (row.GetCell(cellIndex) != null)
                                                        {

                                                            // Converts by the detail column's type: decimal via
                                                            // getCellValue, dates only from the listed numeric
                                                            // formats or parseable text, int from
                                                            // NumericCellValue, and text otherwise.
                                                            if (dtGoodsDetail.Columns[AdditionalFileName[i]].DataType == typeof(decimal))
                                                            {
                                                                drGoodsDetail[AdditionalFileName[i]]
                                                                        = ConvertService.ConvertToDecimal(getCellValue(row.GetCell(cellIndex)));
                                                            }
                                                            else if (dtGoodsDetail.Columns[AdditionalFileName[i]].DataType == typeof(DateTime))
                                                            {
                                                                if (row.GetCell(cellIndex).CellType == CellType.Numeric)
                                                                {
                                                                    short dataformat = row.GetCell(cellIndex).CellStyle.DataFormat;

                                                                    if (dataformat == 0x0e || dataformat == 0x1f || dataformat == 57 || dataformat == 58 || dataformat == 0x14 || dataformat == 180 || dataformat == 181
                                                                    || dataformat == 184)
                                                                        drGoodsDetail[AdditionalFileName[i]]
                                                                            = row.GetCell(cellIndex).DateCellValue;
                                                                    else
                                                                        drGoodsDetail[AdditionalFileName[i]]
                                                                                = DBNull.Value;
                                                                }
                                                                else if (row.GetCell(cellIndex).CellType == CellType.String)
                                                                {
                                                                    DateTime time;
                                                                    if (DateTime.TryParse(row.GetCell(cellIndex).ToString(), out time))
                                                                        drGoodsDetail[AdditionalFileName[i]]
                                                                                = time;
                                                                    else
                                                                        drGoodsDetail[AdditionalFileName[i]]
                                                                                = DBNull.Value;
                                                                }
                                                                else
                                                                    drGoodsDetail[AdditionalFileName[i]]
                                                                            = DBNull.Value;
                                                            }
                                                            else if (dtGoodsDetail.Columns[AdditionalFileName[i]].DataType == typeof(int))
                                                            {
                                                                drGoodsDetail[AdditionalFileName[i]]
                                                                    = ConvertService.ConvertToInt(row.GetCell(cellIndex).NumericCellValue);
                                                            }
                                                            else
                                                                drGoodsDetail[AdditionalFileName[i]]
                                                                    = ConvertService.ConvertToString(row.GetCell(cellIndex));
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Adds the row's quantity to the goods total and then to
                                        // the matching size column of the colour/length size row.
                                        drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + quantity;
                                        detailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDFieldName]);

                                        DataRow drSizeDetail = GenericCommon.GetDataRowByDataTableSelect(dtSizeDetail,
                                            string.Format("{0} = '{1}' AND ColorID = '{2}' AND Long = '{3}'",
                                            goodsDetailIDFieldName, detailID, colorID, longv));

                                        if (drSizeDetail == null)
                                        {
                                            drSizeDetail = dtSizeDetail.NewRow();
                                            dtSizeDetail.Rows.Add(drSizeDetail);

                                            drSizeDetail["AutoID"] = BusinessCommon.GetNextAutoID(dtSizeDetail);
                                            drSizeDetail[goodsDetailIDFieldName] = detailID;
                                            drSizeDetail["ColorID"] = colorID;
                                            drSizeDetail["Color"] = color;
                                            drSizeDetail["Long"] = longv;
                                        }

                                        // The target column is the dictionary-resolved size field,
                                        // so the size text must be known for the goods' size
                                        // class.
                                        drSizeDetail[sizeField] = ConvertService.ConvertToDecimal(drSizeDetail[sizeField]) + quantity;

                                        formWaiting.SetProgressValue();
                                    }
                                }
                            }

                        }

                        stream.Close();
                    }

                    // The workbook, now carrying the error cells, replaces the chosen file; .xlsx
                    // files are deleted first.
                    if (File.Exists(fileName) && wb is XSSFWorkbook)
                    {
                        File.Delete(fileName);
                    }

                    using (FileStream fw = File.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        wb.Write(fw);

                        fw.Close();
                    }

                    // Errors are counted per row; the rewritten file is opened when any exist.
                    if (errorCount > 0)
                    {
                        BusinessCommon.ShowMessage("部分货品未导入[" + errorCount.ToString() + "]"
                            , "提示");

                        if (File.Exists(fileName))
                        {
                            Process.Start(fileName);
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// 提取数据导入,导入Excel的时候执行
        /// </summary>
        /// <param name="billInfo">单据信息</param>
        public static bool BillImportHorizontal(BillInfo billInfo, Dictionary<string, string> dicAdditional)
        {
            // Passing null for colName keeps the default five leading template columns.
            return BillImportHorizontal(billInfo, dicAdditional, null);
        }
        /// <summary>
        /// Reads a horizontal sheet in two passes. The first copies every data row into dtError,
        /// with size quantities in columns named 尺码1, 尺码2 and so on. The second validates each row
        /// and adds its non-zero sizes to the detail tables. It returns true when at least one size
        /// was imported or no error occurred, and false only when errors occurred and nothing was
        /// imported.
        /// </summary>
        public static bool BillImportHorizontal(BillInfo billInfo, Dictionary<string, string> dicAdditional, string[] colName)
        {
            FormWaiting formWaiting = new FormWaiting();
            // The return combines both flags. For example, 3 imported and 2 failed rows give true,
            // all rows failing gives false, and a sheet with no data rows gives true.
            bool rtnFlag = true;
            bool isImport = false;
            try
            {
                BillBatchImportForm billBatchImport =
                    new BillBatchImportForm(
                        (billInfo.BillCaption + "-" + billInfo.BillID),
                            (billInfo.BillCaption + "横排"), true);

                List<ImportField> fields;

                // When column names are given they replace the five default leading columns; the
                // size columns, total and extras are appended in either case.
                if (colName!=null && colName.Length>0)
                {
                    fields = new List<ImportField>();
                    colName.ToList().ForEach(s => fields.Add(new ImportField { FieldName = s, Remark = "", OrderIndex = fields.Count, AllowEmpty = false, Select = true }));
                }
                else
                    fields = new List<ImportField>
                            {
                                new ImportField {FieldName="货号",Remark="",OrderIndex=0, AllowEmpty=false, Select=true},
                                new ImportField {FieldName="货品名称",Remark="",OrderIndex=1, AllowEmpty=false, Select=true},
                                new ImportField {FieldName="颜色",Remark="",OrderIndex=2, AllowEmpty=false, Select=true},
                                new ImportField {FieldName="颜色说明",Remark="",OrderIndex=3, AllowEmpty=false, Select=true},
                                new ImportField {FieldName="内长",Remark="",OrderIndex=4, AllowEmpty=false, Select=true}
                            };
                // Adds one size column per configured maximum. For example, a maximum of 10 adds
                // 尺码1 to 尺码10, followed by the 合计 total column and then the additional captions.
                int maxSize = Generic.GetMaxSizeCount();
                for (int i = 1; i <= maxSize; i++)
                {
                    fields.Add(new ImportField { FieldName = string.Format("尺码{0}", i.ToString()), OrderIndex = fields.Count, AllowEmpty = false, Select = true });
                }
                //显示合计列
                fields.Add(new ImportField { FieldName = string.Format("合计"), OrderIndex = fields.Count, AllowEmpty = false, Select = true });

                //追加额外名称列
                if (dicAdditional != null && dicAdditional.Count > 0)
                {
                    foreach (var item in dicAdditional)
                    {
                        fields.Add(new ImportField { FieldName = item.Value, OrderIndex = fields.Count, AllowEmpty = false, Select = true });
                    }
                }
                billBatchImport.ImportFields = fields;

                //获取Excel的sheet
                string fileName;
                string sheetName;
                // Cancel returns false; on OK the waiting form is replaced and shown.
                if (billBatchImport.ShowDialog() == DialogResult.OK)
                {
                    fileName = billBatchImport.FileName;
                    sheetName = billBatchImport.SheetName;

                    Application.DoEvents();

                    formWaiting = new FormWaiting();
                    formWaiting.Show();
                }
                else
                    return false;

                DataTable dtMain = billInfo.DsMain.Tables[billInfo.MainTableName];
                DataTable dtGoodsDetail = null;
                DataTable dtSizeDetail = null;
                string goodsDetailIDFieldName = "";

                // IsHasSS decides which pair of detail tables receives the imported quantities.
                if (billInfo.IsHasSS)
                {
                    dtGoodsDetail = billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName];
                    dtSizeDetail = billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName];
                    goodsDetailIDFieldName = billInfo.SSGoodsDetailIDFieldName;
                }
                else
                {
                    dtGoodsDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
                    dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];
                    goodsDetailIDFieldName = billInfo.GoodsDetailIDFieldName;
                }

                DataTable dtErrorInfo = BusinessCommon.BillCreateImportInfoTable(
                                                                CacheManager.MaxSizeCount);

                //释放掉无效的货品(无货号或数量为0)
                BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDFieldName, CacheManager.MaxSizeCount);

                IWorkbook wb = null;
                int errorCount = 0;
                // Holds every data row exactly as read, plus an error column added after reading.
                // It is the only data source for the validation pass and the grid shown when
                // errors occur.
                DataTable dtError = new DataTable();

                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    wb = WorkbookFactory.Create(stream);

                    ISheet sheet = wb.GetSheet(sheetName);

                    // A sheet name that is not in the workbook is reported and ends the import
                    // with false.
                    if (sheet == null)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        return false;
                    }

                    DataTable dictTable = CacheManager.GetDictTable();



                    // Progress advances per rejected row and per imported size, not per sheet row,
                    // so it can over- or under-run this length.
                    formWaiting.ProgressBarLength = sheet.LastRowNum - 1;
                    Hashtable goodsDataSet = new Hashtable();
                    dtError.TableName = "GoodsImport";

                    // A title row fills both lists. For example, 货号,品名,颜色,说明,内长,XS,S,M,合计,备注 gives
                    // titleCol [货号,品名,颜色,说明,内长,合计,备注] and titleCol_Size [尺码1,尺码2,尺码3]. Cells
                    // between 内长 and 合计 become size names regardless of their own text.
                    List<string> titleCol = new List<string>();
                    List<string> titleCol_Size = new List<string>();
                    for (int rowIndex = (sheet.FirstRowNum); rowIndex <= sheet.LastRowNum; rowIndex++)
                    {
                        IRow row = sheet.GetRow(rowIndex);

                        if (row == null)
                        {
                            continue;
                        }

                        // The first cell decides the row kind: title row, size-label row, skipped
                        // row or data row.
                        string goodsNo = ConvertService.ConvertToString(row.GetCell(0)).Trim().Replace("（", "(").Replace("）", ")").ToUpper();

                        if (goodsNo.Trim() == "货号")
                        {
                            //备选了Title
                            bool isSize = false;
                            int sizeIndex = 1;
                            // row.Cells lists only cells that exist, so a missing cell in the
                            // title row is not counted as a column.
                            foreach (ICell cell in row.Cells)
                            {
                                string titleName = ConvertService.ConvertToString(cell);
                                if(titleName.Trim() == "合计")
                                {
                                    isSize = false;
                                }
                                if (isSize)
                                {
                                    titleCol_Size.Add(string.Format("尺码{0}", sizeIndex));

                                    sizeIndex++;
                                }
                                else
                                {
                                    titleCol.Add(titleName);
                                }

                                if(titleName.Trim() == "内长")
                                {
                                    isSize = true;
                                }
                            }
                            continue;
                        }
                        else if(string.IsNullOrWhiteSpace(goodsNo) && titleCol.Count>0)
                        {
                            //以部分Excel，尺码列的标题字段未填写，
                            //此时这里要特殊处理
                            List<string> _titleCol_Size = new List<string>();

                            // A row with a blank first cell that follows a title row is read as a
                            // size-label row: each non-blank cell produces one size name.
                            int _sizeIndex = 1;

                            foreach (ICell cell in row.Cells)
                            {
                                string _cellValue = ConvertService.ConvertToString(cell);

                                if(string.IsNullOrWhiteSpace(_cellValue)==false)
                                {
                                    _titleCol_Size.Add(string.Format("尺码{0}", _sizeIndex));

                                    _sizeIndex++;
                                }
                            }

                            // The labels replace the size names only while dtError has no columns
                            // yet and only when they outnumber the current names. For example, six
                            // labels replace three names with 尺码1 to 尺码6. The count covers every
                            // non-blank cell in the row.
                            if (_titleCol_Size.Count > titleCol_Size.Count && dtError.Columns.Count == 0)
                                titleCol_Size = _titleCol_Size;

                            continue;
                        }
                        else if (titleCol_Size.Count == 0 || string.IsNullOrWhiteSpace(goodsNo))
                        {
                            // Data rows before any size names, and rows with a blank goods number,
                            // are skipped.
                            continue;
                        }

                        // dtError's columns are built once, at the first data row, in title order
                        // with the size names inserted just before 合计. So the [货号,…,内长,合计,备注]
                        // example becomes [货号,品名,颜色,说明,内长,尺码1,尺码2,尺码3,合计,备注], lining up with the
                        // sheet column by column.
                        if (titleCol.Count > 0 && titleCol_Size.Count > 0 && dtError.Columns.Count == 0)
                        {
                            foreach (string title in titleCol)
                            {
                                if (title.Trim() == "合计")
                                {
                                    foreach (string dtTitleName in titleCol_Size)
                                    {
                                        dtError.Columns.Add(dtTitleName);
                                    }
                                }
                                if (dicAdditional != null && dicAdditional.Count > 0)
                                {
                                    // A title that is the value of an additional-field pair gets
                                    // the DataType of the detail column named by the pair's key.
                                    // The default pair returned when no value matches has a null
                                    // Key, which sends the title to an untyped column.
                                    var _disCols = (from q in dicAdditional where q.Value == title select q).FirstOrDefault();
                                    if (_disCols.Key != null)
                                        if (dtGoodsDetail.Columns.Contains(_disCols.Key))
                                        {
                                            dtError.Columns.Add(title, dtGoodsDetail.Columns[_disCols.Key].DataType);
                                        }
                                        else
                                            dtError.Columns.Add(title);
                                    else
                                        dtError.Columns.Add(title);
                                }
                                else
                                {
                                    dtError.Columns.Add(title);
                                }
                            }
                        }
                        // Copies cells by position into the dtError row. Decimal and int columns
                        // read NumericCellValue and use 0 for missing cells. Date columns fall
                        // back to today's date when no date can be read. Untyped columns,
                        // including every size column, hold the cell text.
                        DataRow drRow = dtError.NewRow();
                        for (int i = 0; i < dtError.Columns.Count; i++)
                        {
                            if (dtError.Columns[i].DataType == typeof(decimal))
                            {
                                drRow[i] = row.GetCell(i) != null ? ConvertService.ConvertToDecimal(row.GetCell(i).NumericCellValue) : 0;
                            }
                            else if (dtError.Columns[i].DataType == typeof(DateTime))
                            {
                                if (row.GetCell(i) != null)
                                {
                                    if (row.GetCell(i).CellType == CellType.Numeric)
                                    {
                                        short dataformat = row.GetCell(i).CellStyle.DataFormat;

                                        if (dataformat == 0x0e || dataformat == 0x1f || dataformat == 57 || dataformat == 58 || dataformat == 0x14 || dataformat == 180 || dataformat == 181
                                    || dataformat == 184)
                                            drRow[i] = row.GetCell(i).DateCellValue;
                                        else
                                            drRow[i] = DateTime.Now.Date;
                                    }
                                    else if (row.GetCell(i).CellType == CellType.String)
                                    {
                                        DateTime time;
                                        if (DateTime.TryParse(row.GetCell(i).ToString(), out time))
                                            drRow[i] = time;
                                        else
                                            drRow[i] = DateTime.Now.Date;
                                    }
                                    else
                                        drRow[i] = DateTime.Now.Date;
                                }
                                else
                                    drRow[i] = DateTime.Now.Date;
                            }
                            else if (dtError.Columns[i].DataType == typeof(int))
                            {
                                drRow[i] = row.GetCell(i) != null ? ConvertService.ConvertToInt(row.GetCell(i).NumericCellValue) : 0;
                            }
                            else
                            {
                                drRow[i] = ConvertService.ConvertToString(row.GetCell(i));
                            }
                        }
                        dtError.Rows.Add(drRow);
                    }
                    // Added after the read pass, so the error column is last in the grid shown to
                    // the user.
                    dtError.Columns.Add("错误信息");
                    // The validation pass works only on dtError; the workbook is no longer read
                    // from here on.
                    foreach (DataRow drRow in dtError.Rows)
                    {
                        string errorInfo = "";
                        // Reads by title name, so the sheet must have 货号, 颜色 and 内长 titles. Goods
                        // number and colour are normalised as in the vertical import.
                        string goodsNo = ConvertService.ConvertToString(drRow["货号"]).Trim().Replace("（", "(").Replace("）", ")").ToUpper();
                        string colorID = ConvertService.ConvertToString(drRow["颜色"]).Trim().ToUpper();
                        string longv = ConvertService.ConvertToString(drRow["内长"]);
                        DataSet dsGoods = null;

                        if (!goodsDataSet.Contains(goodsNo))
                        {
                            dsGoods = Goods.SelectDataByRight(GlobalObject.UserID, goodsNo);
                            goodsDataSet.Add(goodsNo, dsGoods);
                        }
                        else
                        {
                            dsGoods = (DataSet)goodsDataSet[goodsNo];
                        }


                        DataTable dtGoods = null;
                        if (dsGoods != null)
                        {
                            dtGoods = dsGoods.Tables["Goods"];
                        }


                        // A whole row fails at once when its goods number, colour or length is
                        // unknown; the size loop is not entered.
                        if (!dtGoods.IsHasRow())
                        {
                            drRow["错误信息"] = "该货号不存在或者没有该货号的权限";
                            errorCount++;
                            formWaiting.SetProgressValue();
                            continue;
                        }
                        else
                        {
                            string goodsName = ConvertService.ConvertToString(dtGoods.Rows[0]["Goods_Name"]);
                            string sizeClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Size_Class"]);
                            decimal dpPrice = ConvertService.ConvertToDecimal(dtGoods.Rows[0]["UnitPrice"]);
                            string itemClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Item"]);
                            string pattern = ConvertService.ConvertToString(dtGoods.Rows[0]["Pattern"]);
                            DataTable dtGoodsColor = dsGoods.Tables["GoodsColor"];

                            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtGoodsColor, string.Format("ColorID = '{0}'", colorID));
                            if (dr == null)
                            {
                                drRow["错误信息"] = "颜色不存在";
                                errorCount++;
                                formWaiting.SetProgressValue();
                                continue;
                            }
                            else
                            {
                                string color = ConvertService.ConvertToString(dr["Color"]);
                                DataRow longrow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsLong"], string.Format("long = '{0}'", longv));
                                if (longrow == null)
                                {
                                    drRow["错误信息"] = "内长不存在";
                                    errorCount++;
                                    formWaiting.SetProgressValue();
                                    continue;
                                }
                                else
                                {
                                    string _errInfo = ""; //记录所有尺码的错误信息

                                    // The stopped-size data for this goods, colour and length is
                                    // fetched once per row and checked for each size below.
                                    var _goodsCanel = BusinessCommon.GetGoodsSizeCancelDetail(goodsNo, colorID, longv);

                                    // Each size column is handled on its own. A failing size adds
                                    // to the row's message, while other sizes of the same row can
                                    // still be imported.
                                    foreach (string dtTitleName in titleCol_Size)
                                    {
                                        // Sizes whose value converts to 0 are skipped, including
                                        // blank cells.
                                        if (ConvertService.ConvertToInt(drRow[dtTitleName]) == 0)
                                        {
                                            continue;
                                        }

                                        decimal quantity = ConvertService.ConvertToDecimal(drRow[dtTitleName]);
                                        // Turns the column name into a size field, for example
                                        // "尺码3" into "S3". The dictionary then gives the size text
                                        // for the goods' size class, and a blank result means the
                                        // class has no such position.
                                        string goodsSize = dtTitleName.Trim().Replace("尺码", "S");
                                        string size = BusinessCommon.GetSizeBySizeField(dictTable, sizeClass, goodsSize);
                                        if (string.IsNullOrWhiteSpace(size))
                                        {
                                            // When the message so far ends with "不存在", that suffix
                                            // is cut before appending, so consecutive missing
                                            // sizes share one suffix. For example, ",尺码4不存在"
                                            // followed by size 5 becomes ",尺码4,尺码5不存在".
                                            if (_errInfo.EndsWith("不存在"))
                                                _errInfo = _errInfo.Substring(0, _errInfo.Length - 3);
                                            _errInfo += "," + dtTitleName + "不存在";
                                            continue;
                                        }

                                        // The size text from the dictionary must also be one of
                                        // this goods number's GoodsSize rows.
                                        DataRow SizeRow = GenericCommon.GetDataRowByDataTableSelect(dsGoods.Tables["GoodsSize"], string.Format("Size = '{0}'", size));
                                        if (SizeRow == null)
                                        {
                                            if (_errInfo.EndsWith("不存在"))
                                                _errInfo = _errInfo.Substring(0, _errInfo.Length - 3);
                                            _errInfo += "，尺码" + size + "不存在";
                                            continue;
                                        }
                                        else
                                        {

                                            // Negative and stopped sizes are reported with their
                                            // size text; they skip only this size.
                                            if (!billInfo.IsAllowMinusNumber)
                                            {
                                                if (quantity < 0)
                                                {
                                                    _errInfo += "，尺码" + size + "数量不允许负数存在";
                                                    continue;
                                                }
                                            }
                                            //添加货品码段检查
                                            if (BusinessCommon.CheckGoodsSizeCancelByRow(_goodsCanel, goodsSize))
                                            {
                                                _errInfo += "，尺码" + size + "(" + goodsSize + ")已停用";
                                                continue;
                                            }

                                            //记录货品数量表

                                            DataRow drGoodsDetail = null;
                                            // The horizontal import matches detail rows by
                                            // Goods_No only, with no location.
                                            drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                                                string.Format("{0} = '{1}'", "Goods_No", goodsNo));
                                            string detailID = "";

                                            // A new detail row gets its ID, goods fields and
                                            // optional columns once. Later sizes and rows of the
                                            // same goods only add quantity.
                                            if (drGoodsDetail == null)
                                            {
                                                drGoodsDetail = dtGoodsDetail.NewRow();
                                                dtGoodsDetail.Rows.Add(drGoodsDetail);

                                                detailID = BusinessCommon.GetNextDetailID(dtGoodsDetail, goodsDetailIDFieldName, billInfo.BillID);
                                                drGoodsDetail[goodsDetailIDFieldName] = detailID;
                                                drGoodsDetail["Goods_No"] = goodsNo;
                                                drGoodsDetail["Goods_Name"] = goodsName;
                                                drGoodsDetail["Size_Class"] = sizeClass;
                                                drGoodsDetail[billInfo.BillIDFieldName] = billInfo.BillID;
                                                if (drGoodsDetail.Table.Columns.Contains("Item"))
                                                {
                                                    drGoodsDetail["Item"] = itemClass;
                                                }

                                                if (drGoodsDetail.Table.Columns.Contains("Pattern"))
                                                {
                                                    drGoodsDetail["Pattern"] = pattern;
                                                }

                                                if (drGoodsDetail.Table.Columns.Contains("DpPrice"))
                                                {
                                                    drGoodsDetail["DpPrice"] = dpPrice;
                                                }

                                                // The retail-based price is looked up only when the
                                                // bill has a customer ID and the table has that
                                                // column.
                                                if (drGoodsDetail.Table.Columns.Contains("DpPriceByRetail") && !string.IsNullOrEmpty(billInfo.CustomerID))
                                                    drGoodsDetail["DpPriceByRetail"] = BusinessCommon.GetDpPriceByRetail(goodsNo, billInfo.CustomerID);

                                                // Each additional pair copies the dtError value
                                                // under the caption (Value) into the detail column
                                                // named by Key, converted to that column's type,
                                                // only when both columns exist.
                                                if (dicAdditional != null && dicAdditional.Count > 0)
                                                {
                                                    foreach (var additional in dicAdditional)
                                                    {
                                                        if (drGoodsDetail.Table.Columns.Contains(additional.Key) && dtError.Columns.Contains(additional.Value))
                                                        {
                                                            if (dtGoodsDetail.Columns[additional.Key].DataType == typeof(decimal))
                                                                drGoodsDetail[additional.Key]
                                                                        = drRow[additional.Value] != null ? ConvertService.ConvertToDecimal(drRow[additional.Value]) : 0;
                                                            else if (dtGoodsDetail.Columns[additional.Key].DataType == typeof(DateTime))
                                                                drGoodsDetail[additional.Key]
                                                                        = ConvertService.ConvertToDateTime(drRow[additional.Value]);
                                                            else if (dtGoodsDetail.Columns[additional.Key].DataType == typeof(int))
                                                                drGoodsDetail[additional.Key]
                                                                        = ConvertService.ConvertToInt(drRow[additional.Value]);
                                                            else
                                                                drGoodsDetail[additional.Key]
                                                                        = ConvertService.ConvertToString(drRow[additional.Value]);
                                                        }
                                                    }
                                                }
                                            }

                                            // Adds this size's quantity to the goods total before
                                            // updating the size-detail row.
                                            drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + quantity;
                                            detailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDFieldName]);

                                            // One size-detail row per detail ID, colour and length
                                            // holds all size columns.
                                            DataRow drSizeDetail = GenericCommon.GetDataRowByDataTableSelect(dtSizeDetail,
                                                string.Format("{0} = '{1}' AND ColorID = '{2}' AND Long = '{3}'",
                                                goodsDetailIDFieldName, detailID, colorID, longv));

                                            if (drSizeDetail == null)
                                            {
                                                drSizeDetail = dtSizeDetail.NewRow();
                                                dtSizeDetail.Rows.Add(drSizeDetail);

                                                drSizeDetail["AutoID"] = BusinessCommon.GetNextAutoID(dtSizeDetail);
                                                drSizeDetail[goodsDetailIDFieldName] = detailID;
                                                drSizeDetail["ColorID"] = colorID;
                                                drSizeDetail["Color"] = color;
                                                drSizeDetail["Long"] = longv;
                                            }

                                            // The size field built from the column name, such as
                                            // "S3", is used directly as the size-detail column.
                                            drSizeDetail[goodsSize] = ConvertService.ConvertToDecimal(drSizeDetail[goodsSize]) + quantity;

                                            // Any single imported size is enough to make the
                                            // method return true.
                                            isImport = true;
                                            formWaiting.SetProgressValue();
                                        }

                                    }

                                    // A row with any size failure is counted once, however many of
                                    // its sizes failed.
                                    if (!string.IsNullOrWhiteSpace(_errInfo))
                                    {
                                        // Drops the leading separator. For example, ",尺码4不存在"
                                        // becomes "尺码4不存在".
                                        drRow["错误信息"] = _errInfo.Length>0?_errInfo.Substring(1):_errInfo;
                                        errorCount++;
                                    }
                                }
                            }
                        }

                    }

                    stream.Close();
                }

                // No error text is written into the sheet in this method; the workbook is written
                // back as loaded, and errors appear only in the grid below.
                if (File.Exists(fileName) && wb is XSSFWorkbook)
                {
                    File.Delete(fileName);
                }

                using (FileStream fw = File.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    wb.Write(fw);

                    fw.Close();
                }

                // Errors set the fallback result to false and open a grid of every read row, each
                // carrying its 错误信息 value.
                if (errorCount > 0)
                {
                    rtnFlag = false;

                    BusinessCommon.ShowMessage("部分货品未导入[" + errorCount.ToString() + "]"
                        , "提示");

                    GridViewerForm gridViewerForm = new GridViewerForm(dtError);
                    gridViewerForm.ShowDialog();
                }
            }
            finally
            {
                // Closes the waiting form on every path, including the early false returns and any
                // exception.
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
            }

            // Returns true when anything was imported, even when other rows failed.
            return isImport ? true : rtnFlag;
        }


        /// <summary>
        /// Returns true when it handled the file: either it imported barcode rows, or it found a
        /// 条形码 title without both companion titles and showed the expected format. sheetExist is
        /// false only when the sheet is missing. A false return with sheetExist true tells the
        /// caller to continue with its own column import.
        /// </summary>
        public static bool CheckIsBarcodeAndImport(BillInfo billInfo, string fileName, string sheetName, FormWaiting formWaiting,out bool sheetExist)
        {
            // Maps each of the three expected titles to the first column where it appears.
            Dictionary<string, int> excelTitleAndIndex = new Dictionary<string, int>();

            excelTitleAndIndex.Clear();

            sheetExist = false;

            IWorkbook wb = null;

            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
            {
                // The workbook class is chosen from the file name, separately from the callers,
                // which reopen the file themselves.
                wb = BusinessCommon.GetWorkbookInstanceByVersion(stream, fileName);

                ISheet sheet = null;

                sheet = wb.GetSheet(sheetName);

                // A missing sheet is reported here, so the caller only needs sheetExist to stop.
                if (sheet == null)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");

                    return false;
                }

                sheetExist = true;

                // The barcode layout is tried only for bills that name a price field, because the
                // price from the sheet is written into that field.
                if (string.IsNullOrWhiteSpace(billInfo.BillPriceFieldName))
                    return false;

                //检查Title
                List<string> checkColumn =  new List<string>(new string[] { "条形码", "数量", "价格" });

                // Only the first physical row is inspected for titles; when it holds no cells, the
                // caller's import is used.
                IRow row1 = sheet.GetRow(sheet.FirstRowNum);

                //处理首行为空不导入标题的情况
                if(row1==null)
                {
                    return false;
                }

                // Scans the first ten cells only. A title placed in column 10 or later is not
                // seen, so that file goes to the caller's column import.
                for (int cellIndex = 0; cellIndex < 10; cellIndex++)
                {
                    string title = ConvertService.ConvertToString(row1.GetCell(cellIndex)).Trim();
                    KillExcelSpecialCharacter(ref title);
                    if (checkColumn.Contains(title))
                    {
                        if(!excelTitleAndIndex.ContainsKey(title))
                        {
                            excelTitleAndIndex.Add(title, cellIndex);
                        }
                    }
                }

                // All three titles present selects the barcode import.
                if (excelTitleAndIndex.Count == 3)
                {
                    //导入
                    DataTable dtGoodsDetail = null;
                    DataTable dtSizeDetail = null;
                    string goodsDetailIDFieldName = "";

                    if (billInfo.IsHasSS)
                    {
                        dtGoodsDetail = billInfo.DsMain.Tables[billInfo.SSGoodsDetailTableName];
                        dtSizeDetail = billInfo.DsMain.Tables[billInfo.SSSizeDetailTableName];
                        goodsDetailIDFieldName = billInfo.SSGoodsDetailIDFieldName;
                    }
                    else
                    {
                        dtGoodsDetail = billInfo.DsMain.Tables[billInfo.GoodsDetailTableName];
                        dtSizeDetail = billInfo.DsMain.Tables[billInfo.SizeDetailTableName];
                        goodsDetailIDFieldName = billInfo.GoodsDetailIDFieldName;
                    }

                    // Removes empty detail rows before adding barcode quantities.
                    BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDFieldName, CacheManager.MaxSizeCount);

                    int barcode_Index = excelTitleAndIndex["条形码"];
                    int quantity_Index = excelTitleAndIndex["数量"];
                    int price_Index = excelTitleAndIndex["价格"];

                    // Collects rejected rows with their barcode, quantity, price and reason for
                    // the grid shown at the end.
                    DataTable dtErrorInfo = new DataTable();

                    dtErrorInfo.Columns.Add("Barcode",typeof(string));
                    dtErrorInfo.Columns.Add("Quantity", typeof(decimal));
                    dtErrorInfo.Columns.Add("Price", typeof(decimal));
                    dtErrorInfo.Columns.Add("ErrorInfo", typeof(string));

                    // Progress length follows the sheet's last row index minus one; each
                    // non-skipped row advances it once.
                    formWaiting.ProgressBarLength = sheet.LastRowNum - 1;

                    for (int rowIndex = (sheet.FirstRowNum + 1); rowIndex <= sheet.LastRowNum; rowIndex++)
                    {
                        IRow row = sheet.GetRow(rowIndex);

                        if (row == null)
                        {
                            continue;
                        }

                        // Rows whose quantity is not above zero are skipped silently, with no
                        // error entry and no progress step.
                        decimal quantity = ConvertService.ConvertToDecimal(ConvertService.ConvertToString(row.GetCell(quantity_Index)));

                        if (quantity <= 0)
                            continue;

                        decimal price = ConvertService.ConvertToDecimal(ConvertService.ConvertToString(row.GetCell(price_Index)));

                        string barcode = ConvertService.ConvertToString(row.GetCell(barcode_Index));

                        // Resolves the barcode to goods number, name, colour, length, size, size
                        // field and size class in one lookup.
                        DataTable dtBarcode = BusinessCommon.GetBarcodeData(barcode, "");

                        if(dtBarcode.IsHasRow()==false)
                        {
                            dtErrorInfo.Rows.Add(new object[] { barcode, quantity, price, "条形码不存在" });

                            formWaiting.SetProgressValue();

                            continue;
                        }

                        DataRow drBarcode = dtBarcode.Rows[0];

                        string goodsNo = ConvertService.ConvertToString(drBarcode["Goods_No"]);
                        string goodsName = ConvertService.ConvertToString(drBarcode["Goods_Name"]);
                        string colorID = ConvertService.ConvertToString(drBarcode["ColorID"]);
                        string color = ConvertService.ConvertToString(drBarcode["Color"]);
                        string longv = ConvertService.ConvertToString(drBarcode["Long"]);
                        string size = ConvertService.ConvertToString(drBarcode["Size"]);
                        string sizeField = ConvertService.ConvertToString(drBarcode["SizeFieldName"]);
                        string sizeClass = ConvertService.ConvertToString(drBarcode["Size_Class"]);

                        // Unlike the column imports, every barcode row is checked against the
                        // stopped-size list, without the up-front probe.
                        if(BusinessCommon.CheckGoodsSizeCancel(goodsNo, colorID, longv, sizeField))
                        {
                            dtErrorInfo.Rows.Add(new object[] { barcode, quantity, price, "条形码对应货品尺码已停用" });

                            formWaiting.SetProgressValue();

                            continue;
                        }

                        DataRow drGoodsDetail = null;

                        // Matches detail rows by goods number only, so different barcodes of the
                        // same goods share one detail row.
                        drGoodsDetail = Common.GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail,
                            string.Format("{0} = '{1}'", "Goods_No", goodsNo));

                        string detailID = "";

                        if (drGoodsDetail == null)
                        {
                            drGoodsDetail = dtGoodsDetail.NewRow();
                            dtGoodsDetail.Rows.Add(drGoodsDetail);

                            detailID = BusinessCommon.GetNextDetailID(dtGoodsDetail, goodsDetailIDFieldName, billInfo.BillID);
                            drGoodsDetail[goodsDetailIDFieldName] = detailID;
                            drGoodsDetail["Goods_No"] = goodsNo;
                            drGoodsDetail["Goods_Name"] = goodsName;
                            drGoodsDetail["Size_Class"] = sizeClass;
                            drGoodsDetail[billInfo.BillIDFieldName] = billInfo.BillID;

                            // The sheet price and DpPrice are set only when the detail row is
                            // created. A later barcode of the same goods with another price leaves
                            // the first price in place.
                            if (drGoodsDetail.Table.Columns.Contains(billInfo.BillPriceFieldName))
                                drGoodsDetail[billInfo.BillPriceFieldName] = price;

                            if (drGoodsDetail.Table.Columns.Contains("DpPrice"))
                                drGoodsDetail["DpPrice"] = drBarcode["DpPrice"];
                        }

                        // Quantity accumulates on the goods detail and then on the size field from
                        // the barcode data.
                        drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + quantity;
                        detailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDFieldName]);

                        DataRow drSizeDetail = GenericCommon.GetDataRowByDataTableSelect(dtSizeDetail,
                            string.Format("{0} = '{1}' AND ColorID = '{2}' AND Long = '{3}'",
                            goodsDetailIDFieldName, detailID, colorID, longv));

                        // Size detail is keyed by detail ID, colour and length, as in the other
                        // import paths.
                        if (drSizeDetail == null)
                        {
                            drSizeDetail = dtSizeDetail.NewRow();
                            dtSizeDetail.Rows.Add(drSizeDetail);

                            drSizeDetail["AutoID"] = BusinessCommon.GetNextAutoID(dtSizeDetail);
                            drSizeDetail[goodsDetailIDFieldName] = detailID;
                            drSizeDetail["ColorID"] = colorID;
                            drSizeDetail["Color"] = color;
                            drSizeDetail["Long"] = longv;
                        }

                        drSizeDetail[sizeField] = ConvertService.ConvertToDecimal(drSizeDetail[sizeField]) + quantity;


                        formWaiting.SetProgressValue();

                    }

                    // Rejected barcodes are listed in a captioned grid. Unlike the column imports,
                    // the workbook file is not rewritten.
                    if (GenericCommon.IsHasRow(dtErrorInfo))
                    {
                        GridViewerForm gridViewerForm = new GridViewerForm(dtErrorInfo);

                        gridViewerForm.FieldListStrings = "Barcode,Quantity,Price,ErrorInfo";
                        gridViewerForm.FieldCaptionListStrings = "条形码,数量,价格,错误信息";
                        gridViewerForm.Text = "以下条形码未导入";
                        gridViewerForm.ShowDialog();
                    }

                    // Returns true whether or not any barcode failed, so the caller stops after
                    // the barcode import.
                    return true;
                }
                else if(excelTitleAndIndex.ContainsKey("条形码") && excelTitleAndIndex.Count < 3)
                {
                    // A 条形码 title with either companion missing shows the expected layout and
                    // returns true, so the caller does not fall back to its column import.
                    BusinessCommon.ShowMessage("单据条形码导入格式为：条形码，数量，价格","");

                    return true;
                }


            }

            // Reached when the titles contain no 条形码; the caller then uses its own column layout.
            return false;
        }

        /// <summary>
        /// Removes every tab, line feed and carriage return anywhere in the string, then trims. For
        /// example, "A\tB\r\n" becomes "AB". IgnoreCase has no effect on this pattern.
        /// </summary>
        private static void KillExcelSpecialCharacter(ref string str)
        {
            string ignoreStr = @"[\t\n\r]";

            str = System.Text.RegularExpressions.Regex.Replace(str, ignoreStr, string.Empty, RegexOptions.IgnoreCase).Trim();
        }

        /// <summary>
        /// Shows the import dialog for moduleID, reads the sheet into a record table shaped by the
        /// given fields, and sends it to ImportData.ImportBatch under the user's ID. It returns
        /// true when nothing was read or the batch succeeded fully, and false whenever the result
        /// carries any error table.
        /// </summary>
        public static bool BatchImportHorizontal(string moduleID,BillInfo billInfo, List<ImportField> fields)
        {
            BillBatchImportForm billBatchImport = new BillBatchImportForm(moduleID, (billInfo.BillCaption + "横排批量"), true);

            billBatchImport.ImportFields = fields;

            string fileName;
            string sheetName;

            if (billBatchImport.ShowDialog() == DialogResult.OK)
            {
                fileName = billBatchImport.FileName;
                sheetName = billBatchImport.SheetName;
            }
            else
            {
                return false;
            }

            DataTable dtRecords = BatchImportHorizontal(fileName, sheetName, fields);

            // When IsHasRow reports no rows, whether the file checks failed or the sheet held no
            // data rows, nothing is sent and the method returns true.
            if (!dtRecords.IsHasRow())
                return true;

            DataSet dsRecord = GenericCommon.GetDataTableDataSet(dtRecords);

            // Start and end of each batch are written to the operation log with the bill caption;
            // the end entry records which outcome occurred.
            BusinessCommon.RecordOperateLogData(0, billInfo.BillCaption, billInfo.BillCaption, "批量导入(横排)开始", "", "");


            DataSet dsResult = ImportData.ImportBatch(GlobalObject.UserID, moduleID, dsRecord);
            // Result tables are checked in a fixed order, ErrorData, then StockErrorData, then
            // AfterStockErrorData. The first non-empty one decides the message and the false
            // return.
            if (dsResult.Tables.Contains("ErrorData") && dsResult.Tables["ErrorData"].Rows.Count > 0)
            {
                BusinessCommon.RecordOperateLogData(0, billInfo.BillCaption, billInfo.BillCaption, "批量导入(横排)结束", "", "显示错误信息");

                DataTable dtData = dsResult.Tables["ErrorData"];

                // Copies captions from the record table onto matching result columns, so the error
                // grid shows template titles instead of field IDs.
                foreach (DataColumn item in dtData.Columns)
                {
                    if (dtRecords.Columns.Contains(item.ColumnName))
                        item.Caption = dtRecords.Columns[item.ColumnName].Caption;
                }

                if (dtData.Columns.Contains("ErrorInfo"))
                    dtData.Columns["ErrorInfo"].Caption = "错误信息";

                GridViewerForm gridViewerForm = new GridViewerForm(dtData);
                gridViewerForm.Text = "错误信息";
                gridViewerForm.ShowDialog();

                return false;
            }
            else if (dsResult.Tables.Contains("StockErrorData") && dsResult.Tables["StockErrorData"].Rows.Count > 0)
            {
                BusinessCommon.RecordOperateLogData(0, billInfo.BillCaption, billInfo.BillCaption, "批量导入(横排)结束", "", "显示库存差异信息");

                DataTable dtErrorInfo = dsResult.Tables["StockErrorData"];
                ShowStockErrorData(dtErrorInfo);

                return false;
            }
            else if(dsResult.Tables.Contains("AfterStockErrorData") && dsResult.Tables["AfterStockErrorData"].Rows.Count > 0)
            {
                // This outcome reports a successful import with some rows left out, yet still
                // returns false like the other error outcomes.
                var msg = LanguageManager.GetLanguage("", "", "导入成功，存在部分数据错误未导入");
                BusinessCommon.RecordOperateLogData(0, billInfo.BillCaption, billInfo.BillCaption, "批量导入(横排)结束", "", msg);

                BusinessCommon.ShowMessage(msg, "");

                DataTable dtErrorInfo = dsResult.Tables["AfterStockErrorData"];
                ShowStockErrorData(dtErrorInfo);
                return false;
            }
            else
            {
                // Only this branch returns true after data was sent.
                var msg = LanguageManager.GetLanguage("", "", "导入成功");
                BusinessCommon.RecordOperateLogData(0, billInfo.BillCaption, billInfo.BillCaption, "批量导入(横排)结束", "", msg);

                BusinessCommon.ShowMessage(msg, "");

                return true;

            }
        }

        /// <summary>
        /// Shows stock-difference rows modally in a band grid, with warehouse, goods number, colour
        /// and length as captioned columns.
        /// </summary>
        public static void ShowStockErrorData(DataTable dtErrorInfo)
        {
            BandGridForm bandGridForm = new BandGridForm();
            bandGridForm.Text = "错误信息 - 库存差异明细";
            bandGridForm.bandGridControl1.FieldList = new string[] { "Warehouse_No", "Goods_No", "ColorID", "Long" };
            bandGridForm.bandGridControl1.FieldCaptionList = new string[] { "仓库编号", "货号", "颜色编号", "内长" };
            bandGridForm.bandGridControl1.DataSource = dtErrorInfo;
            bandGridForm.ShowDialog();
        }

        /// <summary>
        /// Returns null after a message when the file name or sheet name is blank, the file is
        /// missing or locked, a required title is absent, or reading throws. Otherwise it returns a
        /// table with one column per field: FieldID as name, FieldName as caption and DataType
        /// defaulting to string.
        /// </summary>
        private static DataTable BatchImportHorizontal(string fileName, string sheetName, List<ImportField> fields)
        {
            DataTable dtResult;
            if (fileName.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择导入文件！"), "");
                return null;
            }
            if (!File.Exists(fileName))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "文件不存在，请检查！"), "");
                return null;
            }
            if (sheetName.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择工作表名！"), "");
                return null;
            }


            // Column names are the fields' FieldID values; the title row is matched against
            // FieldName, and captions keep FieldName for later display.
            DataTable dtRecord = new DataTable("RecordTable"); //创建一个数据表.
            //追加列
            foreach (ImportField field in fields)
            {
                Type t = field.DataType;//默认如果没有获取到任务数据类型，默认是文本类型
                if (t == null)
                    t = typeof(String);

                string columnName = field.FieldID;

                dtRecord.Columns.Add(columnName, t);
                dtRecord.Columns[columnName].Caption = field.FieldName;
            }

            FileStream stream = null;
            try
            {
                try
                {
                    // A file that cannot be opened for reading is reported as in use by another
                    // process, and null is returned.
                    stream = System.IO.File.OpenRead(fileName);
                }
                catch (IOException)
                {
                    string MSG = string.Format("文件“{0}”正由另一进程使用，因此该进程无法访问此文件。", fileName);

                    BusinessCommon.ShowMessage(MSG, "提醒");

                    return null;
                }
                // The waiting form is disposed when this block ends, including when an exception
                // sends control to the catch below.
                using (FormWaiting fw = new FormWaiting())
                {
                    fw.Text = "导入";
                    fw.ShowText = "正在导入数据......";
                    fw.Show();
                    fw.Refresh();
                    IWorkbook wb = WorkbookFactory.Create(stream);
                    ISheet sheet = wb.GetSheet(sheetName);

                    // Progress advances once for every row index from FirstRowNum on, title row
                    // included, and once more after the loop.
                    fw.ProgressBarLength = sheet.LastRowNum;
                    // hasImportData is reset for each data row and decides whether that row is
                    // added to the table.
                    bool hasImportData = false;     //是否有数据行
                    int titleCellCount = 0;

                    // 标题行（第一个首列不为空的行）
                    IRow titleRow = null;

                    for (int i = (sheet.FirstRowNum); i <= sheet.LastRowNum; i++)
                    {
                        fw.SetProgressValue();
                        IRow row = sheet.GetRow(i);

                        if (row == null)
                        {
                            continue;
                        }

                        // The title row is the first row whose first cell is not blank. Rows above
                        // it are ignored.
                        if (titleRow == null)
                        {
                            if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row.GetCell(0))))
                            {
                                titleRow = row;
                                // Starts from every field that may not be empty and removes each
                                // one whose FieldName appears as a title. Any left over are named
                                // in the message, and null is returned.
                                List<ImportField> rField = new List<ImportField>(fields.Where(a => a.AllowEmpty == false));

                                for (int j = 0; j < row.LastCellNum; j++)
                                {
                                    if (titleRow.GetCell(j) == null) continue;
                                    string columnName;
                                    // Numeric title cells, such as size labels typed as numbers,
                                    // are converted to text before matching.
                                    if (titleRow.GetCell(j).CellType == CellType.Numeric)
                                        columnName = ConvertService.ConvertToString(titleRow.GetCell(j).NumericCellValue);
                                    else
                                        columnName = titleRow.GetCell(j).StringCellValue;

                                    ImportField field = rField.Where(a => a.FieldName == columnName).FirstOrDefault();
                                    if (field != null)
                                        rField.Remove(field);
                                }

                                if (rField.Count > 0)
                                {
                                    string fs = string.Empty;
                                    foreach (ImportField item in rField) fs += "," + item.FieldName;

                                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", fs.Substring(1) + "字段不存在！"), "");
                                    return null;
                                }
                            }
                        }
                        else
                        {
                            // The title row's cell count is taken at the first data row and used
                            // as the column range for every data row.
                            if (titleCellCount == 0)
                                titleCellCount = titleRow.LastCellNum;

                            DataRow dr = dtRecord.NewRow();
                            hasImportData = false;
                            bool isSize = false;
                            int sizeCount = 0;

                            // Columns between 内长 and 合计 are size columns mapped by position to S1,
                            // S2 and so on. For example, with 内长 in column 4 and sizes in columns
                            // 5 to 7, those sizes fill S1, S2 and S3, and 合计 ends the block.
                            for (int j = 0; j < titleCellCount; j++)
                            {
                                string columnName = "";
                                if (titleRow.GetCell(j) == null)
                                    continue;

                                if (titleRow.GetCell(j).CellType == CellType.Numeric)
                                    columnName = ConvertService.ConvertToString(titleRow.GetCell(j).NumericCellValue);
                                else
                                    columnName = titleRow.GetCell(j).StringCellValue;

                                if (columnName.Trim() == "合计")
                                {
                                    isSize = false;
                                }

                                if (isSize)
                                {
                                    if (row.GetCell(j) != null)
                                    {
                                        // A size value of "是" or "否" becomes 1 or 0 and empty text
                                        // becomes DBNull. Anything else is converted to decimal.
                                        // Sizes without a matching S-column in the table are
                                        // dropped.
                                        string v = row.GetCell(j).ToString();
                                        string sizeField = "S" + sizeCount.ToString();
                                        if (dr.Table.Columns.Contains(sizeField))
                                        {
                                            if (row.GetCell(j).CellType == CellType.String && (v.Trim() == "是" || v.Trim() == "否"))
                                                dr[sizeField] = v.Trim() == "是" ? 1 : 0;
                                            else if (string.IsNullOrEmpty(v))
                                                dr[sizeField] = System.DBNull.Value;
                                            else
                                                dr[sizeField] = ConvertService.ConvertToDecimal(row.GetCell(j).ToString());
                                        }
                                    }
                                }

                                // sizeCount is already 1 when the first size column is reached,
                                // because it is incremented on the 内长 column itself.
                                if (columnName.Trim() == "内长")
                                    isSize = true;

                                if (isSize)
                                    sizeCount++;

                                //查询导入的列
                                ImportField importField = fields.Where(a => a.FieldName == columnName).FirstOrDefault();

                                // Non-size columns, and 内长 itself, are matched to a field by exact
                                // title text; a title that matches no field is ignored.
                                if (importField != null && (!isSize || importField.FieldName == "内长"))
                                {
                                    string columnFieldID = ConvertService.ConvertToString(importField.FieldID);

                                    // Missing cells are skipped except for Remark and Remarks,
                                    // which are still written with their prefix.
                                    if ((!columnFieldID.Equals("Remark", StringComparison.OrdinalIgnoreCase)
                                        && !columnFieldID.Equals("Remarks", StringComparison.OrdinalIgnoreCase))
                                         && row.GetCell(j) == null)
                                        continue;

                                    //判断导入的列是否在数据表的列中
                                    if (!dtRecord.Columns.Contains(columnFieldID))
                                        continue;

                                    //判断这一行是否有值
                                    if (!hasImportData)
                                    {
                                        // Only mapped non-size cells mark a row as holding data. A
                                        // row with only size quantities and no other values is not
                                        // added.
                                        if (row.GetCell(j) != null && string.IsNullOrWhiteSpace(row.GetCell(j).ToString()) == false)
                                            hasImportData = true;
                                    }

                                    Type columnType = dtRecord.Columns[columnFieldID].DataType;
                                    // Blank cells of text or date columns are skipped except for
                                    // remarks. Numeric and bool columns continue and receive
                                    // DBNull for empty text.
                                    if ((!columnFieldID.Equals("Remark", StringComparison.OrdinalIgnoreCase)
                                        && !columnFieldID.Equals("Remarks", StringComparison.OrdinalIgnoreCase))
                                        && columnType != typeof(Decimal) && columnType != typeof(int) && columnType != typeof(bool)
                                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row.GetCell(j))))
                                        continue;

                                    // Int and decimal columns share one path: "是" and "否" give 1
                                    // and 0, and other text is converted to decimal.
                                    if (columnType == typeof(Decimal) || columnType == typeof(int))
                                    {
                                        string v = row.GetCell(j).ToString();

                                        if (row.GetCell(j).CellType == CellType.String && (v.Trim() == "是" || v.Trim() == "否"))
                                            dr[columnFieldID] = v.Trim() == "是" ? 1 : 0;
                                        else if (string.IsNullOrEmpty(v))
                                            dr[columnFieldID] = System.DBNull.Value;
                                        else
                                            dr[columnFieldID] = ConvertService.ConvertToDecimal(row.GetCell(j).ToString());
                                    }
                                    else if (columnType == typeof(bool))
                                    {
                                        // Bool columns accept "是" or "1" as true; any other
                                        // non-empty text is false, and empty text is DBNull.
                                        string s = row.GetCell(j).ToString();
                                        if (string.IsNullOrEmpty(s))
                                        {
                                            dr[columnFieldID] = System.DBNull.Value;
                                        }
                                        else
                                        {
                                            s = s.Trim();
                                            if (s == "是" || s == "1")
                                            {
                                                dr[columnFieldID] = true;
                                            }
                                            else
                                            {
                                                dr[columnFieldID] = false;
                                            }
                                        }
                                    }
                                    else if (columnType == typeof(DateTime))
                                    {
                                        // For numeric cells, only the listed format codes are read
                                        // as dates; any other numeric format gives today's date.
                                        // Text cells go through ConvertToDateTime, and other cell
                                        // kinds use DateCellValue unless their text is empty.
                                        if (row.GetCell(j).CellType == CellType.Numeric)
                                        {
                                            short dataformat = row.GetCell(j).CellStyle.DataFormat;

                                            if (dataformat == 0x0e || dataformat == 0x1f || dataformat == 57 || dataformat == 58 || dataformat == 0x14 || dataformat == 180 || dataformat == 181 || dataformat == 184)
                                                dr[columnFieldID] = row.GetCell(j).DateCellValue;
                                            else
                                                dr[columnFieldID] = DateTime.Now.Date;
                                        }
                                        else if (row.GetCell(j).CellType == CellType.String)
                                            dr[columnFieldID] = ConvertService.ConvertToDateTime(row.GetCell(j).ToString());
                                        else if (string.IsNullOrEmpty(row.GetCell(j).ToString()))
                                            dr[columnFieldID] = DateTime.Now.Date;
                                        else
                                            dr[columnFieldID] = row.GetCell(j).DateCellValue;
                                    }
                                    else
                                    {
                                        // Remarks are prefixed with "[通过工具导入]", even when the cell
                                        // is missing and the text is empty.
                                        if (columnFieldID.Equals("Remark", StringComparison.OrdinalIgnoreCase) || columnFieldID.Equals("Remarks", StringComparison.OrdinalIgnoreCase))
                                        {
                                            dr[columnFieldID] = "[通过工具导入]" + ConvertService.ConvertToString(row.GetCell(j)).Trim();
                                        }
                                        else
                                        {
                                            // Other text values are trimmed and have line breaks
                                            // removed before being stored.
                                            string cellValue = ConvertService.ConvertToString(row.GetCell(j)).Trim();

                                            //desc：解决出现换行报错的情况
                                            cellValue = cellValue.Replace("\r", "");
                                            cellValue = cellValue.Replace("\n", "");

                                            dr[columnFieldID] = cellValue;
                                        }
                                    }

                                    // Code columns such as colour, customer, warehouse, supplier
                                    // and shop are trimmed and upper-cased after assignment.
                                    // Goods_No also gets full-width parentheses replaced, matching
                                    // the normalisation used by the bill imports.
                                    if (columnFieldID.Equals("ColorID", StringComparison.OrdinalIgnoreCase)
                                        || columnFieldID.Equals("Customer_ID", StringComparison.OrdinalIgnoreCase)
                                       || columnFieldID.Equals("Warehouse_No", StringComparison.OrdinalIgnoreCase)
                                        || columnFieldID.Equals("Supply_No", StringComparison.OrdinalIgnoreCase)
                                         || columnFieldID.Equals("TInWarehouse_No", StringComparison.OrdinalIgnoreCase)
                                        || columnFieldID.Equals("TOutWarehouse_No", StringComparison.OrdinalIgnoreCase)
                                        || columnFieldID.Equals("TInShop", StringComparison.OrdinalIgnoreCase)
                                        || columnFieldID.Equals("TOutShop", StringComparison.OrdinalIgnoreCase)
                                        || columnFieldID.Equals("ToWarehouse_No", StringComparison.OrdinalIgnoreCase))
                                        dr[columnFieldID] = ConvertService.ConvertToString(dr[columnFieldID]).Trim().ToUpper();
                                    if (columnFieldID.Equals("Goods_No", StringComparison.OrdinalIgnoreCase))
                                        dr[columnFieldID] = ConvertService.ConvertToString(dr[columnFieldID]).Trim().Replace("（", "(").Replace("）", ")").ToUpper();
                                }
                            }
                            // Rows with no mapped non-blank value are discarded, so trailing
                            // formatted but empty rows produce nothing.
                            if (hasImportData)
                                dtRecord.Rows.Add(dr);
                        }
                    }

                    fw.SetProgressValue();
                }
            }
            catch (Exception ex)
            {
                // Any exception during reading is shown by its message and returns null; the
                // finally clause then disposes the file stream.
                BusinessCommon.ShowMessage(ex.Message, "提醒");

                return null;
            }
            finally
            {
                if (stream != null) stream.Dispose();
            }
            dtResult = dtRecord;

            return dtResult;
        }

        /// <summary>
        /// Returns an empty string for a missing cell and text for string and other cell kinds.
        /// Numeric cells give a decimal, or 0 when their text form is blank. Callers pass the
        /// result to ConvertToDecimal, so the object may hold either text or a number.
        /// </summary>
        public static object getCellValue(ICell iCell)
        {
            if (iCell == null)
            {
                return string.Empty;
            }

            object result = string.Empty;

            if (iCell.CellType.Equals(CellType.String))
            {
                result = ConvertService.ConvertToString(iCell);
            }
            else if (iCell.CellType.Equals(CellType.Numeric))
            {

                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(iCell)))
                    result = 0;
                else
                    result = ConvertService.ConvertToDecimal(iCell.NumericCellValue);
            }
            else
            {
                result = ConvertService.ConvertToString(iCell);
            }

            return result;
        }

        /// <summary>
        /// Returns an empty string for blank cells. A numeric cell whose text form is not a plain
        /// number is read through DateCellValue. A plain number is kept only when it parses as an
        /// integer, so "3.5" gives "". Text cells return a parsed date when DateTime.TryParse
        /// succeeds and the raw text otherwise. Other cell kinds are read as dates.
        /// </summary>
        public static string getCellValueByDateTime(ICell iCell)
        {
            string result = string.Empty;
            string tmp = ConvertService.ConvertToString(iCell);
            if (!string.IsNullOrWhiteSpace(tmp))
            {
                DateTime time = DateTime.MinValue;
                if (iCell.CellType == CellType.Numeric)
                {
                    if (!GenericCommon.IsDouble(((iCell).ToString())))
                    {
                        time = ConvertService.ConvertToDateTime(iCell.DateCellValue);
                        result = ConvertService.ConvertToString(time);
                    }
                    else
                    {
                        int tmp_int;
                        if (int.TryParse(ConvertService.ConvertToString(((iCell).ToString())), out tmp_int))
                            result = tmp_int.ToString();
                    }
                }
                else if (iCell.CellType == CellType.String)
                {
                    DateTime tmp_time;
                    if (DateTime.TryParse(ConvertService.ConvertToString((iCell).ToString()), out tmp_time))
                    {
                        time = ConvertService.ConvertToDateTime(tmp_time);
                        result = ConvertService.ConvertToString(time);
                    }
                    else
                        result = tmp;
                }
                else
                {
                    time = ConvertService.ConvertToDateTime(iCell.DateCellValue);
                    result = ConvertService.ConvertToString(time);
                }
            }
            return result;
        }
    }
}
