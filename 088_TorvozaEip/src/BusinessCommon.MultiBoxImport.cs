/*
 * Loads box-number and barcode lists from an Excel sheet or a delimited text file, looks the
 * barcodes up as goods, and can widen an exported Excel header with extra size rows. The two
 * private file readers each build a one-table DataSet with 手工箱号, 条形码 and 数量 columns. When the file
 * has no quantity column, they give every row a quantity of 1. GetBarcodeDataByBatch2MultBox takes
 * a DataSet whose first table holds barcodes, asks the goods service about them, and returns the
 * good rows and the failed rows separately. Other helpers turn a horizontal stock-difference table
 * into one row per size, build the report-scheme submenu, reword arithmetic-overflow errors,
 * configure an adjustment-type selector, collect selected bill numbers and compare detail quantity
 * totals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Controls;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using Torvoza.Core;
using Torvoza.Eip.Interfaces;
using Torvoza.Fgs.Agent;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using PluginManager;
using Regent.LocalBusiness;
using Torvoza.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Torvoza.Report.Agent;
using DevExpress.Utils;
using Torvoza.Json;
using System.Linq;
using Torvoza.Com.Agent;
using Generic = Torvoza.Fgs.Agent.Generic;

namespace Torvoza.Eip
{
    #region 业务公共

    /// <summary>业务公共</summary>
    public partial class BusinessCommon
    {
        #region 业务查询

        #region  批量开单弹出框

        /// <summary>
        /// Reads the first sheet of an Excel file into a one-table DataSet. Row 0 must hold the
        /// headers. The result is null unless both the box-number header "手工箱号" and the barcode
        /// header "条形码" are found. The file is opened for reading only and may be held open by
        /// another program.
        /// </summary>
        private static DataSet GetDataFromBacodeByExeclMultBox(string fileName)
        {
            IWorkbook hssfworkbook = null;
            // The waiting form is created before the try so the finally block can close it on
            // every exit: the null return for missing headers, the normal return, and any
            // exception raised while reading cells.
            FormWaiting f = new FormWaiting();
            try
            {
                using (System.IO.FileStream file = System.IO.File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {   
                    // WorkbookFactory.Create reads both the older .xls and the newer .xlsx formats
                    // from the same stream, so the caller does not need to choose a workbook
                    // class.
                    hssfworkbook = WorkbookFactory.Create(file); 
                    f.Show();
                    ISheet sheet = hssfworkbook.GetSheetAt(0);
                    //总行数 
                    int rowCount = 0;
                    // LastRowNum is zero-based. A sheet whose last used row is index 5 gives
                    // rowCount 6, and the data loop reads rows 1 to 5.
                    rowCount = sheet.LastRowNum + 1;
                    // The progress length is LastRowNum - 1. SetProgressValue is called once per
                    // row that is kept, so skipped rows do not advance the bar.
                    f.ProgressBarLength = sheet.LastRowNum - 1;
                    DataTable dtSource = new DataTable();
                    DataSet dsSource = new DataSet();
                    dsSource.Tables.Add(dtSource);
                    DataRow tempRow = null;
                    int ColumeMNoCanShu = -1;
                    int ColumeBarCanShu = -1;
                    int ColumeQtyCanShu = -1;
                    // Only the first ten columns (A to J) of row 0 are searched, so a header
                    // further right is not found. A blank header cell is passed over. If the
                    // box-number header appears twice, its column is added only once and the later
                    // position wins.
                    for (int t_column = 0; t_column < 10; t_column++)
                    {
                        int t_Row = 0;
                        if (sheet.GetRow(t_Row).GetCell(t_column) == null) 
                        { t_Row++; }
                        else if (ConvertService.ConvertToString(sheet.GetRow(t_Row).GetCell(t_column)).Equals("手工箱号"))
                        {
                            ColumeMNoCanShu = t_column;
                            if (!dtSource.Columns.Contains("手工箱号")) dtSource.Columns.Add("手工箱号", typeof(string));
                        }
                        else if (ConvertService.ConvertToString(sheet.GetRow(t_Row).GetCell(t_column)).Equals("条形码"))
                        {
                            ColumeBarCanShu = t_column;
                            dtSource.Columns.Add("条形码", typeof(string));
                        }
                        else if (ConvertService.ConvertToString(sheet.GetRow(t_Row).GetCell(t_column)).Equals("数量"))
                        {
                            ColumeQtyCanShu = t_column;
                            dtSource.Columns.Add("数量", typeof(string));
                        }
                    }
                    // For Excel input, box number and barcode are both required and quantity is
                    // optional.
                    if (dtSource.Columns.Contains("手工箱号") && dtSource.Columns.Contains("条形码"))
                    {
                        string strMNo = "";
                        string strBarCode = "";
                        // These are declared outside the loop, but each column found in the header
                        // is read again on every row, so no value carries into the next row.
                        decimal intQty = 0.0M ;
                        // Starts at 1 to skip the header row; the last index read is LastRowNum.
                        for (int row = 1; row < rowCount; row++)                        
                        {
                            // A row is skipped when both its box-number cell and its barcode
                            // cell are missing.
                            if (sheet.GetRow(row) == null || (sheet.GetRow(row).GetCell(ColumeMNoCanShu) == null && sheet.GetRow(row).GetCell(ColumeBarCanShu) == null)) continue;
                            if (ColumeMNoCanShu != -1)
                            {
                                strMNo = ConvertService.ConvertToString(sheet.GetRow(row).GetCell(ColumeMNoCanShu)).Trim();
                            }
                            if (ColumeBarCanShu != -1)
                            {
                                strBarCode = ConvertService.ConvertToString(sheet.GetRow(row).GetCell(ColumeBarCanShu)).Trim();
                            }
                            if (ColumeQtyCanShu != -1)
                            {
                                // The quantity is read through the cell's numeric value. An empty
                                // cell gives 0.
                                intQty = sheet.GetRow(row).GetCell(ColumeQtyCanShu)!=null? ConvertService.ConvertToDecimal(sheet.GetRow(row).GetCell(ColumeQtyCanShu).NumericCellValue):0; 
                            }
                            // The row is added to the table before its fields are set. Setting
                            // them afterwards still updates the stored row.
                            tempRow = dtSource.NewRow();
                            dtSource.Rows.Add(tempRow);
                            // Empty texts and a zero quantity are not written, so those fields
                            // stay DBNull instead of holding "" or 0.
                            if (strMNo != "") tempRow["手工箱号"] = strMNo;
                            if (strBarCode != "") tempRow["条形码"] = strBarCode;
                            if (intQty != 0) tempRow["数量"] = intQty;                        
                            f.SetProgressValue();   
                        }
                    }
                    else
                    {
                        return null;
                    }
                    if (!dsSource.Tables[0].Columns.Contains("数量"))//如果EXCEL文件不包含数量字段，则添加并赋值为1
                    {
                        // The added column uses GetSizeQtyFieldType(). A quantity column read from
                        // the file is typed string and holds the decimal values.
                        dsSource.Tables[0].Columns.Add("数量", GetSizeQtyFieldType());
                        foreach (DataRow drtemp in dsSource.Tables[0].Rows)
                        {
                            drtemp["数量"] = 1;                        
                        }
                    }
                    file.Close();
                    return dsSource;
                }
            }
            finally
            {
                if (f != null) 
                {
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Reads a comma-delimited text file into a one-table DataSet, taking column names from the
        /// first line. Only the barcode column is required. It shows a message and returns null
        /// when the first line is empty or no barcode column is named. On success it sets
        /// fileDialogName to fileName and leaves a copy of the file at fileName + ".txt".
        /// </summary>
        private static DataSet GetDataFromBacodeByTxtMultBox(string fileName, ref string fileDialogName)
        {
            WaitDialogForm frm = null;
            StreamReader myStream = null;
            try
            {
                frm = new WaitDialogForm();
                frm.Caption = LanguageManager.GetLanguage("", "LoadingFile", "正在读取文件");
                myStream = new StreamReader(fileName, System.Text.Encoding.Default);
                string line = "";
                line = myStream.ReadLine();  //读取文件的第一行
                // An empty file gives a null first line, and a blank first line gives an empty
                // one. Both get the format message and a null result.
                if (string.IsNullOrEmpty(line))
                {
                    MessageBox.Show(LanguageManager.GetLanguage("", "PleaseCheckFileFormat", "文件不符合要求"), LanguageManager.GetLanguage("", "Message", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }              
                // Both the ASCII comma and the full-width comma '，' separate fields. A header such
                // as 手工箱号，条形码,数量 therefore still yields three names.
                string[] barcodeColumns = line.Split(',', '，');
                bool isExtend = false;

                #region 扩展文本格式,在BusinessExtend中实现CheckBacodeFileTitleMultBox方法

                // The plugin hook is used only when the first line names neither 条形码 nor 手工箱号,
                // that is, when it is not a recognised header.
                if (!line.Contains("条形码") && !line.Contains("手工箱号"))
                {
                    // The plugin object is looked up by the BusinessCommonExtendObject type name.
                    // Its hook runs only if that object exists and overrides
                    // CheckBacodeFileTitleMultBox.
                    BusinessCommonExtendObject obj = (BusinessCommonExtendObject)new PluginManager.PluginManager().GetBaseType(typeof(BusinessCommonExtendObject).Name);

                    if (obj != null && Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(obj, "CheckBacodeFileTitleMultBox"))
                    {
                        string Textformat = string.Empty;
                        // The hook receives the raw first line and may return a column list in the
                        // same comma format, such as "条形码,数量". Any non-null return switches to
                        // extended mode. If the returned text is blank, the first line's own split
                        // is kept.
                        object o = obj.CheckBacodeFileTitleMultBox(line);
                        if (o != null)
                        {
                            Textformat = ConvertService.ConvertToString(o);
                            if (!string.IsNullOrWhiteSpace(Textformat))
                            {
                                barcodeColumns = Textformat.Split(',', '，');
                            }
                            isExtend = true;
                        }
                    }
                }

                #endregion

                // Each index is the position of that name in barcodeColumns. The code below treats
                // -1 as "column not in the file".
                int ColumeMNoCanShu = GetColumnIndex("手工箱号", barcodeColumns);
                int ColumeBarCanShu = GetColumnIndex("条形码", barcodeColumns);
                int ColumeQtyCanShu = GetColumnIndex("数量",barcodeColumns);
                int ColumePriceCanShu = GetColumnIndex("采购价", barcodeColumns);

                // Only the barcode is mandatory here, while the Excel reader also demands the
                // box-number column.
                if (ColumeBarCanShu == -1)
                {
                    MessageBox.Show(LanguageManager.GetLanguage("", "CheckFormat", "文件格式不符合要求，必须包含列：手工箱号,条形码。\n例如：\n    手工箱号,条形码,数量\n    \"A1\",\"01\",1"), LanguageManager.GetLanguage("", "Message", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                DataSet dsSource = new DataSet();
                DataTable dtSource = new DataTable();
                dsSource.Tables.Add(dtSource);
                // A column is created only for each name that is present, so a file without 手工箱号
                // yields a table without that column.
                if (ColumeMNoCanShu != -1)
                {
                    dtSource.Columns.Add("手工箱号", typeof(string));
                }
                if (ColumeBarCanShu != -1)
                {
                    dtSource.Columns.Add("条形码", typeof(string));
                }
                if (ColumeQtyCanShu!=-1)
                {
                    // The quantity column is typed string, yet it is filled below with the integer
                    // parsed from each line.
                    dtSource.Columns.Add("数量", typeof(string))  ;
                }
                DataRow tempRow = null;
                string[] strtem = null;
                int QtyRes = 0;
                // In extended mode the first line was not a header, so reading restarts at the top
                // of the file and that line is read again as data. In normal mode, reading simply
                // continues after the header.
                if (isExtend)
                {
                    myStream.Close();
                    myStream = new StreamReader(fileName, System.Text.Encoding.Default);  //如果扩展格式要让文本指向第一行，防止在CheckBacodeFileTitleMultBox方法中的读文件造成影响。
                }
                while ((line = myStream.ReadLine()) != null)
                {
                    // Quotes are stripped from the whole line before splitting, so "A1","01",1
                    // becomes A1,01,1. Of the full-width quotes, only the opening mark “ is
                    // removed.
                    line = line.Replace("\"", "");
                    line = line.Replace("“", "");//替换掉中文引号
                 
                    // Blank lines are skipped without adding a row.
                    if (string.IsNullOrWhiteSpace(line)) continue;
                    strtem = line.Split(',', '，');
                    // The row is added before its fields are filled. When a line has too few
                    // fields for an index, continue moves on to the next line, but the row stays
                    // in the table with the fields filled so far and DBNull in the rest.
                    tempRow = dtSource.NewRow();
                    dtSource.Rows.Add(tempRow);

                    //添加手工箱号
                    if (ColumeMNoCanShu != -1)
                    {
                        if (strtem.Length > ColumeMNoCanShu) tempRow["手工箱号"] = strtem[ColumeMNoCanShu].Trim(); else continue;                      
                    }
                    //添加条形码
                    if (ColumeBarCanShu != -1)
                    {
                        if (strtem.Length > ColumeBarCanShu) tempRow["条形码"] = strtem[ColumeBarCanShu].Trim(); else continue;                    

                    }
                    //添加数量
                    if (ColumeQtyCanShu != -1)
                    {
                        if (strtem.Length > ColumeQtyCanShu)
                        {
                            QtyRes = 0;
                            // A quantity that is not a whole number, such as 2.5 or an empty
                            // field, fails int.TryParse and is stored as 0.
                            int.TryParse(strtem[ColumeQtyCanShu], out QtyRes);
                            tempRow["数量"] = QtyRes;
                        }
                        else 
                        {
                            continue;
                        }
                    }
                }
                myStream.Close();
                // The copy is made only after the reader is closed and only when at least one row
                // was read. An existing .txt copy is overwritten.
                if (dsSource.Tables[0].Rows.Count > 0)
                {
                    //将原文件复制一份以txt结尾。
                    File.Copy(fileName, fileName + ".txt", true);
                }
                if (!dsSource.Tables[0].Columns.Contains("数量"))//如果文件不包含数量字段，则添加并赋值为1
                {
                    // Without a quantity column, an int column is added and every row gets 1. For
                    // example, a file of 条形码 lines alone yields quantity 1 per line.
                    dsSource.Tables[0].Columns.Add("数量", typeof(int));
                    foreach (DataRow drtemp in dsSource.Tables[0].Rows)
                    {
                        drtemp["数量"] = 1;                        
                    }
                }
                // fileDialogName is set only on success. Early returns and exceptions leave the
                // caller's value unchanged.
                fileDialogName = fileName;
                return dsSource;
            }
            finally
            {
                // The reader may already be closed at this point; closing it again is harmless.
                if (myStream != null)
                {
                    myStream.Close();
                }
                if (frm != null)
                {
                    frm.Caption =LanguageManager.GetLanguage("", "Done", "完成");
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Sends the rows in dsBarcode.Tables[0] to Goods.GetGoodsInfoByBarcodeMultBox. It returns
        /// dsBarcode with three additions: the service's table, an ErrorInfo table giving a message
        /// for each failed row, and a GoodsLabel copy of the rows that succeeded. It returns null
        /// when the service gives back nothing. The scan text mode and the label-status check come
        /// from the shop's options when shopID is set, and from the warehouse's otherwise.
        /// </summary>
        public static DataSet GetBarcodeDataByBatch2MultBox(DataSet dsBarcode, string shopID, string warehouseNo, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, string fileDialogName, string labelStatus)
        {
            DataSet dsReturn = null;
            // Mode 1 is used when neither shopID nor warehouseNo is given, and it is also the
            // fallback passed when each option is read.
            int MultScanTextMode = 1;
            if (!string.IsNullOrEmpty(shopID))
            {
                MultScanTextMode = ConvertService.ConvertToInt(BusinessCommon.GetChannelOption("Cust_BillScanTextMode", shopID, "1"));
                if (BusinessCommon.GetChannelOption("Cust_ScanLabelMustCheckStatus", shopID) != "1") labelStatus = ""; //需要判断一下标签状态，只有客户参数开启了才需要
            }
            else if (!string.IsNullOrEmpty(warehouseNo))
            {
                // shopID takes precedence: the warehouse options are read only when shopID is
                // empty.
                MultScanTextMode = ConvertService.ConvertToInt(BusinessCommon.GetWarehouseOption("Ware_BillScanTextMode", warehouseNo, "1"));
                if (BusinessCommon.GetWarehouseOption("Ware_ScanLabelMustCheckStatus", warehouseNo) != "1") labelStatus = ""; //需要判断一下标签状态，只有仓库参数开启了才需要
            }

            // AutoBuildGoodsLabel works on the input table before the lookup, so whatever it
            // changes is what the service receives.
            AutoBuildGoodsLabel(dsBarcode.Tables[0], shopID, warehouseNo);

            dsReturn = Goods.GetGoodsInfoByBarcodeMultBox(GlobalObject.UserID, shopID, warehouseNo, dsBarcode, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, MultScanTextMode, labelStatus);
            if (dsReturn != null && dsReturn.Tables[0].Rows.Count > 0)
            {
                // Merge adds the service's table to dsBarcode, or merges it into a table there
                // with the same name. Later steps read it as the table named "Table".
                dsBarcode.Merge(dsReturn.Tables[0]);
                //检查错误的记录并返回
                DataRow[] drErrors = dsReturn.Tables[0].Select("Status < 0");
                //取得数据库中的错误信息
                string Message = "";
                string ErrorCode = "";
                // The ErrorInfo table exists only when the service returned rows. A null result
                // carries no such table.
                DataTable errorTable = new DataTable("ErrorInfo");
                dsBarcode.Tables.Add(errorTable);
                errorTable.Columns.Add("Manual_ID", typeof(string));
                errorTable.Columns.Add("Barcode", typeof(string));
                errorTable.Columns.Add("Quantity", GetSizeQtyFieldType());
                errorTable.Columns.Add("Message", typeof(string));
                // Message is set only by a matching case. A Status below zero that is not listed,
                // such as -11, therefore reuses the previous error row's message, or an empty one
                // on the first row.
                foreach (DataRow dr in drErrors)
                {
                    ErrorCode = ConvertService.ConvertToString(dr["Status"]);
                    switch (ErrorCode)
                    {
                        case "-1":  //条码不存在
                            Message = LanguageManager.GetLanguage("", "NoBarcode", "条码不存在");
                            break;
                        case "-2":  //没有权限
                            Message = LanguageManager.GetLanguage("", "NoAccessRight", "没有权限");
                            break;
                        case "-3":  //库存不足
                            // For -3, the row's StockQuantity value is appended to the localized
                            // text to show how much stock there is.
                            Message = LanguageManager.GetLanguage("", "StockNotEnough", "库存不足.当前库存为") + ConvertService.ConvertToString(dr["StockQuantity"]);
                            break;
                        case "-4":  //货号不存在
                            Message = LanguageManager.GetLanguage("", "BarcodeGoodsNotExist", "条形码对应的货号不存在");
                            break;
                        case "-5":  //颜色不存在
                            Message = LanguageManager.GetLanguage("", "BarcodeColorNotExist", "条形码对应的颜色不存在");
                            break;
                        case "-6":  //内长不存在
                            Message = LanguageManager.GetLanguage("", "BarcodeLongNotExist", "条形码对应的内长不存在");
                            break;
                        case "-7":  //尺码不存在
                            Message = LanguageManager.GetLanguage("", "BarcodeSizeNotExist", "条形码对应的尺码不存在");
                            break;
                        case "-8":  //标签状态不符合
                            // Codes -8 to -10 use fixed Chinese text instead of LanguageManager
                            // lookups.
                            Message = "标签状态不符合";
                            break;
                        case "-9":
                            Message = "该标签的货品尺码已停用";
                            break;
                        case "-10":
                            Message = "该条形码的货品尺码已停用";
                            break;
                    }

                    DataRow drError = errorTable.NewRow();
                    errorTable.Rows.Add(drError);
                    drError["Manual_ID"] = dr["Manual_ID"];
                    drError["Barcode"] = dr["Barcode"];
                    // The error row's quantity comes from the service's Counts column.
                    drError["Quantity"] = dr["Counts"];
                    drError["Message"] = Message;
                }
            }
            else
            {
                // A null or empty service result discards the input, and null is returned.
                dsBarcode = null;
            }
            if (dsBarcode != null)
            {
                //删除错误的记录，返回正确的明细
                DataRow[] drErrors = dsBarcode.Tables["Table"].Select("Status < 0");
                // Failed rows are deleted from the last to the first, skipping any already deleted
                // or detached. Only rows whose Status is not below zero remain before the copy.
                if (drErrors.Length > 0)
                {
                    for (int i = drErrors.Length - 1; i >= 0; i--)
                    {
                        if (drErrors[i].RowState == DataRowState.Deleted || drErrors[i].RowState == DataRowState.Detached) continue;
                        drErrors[i].Delete();
                    }
                }

                // The service table must contain Counts and UnitPrice, because both are renamed by
                // name. The renames apply only to the GoodsLabel copy; "Table" keeps its original
                // names.
                DataTable dtReturn = dsBarcode.Tables["Table"].Copy();
                dtReturn.Columns["Counts"].ColumnName = "Quantity";
                dtReturn.Columns["UnitPrice"].ColumnName = "DpPrice";
                dtReturn.TableName = "GoodsLabel";
                dsBarcode.Tables.Add(dtReturn);
            }
            return dsBarcode;
        }

        /// <summary>
        /// When the grid holds goods from more than one size class, rewrites the exported Excel
        /// file so that one extra row per additional class sits above the header row, each
        /// repeating that class's sizes under the size columns. The class whose sizes match the
        /// grid's size-column captions is treated as the one already in the header. The workbook is
        /// written back to fileName.
        /// </summary>
        private static void UpdateExcelToAddSizeField(GridView gridView, string fileName)
        {
            // The grid must be bound directly to a DataTable. Without a Goods_No column, the file
            // is not touched.
            DataTable dt = ((DataTable)gridView.GridControl.DataSource);
            if (!dt.Columns.Contains("Goods_No")) return;
            System.Data.DataTable SizeClass = null;
            // Size classes come from the grid's own Size_Class column when it exists. Otherwise
            // they are looked up in vGoodsSize for the distinct goods numbers, with single quotes
            // doubled, so goods A1 and B'2 give IN ('A1','B''2').
            if (dt.Columns.Contains("Size_Class"))
                SizeClass = dt.DefaultView.ToTable(true, "Size_Class");
            else
            {
                DataTable tmpGoodsNo = dt.DefaultView.ToTable(true, "Goods_No");
                if (tmpGoodsNo != null && tmpGoodsNo.Rows.Count > 0)
                {
                    string GoodsNos = GenericCommon.StringConnecter(tmpGoodsNo, "Goods_No", ",");
                    GoodsNos = GoodsNos.Replace("'", "''").Replace(",", "','");
                    SizeClass = Generic.GetTableData("vGoodsSize", "Size_Class", " AND Goods_No IN ('" + GoodsNos + "') ").Tables[0];
                    SizeClass = SizeClass.DefaultView.ToTable(true, "Size_Class");
                }
                else return;
            }
            // With one size class or none, the single header row already fits, so the file stays
            // as it is.
            if (SizeClass.Rows.Count <= 1) return;
            List<string[]> listAllSize = new List<string[]>();
            int MaxArraySize = 0;
            foreach (DataRow drClass in SizeClass.Rows)
            {
                string[] TmpSizes = CacheManager.GetGoodsSizeList(ConvertService.ConvertToString(drClass["Size_Class"]));
                listAllSize.Add(TmpSizes);
                // MaxArraySize is the longest size list; for example, classes with 5 and 8 sizes
                // give 8.
                if (TmpSizes.Length > MaxArraySize) MaxArraySize = TmpSizes.Length;
            }
            if (listAllSize.Count <= 0 || MaxArraySize <= 0)
            {
                return;
            }
            List<int> listSizeIndex = new List<int>();
            int tmpSizeClassIndex = -1;
            string[] TmpCurrentGridViewSizes = new string[MaxArraySize];
            // Finds the first size field where that column's caption and the following ones equal
            // a class's size list in order. That class is taken as the one shown in the header and
            // is removed from the list, leaving only the classes that need extra rows.
            for(int tempColumn = 0; tempColumn < gridView.Columns.Count; tempColumn++)
            {
                GridColumn column = gridView.Columns[tempColumn];
                if (GridViewExport.IsSizeField(column.FieldName))
                {
                    bool find = true;
                    foreach (string[] arrColumnName in listAllSize)
                    {
                        for (int t = 0; t < arrColumnName.Length; t++)
                        {
                            // The bounds check stops a class whose list runs past the last grid
                            // column from matching.
                            if (gridView.Columns.Count <= tempColumn + t || gridView.Columns[tempColumn + t].Caption != arrColumnName[t])
                            {
                                find = false;
                                break;
                            }
                        }

                        if (find)
                        {
                            tmpSizeClassIndex = listAllSize.IndexOf(arrColumnName);
                            break;
                        }
                        else find = true;
                    }
                    if (find && tmpSizeClassIndex != -1)
                    {
                        TmpCurrentGridViewSizes = listAllSize[tmpSizeClassIndex];
                        listAllSize.RemoveAt(tmpSizeClassIndex);
                        break;
                    }
                }
            }
            // The Excel header row is found by the caption of the Goods_No column. The loop keeps
            // the last row holding that caption, or row 0 if no row does.
            string goodsNoCaption = gridView.Columns.ColumnByFieldName("Goods_No").Caption;
            int goodsNoRow = 0;

            #region 插入excel



            using (System.IO.FileStream file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {                    
                IWorkbook hssfworkbook = WorkbookFactory.Create(file);
                ISheet sheet = hssfworkbook.GetSheet(hssfworkbook.GetSheetName(0));
                for (int RowIndex = sheet.FirstRowNum; RowIndex <= sheet.LastRowNum; RowIndex++)
                {
                    foreach (ICell cell in sheet.GetRow(RowIndex).Cells)
                    {
                        if (ConvertService.ConvertToString(cell) == goodsNoCaption)
                        {
                            goodsNoRow = RowIndex;
                            break;
                        }
                    }
                }

                IRow HeaderRow = sheet.GetRow(goodsNoRow);
                // Records each position where the header cells from there onward spell out the
                // current size list, then jumps past the matched run. A header that repeats the
                // sizes under two groups therefore gives two start positions. Positions index the
                // row's Cells list, which holds only existing cells.
                for (int i = 0; i < HeaderRow.Cells.Count; i++)
                {
                    bool find = true;
                    for (int t = 0; t < TmpCurrentGridViewSizes.Length; t++)
                    {
                        if (HeaderRow.Cells.Count <= i + t || ConvertService.ConvertToString(HeaderRow.Cells[i + t]) != TmpCurrentGridViewSizes[t])
                        {
                            find = false;
                            break;
                        }
                    }
                    if (find)
                    {
                        listSizeIndex.Add(i);
                        i = i + Math.Max(TmpCurrentGridViewSizes.Length - 1, 0);
                    }
                }
                // Rows from the header down are shifted by the number of remaining classes,
                // keeping row heights, and new rows fill the gap. For example, two remaining
                // classes with the header at row 3 move the header to row 5 and create rows 3 and
                // 4.
                if (listAllSize.Count() > 0)
                {
                    int insertSheetRowIndex = goodsNoRow;
                    sheet.ShiftRows(goodsNoRow, sheet.LastRowNum, listAllSize.Count(), true, false);
                    goodsNoRow += listAllSize.Count();
                    // New rows copy the row style, the height and each cell's style from the
                    // shifted header. A cell is created for every column up to LastCellNum, which
                    // makes the Cells indexes used below valid.
                    IRow getfollowRow = sheet.GetRow(goodsNoRow);
                    ICellStyle RowStyle = getfollowRow.RowStyle;
                    for (int RowIndex = insertSheetRowIndex; RowIndex < goodsNoRow; RowIndex++)
                    {
                        IRow tempRow = sheet.CreateRow(RowIndex);
                        if (RowStyle != null)
                        {
                            tempRow.RowStyle = RowStyle;
                        }
                        tempRow.Height = getfollowRow.Height;
                        for (int c = 0; c < getfollowRow.LastCellNum; c++)
                        {
                            ICell cell1 = getfollowRow.GetCell(c);
                            ICell newcell = tempRow.CreateCell(c);
                            ICellStyle cellstyle = cell1.CellStyle;
                            if (cellstyle != null)
                                newcell.CellStyle = cellstyle;
                        }
                    }
                    // Each remaining class fills one new row, in list order, writing its sizes
                    // from every recorded start position. A class with fewer sizes than the
                    // matched run leaves the rest of that run blank.
                    foreach (string[] temparr in listAllSize)
                    {
                        HeaderRow = sheet.GetRow(insertSheetRowIndex);
                        int ColumnIndex = 0;
                        foreach (int index in listSizeIndex)
                        {
                            ColumnIndex = index;
                            foreach (string sizetemp in temparr)
                            {
                                HeaderRow.Cells[ColumnIndex].SetCellValue(sizetemp);
                                ColumnIndex++;
                            }
                        }
                        insertSheetRowIndex++;
                    }
                }
                 // The file is reopened for writing while the read stream is still open, which
                 // that stream's FileShare.ReadWrite allows. The whole workbook replaces the
                 // original contents.
                 using (System.IO.FileStream fileStream = new System.IO.FileStream(fileName, FileMode.Create, FileAccess.Write))
                        {
                      
                       
                hssfworkbook.Write(fileStream);
                fileStream.Close();
                        }

            }

            
            #endregion
        }

        #endregion

        #region StockDiff2VerticalReport 差异表横排变竖排

        /// <summary>
        /// Turns a stock-difference table that has one column per size for each of three
        /// quantities, named prefix + "$S" + n (such as 当前数量$S1), into one row per size that is not
        /// all zero. The size text goes in Size and the amounts in CurrentQuantity, StockQuantity
        /// and DiffQuantity. The prefixes can be passed in to match the source's column names.
        /// </summary>
        public static System.Data.DataTable StockDiffSizeHorizontalToVertical(DataTable dtHorizontal, string CurrentQuantityStr = "当前数量", string StockQuantityStr = "库存数", string DiffQuantityStr = "差异数")
        {
            DataTable dtSize;
            // The size dictionary is loaded once and reused for every size lookup.
            dtSize = CacheManager.GetDictTable();

            // Every source row must have the three columns for each size number from 1 to
            // MaxSizeCount, plus Size_Class, because all of them are read by name.
            int MaxSizeCount = CacheManager.MaxSizeCount;
            //先克隆一个第二个表结构出来
            System.Data.DataTable dtReportTable = dtHorizontal.Clone();
            //横排变竖排默认把横排字段删除
            if (dtReportTable.Columns.Contains("Size_Class")) dtReportTable.Columns.Remove("Size_Class");
            // The total columns, and after them all per-size columns, are dropped from the clone,
            // so each output row carries only the shared fields plus the four size fields.
            if (dtReportTable.Columns.Contains(DiffQuantityStr + "$合计")) dtReportTable.Columns.Remove(DiffQuantityStr + "$合计");
            if (dtReportTable.Columns.Contains(CurrentQuantityStr + "$合计")) dtReportTable.Columns.Remove(CurrentQuantityStr + "$合计");
            if (dtReportTable.Columns.Contains(StockQuantityStr + "$合计")) dtReportTable.Columns.Remove(StockQuantityStr + "$合计");
            StockDiffRemoveSizeField(dtReportTable, CurrentQuantityStr, StockQuantityStr, DiffQuantityStr);
            //并检查是否存在尺码横排需要的字段，没有则添加
            if (!dtReportTable.Columns.Contains("Size")) //尺码
            {
                dtReportTable.Columns.Add("Size", typeof(string));
            }
            if (!dtReportTable.Columns.Contains("CurrentQuantity")) //当前数量
            {
                dtReportTable.Columns.Add("CurrentQuantity", GetSizeQtyFieldType());
            }
            if (!dtReportTable.Columns.Contains("StockQuantity")) //库存数
            {
                dtReportTable.Columns.Add("StockQuantity", GetSizeQtyFieldType());
            }
            if (!dtReportTable.Columns.Contains("DiffQuantity")) //差异数
            {
                dtReportTable.Columns.Add("DiffQuantity", GetSizeQtyFieldType());
            }


            //开始循环目标数据源，将横排字段一个个拿出来判断是否有值，有则添加到数据表中
            foreach (DataRow drOldTable in dtHorizontal.Rows)
            {
                // A size is skipped only when all three of its amounts are zero. A size with stock
                // 4 and current 0 still gets a row.
                for (int SizeNum = 1; SizeNum <= MaxSizeCount; SizeNum++)
                {
                    if (ConvertService.ConvertToDecimal(drOldTable[CurrentQuantityStr + "$" + "S" + SizeNum.ToString()]) == 0 &&
                        ConvertService.ConvertToDecimal(drOldTable[StockQuantityStr + "$" + "S" + SizeNum.ToString()]) == 0 &&
                        ConvertService.ConvertToDecimal(drOldTable[DiffQuantityStr + "$" + "S" + SizeNum.ToString()]) == 0)
                    {
                        continue;
                    }
                    DataRow dtNewRow = dtReportTable.NewRow();
                    dtReportTable.Rows.Add(dtNewRow);
                    // The source row's values are copied through
                    // GenericCommon.CopyDataRowByMapping before the size-specific fields are set.
                    GenericCommon.CopyDataRowByMapping(drOldTable, dtNewRow);
                    //拿到当前尺码赋值到新表里面去
                    dtNewRow["Size"] = GetSizeBySizeField(dtSize, ConvertService.ConvertToString(drOldTable["Size_Class"]), "S" + SizeNum.ToString());
                    dtNewRow["CurrentQuantity"] = drOldTable[CurrentQuantityStr + "$" + "S" + SizeNum.ToString()];
                    dtNewRow["StockQuantity"] = drOldTable[StockQuantityStr + "$" + "S" + SizeNum.ToString()];
                    // DiffQuantity is recomputed as stock minus current instead of being taken
                    // from the difference column: stock 5 and current 3 give 2, and current 7 with
                    // stock 5 gives -2. The difference column only decides, above, whether the row
                    // is kept.
                    dtNewRow["DiffQuantity"] = ConvertService.ConvertToDecimal(drOldTable[StockQuantityStr + "$" + "S" + SizeNum.ToString()]) - ConvertService.ConvertToDecimal(drOldTable[CurrentQuantityStr + "$" + "S" + SizeNum.ToString()]);
                }
            }
            return dtReportTable;
        }

        #region 去除盘点尺码的横坐标
        /// <summary>去除盘点尺码的横坐标</summary>
        /// <param name="dt">盘点数据源</param>
        private static void StockDiffRemoveSizeField(System.Data.DataTable dt, string CurrentQuantityStr = "当前数量", string StockQuantityStr = "库存数", string DiffQuantityStr = "差异数")
        {
            // Removes each of the three per-size columns for size numbers 1 to MaxSizeCount from
            // the table passed in, skipping names it does not have.
            for (int SizeNum = CacheManager.MaxSizeCount, tempSizeNum = 1; tempSizeNum <= SizeNum; tempSizeNum++)
            {
                string strSize = "S" + tempSizeNum.ToString();
                if (dt.Columns.Contains(DiffQuantityStr + "$" + strSize))
                {
                    dt.Columns.Remove(DiffQuantityStr + "$" + strSize);
                }
                if (dt.Columns.Contains(CurrentQuantityStr + "$" + strSize))
                {
                    dt.Columns.Remove(CurrentQuantityStr + "$" + strSize);
                }
                if (dt.Columns.Contains(StockQuantityStr + "$" + strSize))
                {
                    dt.Columns.Remove(StockQuantityStr + "$" + strSize);
                }
            }
        }
        #endregion

        #endregion

        #region LoadPopupMenuScheme
        /// <summary>
        /// 界面加载时方案菜单
        /// </summary>
        public static void BillListLoadPopupMenuScheme(string sModuleID, string sUserID, string sSchemeID, ToolbarManager _BarManager, ToolbarItems tbiOutputItemButton, ItemClickEventHandler barPopupMenuSchemeDtl_Click, ItemClickEventHandler barPopupMenuSchemeShowOutputItem_Click, ItemClickEventHandler barPopupMenuSchemeDtlSetting_Click, ItemClickEventHandler barPopupMenuSchemeDtlSave_Click, ItemClickEventHandler barPopupMenuSchemeDtlSaveAS_Click)
        {
            // The scheme submenu is taken as the first link in the output button's dropdown menu,
            // so that link must be a BarSubItem.
            BarItemLink schemelink = (((PopupMenuBase)((BarButtonItem)_BarManager.GetBarItem(tbiOutputItemButton)).DropDownControl).ItemLinks[0]);
            BarSubItem schemeDtl = (BarSubItem)schemelink.Item;
            // The schemes listed are this module's schemes owned by the user or marked Public.
            // Single quotes in the IDs are doubled, and a null ID counts as empty.
            DataTable dtReportScheme = Torvoza.Fgs.Agent.Generic.GetTableData("ReportScheme", "ModuleID, SchemeID, SchemeName, IsDefault", string.Format(" AND ModuleID = '{0}' AND (UserNo = '{1}' OR UserNo = 'Public')", (sModuleID ?? string.Empty).Replace("'", "''"), (sUserID ?? string.Empty).Replace("'", "''"))).Tables[0];

            // A requested scheme that is not in the list is cleared, so the first listed scheme
            // becomes the current one instead.
            if (!string.IsNullOrWhiteSpace(sSchemeID))
            {
                DataRow[] dtCheckReportSchemeID = dtReportScheme.Select(string.Format("SchemeID = '{0}'", sSchemeID));
                if (dtCheckReportSchemeID.Length.Equals(0))
                    sSchemeID = string.Empty;
            }
            // ClearLinks removes the earlier links, so calling this again on reload rebuilds the
            // submenu instead of appending to it.
            schemeDtl.ClearLinks();
            foreach (DataRow drReportScheme in dtReportScheme.Rows)
            {
                // When no current scheme is set, the first row's SchemeID becomes the current one.
                if (string.IsNullOrWhiteSpace(sSchemeID))
                    sSchemeID = ConvertService.ConvertToString(drReportScheme["SchemeID"]);
                BarButtonItem schemeDtlTsiSchemeName = new BarButtonItem();
                // The current scheme's caption ends with " √". The ID comparison ignores case.
                schemeDtlTsiSchemeName.Caption = string.Format("{0}{1}", ConvertService.ConvertToString(drReportScheme["SchemeName"]), sSchemeID.Equals(ConvertService.ConvertToString(drReportScheme["SchemeID"]), StringComparison.OrdinalIgnoreCase) ? " √" : string.Empty);
                // The SchemeID is stored in Tag because every scheme item shares the same click
                // handler.
                schemeDtlTsiSchemeName.Tag = drReportScheme["SchemeID"];
                schemeDtlTsiSchemeName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPopupMenuSchemeDtl_Click.Invoke);
                schemeDtl.ItemLinks.Add(schemeDtlTsiSchemeName);
            }

            // After the schemes come four fixed items: output items, settings, save and save as.
            BarButtonItem schemeDtlTsiShowOutputItem = new BarButtonItem();
            schemeDtlTsiShowOutputItem.Name = "SchemeDtlOutputItem";
            schemeDtlTsiShowOutputItem.Caption = "输出项目";
            schemeDtlTsiShowOutputItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPopupMenuSchemeShowOutputItem_Click.Invoke);
            schemeDtl.ItemLinks.Add(schemeDtlTsiShowOutputItem);

            // BeginGroup on the link just added draws a separator above it. There is one above the
            // output-items entry and one above settings; save and save as follow with none.
            schemeDtl.ItemLinks[schemeDtl.ItemLinks.Count - 1].BeginGroup = true;
            BarButtonItem schemeDtlTsiSetting = new BarButtonItem();
            schemeDtlTsiSetting.Name = "SchemeDtlSetting";
            schemeDtlTsiSetting.Caption = "设置";
            schemeDtlTsiSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPopupMenuSchemeDtlSetting_Click.Invoke);
            schemeDtl.ItemLinks.Add(schemeDtlTsiSetting);

            schemeDtl.ItemLinks[schemeDtl.ItemLinks.Count - 1].BeginGroup = true;
            BarButtonItem schemeDtlTsiSave = new BarButtonItem();
            schemeDtlTsiSave.Name = "SchemeDtlSave";
            schemeDtlTsiSave.Caption = "保存";
            schemeDtlTsiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPopupMenuSchemeDtlSave_Click.Invoke);
            schemeDtl.ItemLinks.Add(schemeDtlTsiSave);
            BarButtonItem schemeDtlTsiSaveAs = new BarButtonItem();
            schemeDtlTsiSaveAs.Name = "SchemeDtlSaveAs";
            schemeDtlTsiSaveAs.Caption = "另存为...";
            schemeDtlTsiSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barPopupMenuSchemeDtlSaveAS_Click.Invoke);
            schemeDtl.ItemLinks.Add(schemeDtlTsiSaveAs);
        }
        #endregion

        #region 业务异常统一提示

        /// <summary>
        /// Each call adds one more subscription to ExceptionHelper.ShowMessageBefore. The handler
        /// only overwrites the short text, so running it twice on a message gives the same result.
        /// </summary>
        public static void InitExceptionMessageProcess()
        {
            ExceptionHelper.ShowMessageBefore += new EventHandler<MessageBeforeEventArgs>(ExceptionManager_DoMessageHommizationChange);
        }
        private static void ExceptionManager_DoMessageHommizationChange(object sender, MessageBeforeEventArgs e)
        {
            // Arithmetic-overflow errors are matched by their Chinese full text or English short
            // text. On a match, isChange is set and the short text is replaced; other errors pass
            // through unchanged.
            if (e.strErrorText.Contains("时出现算术溢出错误") ||
                e.strShortErrorText.Contains("Arithmetic overflow error converting"))
            {
                e.isChange = true;
                e.strShortErrorText = "数值太大了，请检查数量、价格、折扣等字段。";
            }
        }
        #endregion

        #region 选择调整编号
        /// <summary>设置SelectControl的通用属性</summary>
        public static void InitSelectAdjustmentType(SelectControl selectControl, DataTable source)
        {
            // The source table must have the three AdjustmentType columns named here.
            // FieldCaptionList and FieldList pair up by position, so 类型编号 labels AdjustmentTypeId,
            // and so on.
            selectControl.DataSource = source;
            selectControl.DisplayMember = "AdjustmentTypeName";
            selectControl.ValueMember = "AdjustmentTypeId";
            selectControl.FilterCaption = LanguageManager.GetLanguage("", "", "调整类型");
            selectControl.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "类型编号"), LanguageManager.GetLanguage("", "", "调整类型"), LanguageManager.GetLanguage("", "", "类型说明") };
            selectControl.FieldList = new string[] { "AdjustmentTypeId", "AdjustmentTypeName", "AdjustmentTypeDescription" };
        }

        #endregion

        #region 从单据列表界面（dtDetailData）返回选中BillID
        /// <summary>从单据列表界面（dtDetailData）返回选中BillID</summary>
        /// <param name="billID">返回选中BillID  用逗号分隔</param>
        public static void GetMultiSelectData(DataTable dataSource, ref string billID)
        {
            // A null source leaves billID as it was, while a table with no selected rows sets it
            // to an empty string. The table must have Selected and 单号 columns.
            if (dataSource == null) return;
            DataRow[] rows = dataSource.Select("Selected = true");
            List<string> list = new List<string>();
            foreach (DataRow row in rows)
            {
                list.Add(row["单号"].ToString().Trim());
            }
            // Bill numbers are trimmed and joined with commas, so selected bills A01 and A02 give
            // "A01,A02".
            billID = string.Join(",", list.ToArray());
        }
        #endregion

        #region #region 校验单据二级表和三级表数量一致性


        /// <summary>校验单据二级表和三级表数量一致性</summary>
        /// <param name="dtGoodsDetail">二级表</param>
        /// <param name="dtSizeDetail">三级表</param>
        /// <returns>数量一致返回true，否则返回false</returns>
        public static bool CheckBillQuantity(DataTable dtGoodsDetail, DataTable dtSizeDetail)
        {
            // Compares the Quantity total of the goods-level table with that of the size-level
            // table; both tables need a Quantity column. For example, totals of 10 and 9 show the
            // message and return false, so callers need not show one of their own.
            if (ConvertService.ConvertToDecimal(dtGoodsDetail.Compute("SUM(Quantity)", "")) != ConvertService.ConvertToDecimal(dtSizeDetail.Compute("SUM(Quantity)", "")))
            {
                ShowMessage(LanguageManager.GetLanguage("", "", "单据二级表和三级表的数量不一致，请记下录入详细情况联系管理员处理！"), "");
                return false;
            }
            return true;
        }
        #endregion
        #endregion
    }

    #endregion
}
