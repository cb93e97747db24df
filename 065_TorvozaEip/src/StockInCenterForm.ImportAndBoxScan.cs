/*
 * Imports stock-in lines from an Excel sheet or a comma-separated text file into the form's
 * size-detail, main and label grids, and handles box scans that add a box to the current bill or
 * take it off. Import reads the file and looks up each barcode. It checks each line against the
 * bill data held in bteBill.Tag and the difference grid, merges the lines that pass into the
 * grids' DataTables, and collects rejected lines through AddErrorRow for one error dialog. After
 * the file branch it saves the size detail grouped by Manual_ID through SaveBox and refreshes the
 * box view. The box scan handler merges the scanned box into the same tables. It then saves or
 * deletes the box's link to the bill through WMS_Boxes, and SetDeductionBox drops a removed box's
 * rows locally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Eip.BusinessControl;
using Torvoza.Wms.Agent;
using Torvoza.Report.Common;
using DevExpress.Utils;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace Torvoza.Eip
{
    /// <summary>
    /// 入库工作台
    /// </summary>
    public partial class StockInCenterForm : Torvoza.Controls.Form
    {
        #region 导入
        /// <summary>
        /// 执行导入
        /// </summary>
        private void Import()
        {
            // Created up front so the finally block has a non-null form to close even when the
            // file dialog is cancelled; a second instance replaces it once a file is chosen.
            FormWaiting fw = new FormWaiting();

            try
            {
                OpenFileDialog odf = new OpenFileDialog();

                odf.DefaultExt = "xls";

                #region OpenFileDialog的DefaultExt属性不起作用的解决办法
                // Index 1 is All files, so the dialog opens unfiltered, and the Excel and text
                // entries let the user narrow the list. Only .xls, .xlsx and .txt are handled
                // further down.
                odf.Filter = "All files (*.*)|*.*|Excel Files(*.xls)|*.xls|Text files (*.txt)|*.txt";
                #endregion

                if (odf.ShowDialog() == DialogResult.OK)
                {
                    string filename = odf.FileName;

                    // Processes pending window messages so the dialog has finished closing before
                    // the waiting form appears.
                    System.Windows.Forms.Application.DoEvents();

                    fw = new FormWaiting();

                    fw.Show();

                    FileInfo fileInfo = new FileInfo(odf.FileName);

                    // These DataTables are the live sources of the grids, so rows added or changed
                    // below show up in the grids directly.
                    DataTable dtSizeDetail = (DataTable)dgSizeDetail.DataSource;

                    DataTable dtMain = (DataTable)dgMain.DataSource;

                    DataTable dtLabelViewer = null;

                    // Without a label viewer, dtLabelViewer stays null and the label-detail rows
                    // are skipped in both branches.
                    if (labelViewer1 != null) dtLabelViewer = labelViewer1.DataSource;

                    DataRow drSize = null;

                    string boxNo = "";

                    DataRow drMain = null;

                    // Holds the display values of the current line for AddErrorRow, which fills
                    // its columns by position.
                    string[] errorRows = null;

                    // Starts with no columns; AddErrorRow builds its schema on first use, so an
                    // import with no rejected lines leaves it empty and no error dialog appears.
                    DataTable dtError = new DataTable();

                    #region Excel文件
                    if (fileInfo.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase) || fileInfo.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.ApplicationClass();

                        // Workbooks.Add with a file path creates a new workbook based on that
                        // file, so the sheet is read from a new workbook rather than from the
                        // opened file itself.
                        Microsoft.Office.Interop.Excel.Workbook book = app.Workbooks.Add(odf.FileName);

                        Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Worksheets[1];

                        // Row 1 is a header, so the bar covers the remaining rows: a used range of
                        // 11 rows gives 10 steps for i = 2..11.
                        fw.ProgressBarLength = sheet.UsedRange.Rows.Count - 1;

                        // Sheet columns are fixed by position: 1 order ID, 2 customer, 3 manual
                        // ID, 4 barcode, 5 quantity. Goods, colour, length and size come from the
                        // barcode lookup, not from the sheet.
                        for (int i = 2; i <= sheet.UsedRange.Rows.Count; i++)
                        {
                            string barcode = ((Excel.Range)sheet.Cells[i, 4]).Value2.ConvertToString();

                            DataTable dtBarcode = BusinessCommon.GetBarcodeData(barcode, "");

                            // An unknown barcode is skipped without an error row here, unlike the
                            // text branch, which reports it.
                            if (!dtBarcode.IsHasRow())
                            {
                                fw.SetProgressValue();

                                continue;
                            }
                            DataRow drBarcode = dtBarcode.Rows[0];

                            string orderID = ((Excel.Range)sheet.Cells[i, 1]).Value2.ConvertToString();//指令号
                            string customerId = ((Excel.Range)sheet.Cells[i, 2]).Value2.ConvertToString();//订布单位
                            string manualId = ((Excel.Range)sheet.Cells[i, 3]).Value2.ConvertToString();//订仓单号
                            string goodsNo = drBarcode["Goods_No"].ConvertToString();//货号
                            string goodsName = drBarcode["Goods_Name"].ConvertToString();//货品名称
                            string colorID = drBarcode["ColorID"].ConvertToString();//颜色编码
                            string colorAbbrev = drBarcode["Color"].ConvertToString();//颜色
                            string Long = drBarcode["Long"].ConvertToString();//内长
                            string fieldName = drBarcode["SizeFieldName"].ConvertToString();//尺码编码
                            string size = drBarcode["Size"].ConvertToString().Trim();//尺码
                            int quantity = ((Excel.Range)sheet.Cells[i, 5]).Value2.ConvertToInt();//数量
                            string sizeClass = drBarcode["Size_Class"].ConvertToString().Trim();//尺码类别

                            errorRows = new string[] { goodsNo, goodsName, colorID, colorAbbrev, Long, size,barcode,quantity.ToString() };

                            // The check runs against the bill data set in bteBill.Tag and the
                            // difference grid; -2 and -1 send the line to the error list, and any
                            // other result lets it go on.
                            int result = BusinessCommon.BoxCenterCheckBarcodeInput(goodsNo, colorID, Long, size, quantity, (DataSet)bteBill.Tag, (DataTable)dgDiff.DataSource);

                            if (result == -2)
                            {
                                //扫描数量大于通知单数量
                                AddErrorRow(dtError, errorRows, "扫描数量大于通知单数量");
                                continue;
                            }
                            else if (result == -1)
                            {
                                //当前通知单不存在该条码
                                AddErrorRow(dtError, errorRows, "当前通知单不存在该条码");
                                continue;
                            }

                            // A line whose size is disabled for its size class is rejected even
                            // after it passes the bill check.
                            if (BusinessCommon.CheckGoodsSizeCancelBySize(goodsNo, colorID, Long, size, sizeClass))
                            {
                                //货品尺码已停用
                                errorRows = new string[] { goodsNo, goodsName, colorID, colorAbbrev, Long, size, barcode, quantity.ToString() };

                                AddErrorRow(dtError, errorRows, "货品尺码已停用");
                                fw.SetProgressValue();

                                continue;
                            }
                            // Imported quantity is kept unboxed: with BoxNo empty, the size, main
                            // and label lookups below match only rows that are not yet in a box.
                            boxNo = "";

                            // 总条码数量
                            DataRow[] drsSize = dtSizeDetail.Select(string.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and Manual_ID = '{3}' And BoxNo = ''", goodsNo, colorID, Long, manualId));
                            // Size detail holds one row per goods, colour, length and manual ID,
                            // with each size's quantity in the column named by SizeFieldName. Two
                            // lines for the same item, size field and manual ID with quantities 3
                            // and 2 leave 5 in that column.
                            if (drsSize.Length != 0)
                            {
                                drSize = drsSize[0];
                                drSize[fieldName] = drSize[fieldName].ConvertToDecimal() + quantity;
                            }
                            else
                            {
                                drSize = dtSizeDetail.NewRow();
                                dtSizeDetail.Rows.Add(drSize);
                                // A new row starts at the to-be-stocked status, with its
                                // description taken from the cached status list.
                                drSize["Status"] = EipConstant.BoxStatus_ToBeStock;
                                drSize["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                                drSize["BoxNo"] = boxNo;
                                drSize["Manual_ID"] = manualId;
                                drSize["OrderID"] = orderID;
                                drSize["Customer_ID"] = customerId;
                                drSize["Operator"] = GlobalObject.UserID;
                                drSize["Goods_No"] = goodsNo;
                                drSize["Goods_name"] = goodsName;
                                drSize["DpPrice"] = drBarcode["DpPrice"]; ;
                                drSize["ColorID"] = colorID;
                                drSize["Color"] = colorAbbrev;
                                drSize["Long"] = Long;
                                drSize[fieldName] = quantity;
                                drSize["Size_Class"] = sizeClass;
                            }


                            #region 按订仓单号
                            // The main grid keeps one row per box number. Here that is the single
                            // unboxed row, whose quantity becomes the running total of all
                            // accepted lines; for example, 3 then 2 gives 5.
                            DataRow[] drMains = dtMain.Select(string.Format("BoxNo='{0}'", boxNo));
                            if (drMains.Length != 0)
                            {
                                drMain = drMains[0];
                                drMain["Quantity"] = drMain["Quantity"].ConvertToDecimal() + quantity;
                            }
                            else
                            {
                                drMain = dtMain.NewRow();
                                drMain["Status"] = EipConstant.BoxStatus_ToBeStock;
                                drMain["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                                drMain["BoxNo"] = boxNo;
                                // Unlike the size row, the main row takes its customer and order
                                // values from the form's controls rather than from the sheet, and
                                // its manual ID is left empty.
                                drMain["Manual_ID"] = "";
                                drMain["Operator"] = GlobalObject.UserID;
                                drMain["Customer_ID"] = sltCustomer.Value;
                                drMain["CustomerAbbrev"] = sltCustomer.Display;
                                drMain["OrderID"] = bteOrderID.Text;
                                drMain["IsPrint"] = true;
                                drMain["Quantity"] = quantity;
                                dtMain.Rows.Add(drMain);
                            }
                            #endregion


                            // Label rows are finer than size rows: there is one per goods, colour,
                            // length and size field, limited to rows with no label number and the
                            // same box number.
                            if (dtLabelViewer != null)
                            {
                                //明细展示
                                DataRow[] drsLabes = dtLabelViewer.Select(string.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and FieldName = '{3}' and BoxNo = '{4}' and LabelNo = ''", goodsNo, colorID, Long, fieldName, boxNo));
                                if (drsLabes.Length != 0)
                                {
                                    drSize = drsLabes[0];
                                    drSize["Quantity"] = drSize["Quantity"].ConvertToDecimal() + quantity;
                                }
                                else
                                {
                                    drSize = dtLabelViewer.NewRow();
                                    dtLabelViewer.Rows.Add(drSize);

                                    drSize["LabelNo"] = "";
                                    drSize["Goods_No"] = goodsNo;
                                    drSize["Goods_Name"] = goodsName;
                                    drSize["ColorID"] = colorID;
                                    drSize["Color"] = colorAbbrev;
                                    drSize["Long"] = Long;
                                    drSize["Size"] = drBarcode["Size"].ConvertToString();
                                    drSize["FieldName"] = fieldName;
                                    drSize["Quantity"] = quantity;
                                    drSize["DpPrice"] = drBarcode["DpPrice"];
                                    drSize["BoxNo"] = boxNo;
                                }
                            }

                            fw.SetProgressValue();
                        }

                        // Suppresses Excel prompts so the save, close and quit below run without a
                        // dialog waiting for input.
                        app.DisplayAlerts = false;

                        // The copy is written to the path the user chose; the workbook then closes
                        // without saving and Excel quits.
                        book.SaveCopyAs(odf.FileName);

                        book.Close(false, "", false);

                        app.Quit();

                        // All rejected lines are shown together once the sheet is processed, not
                        // one by one.
                        if (dtError != null && dtError.Rows.Count > 0)
                        {
                            FormImportError form = new FormImportError(dtError);
                            form.ShowDialog();
                        }
                    }
                    #endregion

                    #region Text文件
                    else if (fileInfo.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
                    {

                        WaitDialogForm dii = new WaitDialogForm();

                        StreamReader file = null;

                        // Reads with the system's default encoding, so the Chinese header names
                        // match only if the file uses that encoding.
                        file = new StreamReader(filename, System.Text.Encoding.Default);

                        //Text文件列头
                        string arrline = "";
                        // The first line must be the header. An empty or missing first line ends
                        // the import before any table is touched.
                        arrline = file.ReadLine();

                        dii.Caption = LanguageManager.GetLanguage("", "LoadingFile", "正在读取文件");

                        if (string.IsNullOrEmpty(arrline))
                        {
                            MessageBox.Show(LanguageManager.GetLanguage("", "PleaseCheckFileFormat", "文件不符合要求"),
                                       LanguageManager.GetLanguage("", "Message", "提示"),
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);

                            if (dii != null) dii.Close();

                            // Returning here skips the save step at the end, while the finally
                            // block still closes the waiting form.
                            return;
                        }

                        // Both the ASCII comma and the full-width comma separate fields.
                        string[] arylines = arrline.Split(',', '，');

                        #region 获取指定列

                        //获取编号列
                        int billNo = GetColumnIndex("编号", arylines);

                        //获取条形码列
                        int barcode = GetColumnIndex("条形码", arylines);

                        //获取数量列
                        int quantity = GetColumnIndex("数量", arylines);

                        //获取价格列
                        int price = GetColumnIndex("价格", arylines);

                        // Only the barcode column is required; the number, quantity and price
                        // columns are used when their header is found.
                        if (barcode == -1)
                        {
                            MessageBox.Show(LanguageManager.GetLanguage("", "CheckFormat", "文件格式不符合要求，必须包含列：条形码。\n例如：\n    编号,条形码,数量\n    \"A1\",\"01\",1"),
                            LanguageManager.GetLanguage("", "Message", "提示"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                            if (dii != null) dii.Close();

                            return;
                        }

                        #endregion

                        DataSet dsText = new DataSet();

                        // 新建datatable
                        DataTable tempTable = new DataTable();

                        // The temporary table gets only the columns whose headers were found, so
                        // each later read checks that column's index first.
                        dsText.Tables.Add(tempTable);

                        if (billNo != -1)
                        {
                            tempTable.Columns.Add("编号", typeof(string));
                        }
                        if (barcode != -1)
                        {
                            tempTable.Columns.Add("条形码", typeof(string));
                        }
                        if (quantity != -1)
                        {
                            tempTable.Columns.Add("数量", typeof(string));
                        }
                        if (price != -1)
                        {
                            tempTable.Columns.Add("价格", typeof(string));
                        }

                        DataRow newRow = null;
                        // 将字符串解析到新数据行的各个栏位
                        string[] ary = null;
                        int qty = 0;

                        // Each data line has straight quotes and curly opening quotes stripped
                        // before the split, and blank lines are skipped. A line such as
                        // "A1","01",1 becomes A1,01,1.
                        while ((arrline = file.ReadLine()) != null)
                        {
                            arrline = arrline.Replace("\"", "");
                            arrline = arrline.Replace("“", "");

                            if (string.IsNullOrEmpty(arrline)) continue;

                            // Fields are read by the header's indexes, so each line needs a field
                            // at every index used from the header.
                            ary = arrline.Split(',', '，');

                            newRow = tempTable.NewRow();
                            tempTable.Rows.Add(newRow);
                            if (billNo != -1)
                            {
                                newRow["编号"] = ary[billNo].Trim();
                            }

                            if (barcode != -1)
                            {
                                newRow["条形码"] = ary[barcode].Trim();
                            }
                            if (quantity != -1)
                            {
                                qty = 0;
                                // TryParse leaves qty at 0 when the text is not a whole number, so
                                // such a line carries quantity 0. The value is stored in a string
                                // column.
                                int.TryParse(ary[quantity], out qty);
                                newRow["数量"] = qty;
                            }
                            if (price != -1)
                            {
                                newRow["价格"] = ary[price].Trim();
                            }

                            if (billNo != -1)
                            {
                                newRow["编号"] = ary[billNo].Trim();
                            }
                        }

                        file.Close();

                        // Without a quantity column every line counts as one unit, as for a plain
                        // list of scanned barcodes.
                        if (!dsText.Tables[0].Columns.Contains("数量"))
                        {
                            dsText.Tables[0].Columns.Add("数量", typeof(Int32));

                            foreach (DataRow row in dsText.Tables[0].Rows)
                            {
                                row["数量"] = 1;
                            }
                        }
                        for (int i = 0; i < dsText.Tables[0].Rows.Count; i++)
                        {
                            // Rows just added are in the Added state, so this guard lets them all
                            // through.
                            if (dsText.Tables[0].Rows[i].RowState == DataRowState.Deleted || dsText.Tables[0].Rows[i].RowState == DataRowState.Detached) continue;

                            string barcodeString = dsText.Tables[0].Rows[i]["条形码"].ConvertToString();

                            DataTable dtBarcode = BusinessCommon.GetBarcodeData(barcodeString, "");

                            // Unlike the Excel branch, an unknown barcode is reported. The ninth
                            // value fills the message column by position and is then replaced by
                            // the message text in AddErrorRow.
                            if (!dtBarcode.IsHasRow())
                            {
                                errorRows = new string[] { "", "", "", "", "", "", barcodeString, "", "错误信息" };
                                AddErrorRow(dtError, errorRows, "条码不存在或者没权限");

                                continue;
                            }
                            DataRow drBarcode = dtBarcode.Rows[0];
                            // The order ID and manual ID come from the form's bill and manual ID
                            // boxes for every line, not from the file.
                            string packageno = bteBill.Text;
                            string ordernumber = "";

                            // ordernumber takes the file's number where the line gives one, else the
                            // selected customer.
                            if (billNo != -1 && dsText.Tables[0].Rows[i]["编号"].ConvertToString() != "")
                            {
                                ordernumber = dsText.Tables[0].Rows[i]["编号"].ConvertToString();
                            }
                            else
                                ordernumber = sltCustomer.Value;

                            string manualId = txtManual_ID.Text;
                            string goodsNo = drBarcode["Goods_No"].ConvertToString();//货号
                            string goodsName = drBarcode["Goods_Name"].ConvertToString();//货品名称
                            string colorID = drBarcode["ColorID"].ConvertToString();//颜色编码
                            string colorAbbrev = drBarcode["Color"].ConvertToString();//颜色
                            string Long = drBarcode["Long"].ConvertToString();//内长
                            string fieldName = drBarcode["SizeFieldName"].ConvertToString();//尺码编码
                            string size = drBarcode["Size"].ConvertToString().Trim();//尺码
                            string sizeClass = drBarcode["Size_Class"].ConvertToString().Trim();//尺码类别
                            int ps_Qty = dsText.Tables[0].Rows[i]["数量"].ConvertToInt();
                            // With no price column, or a price of 0 or less, a new size row falls
                            // back to the barcode's DpPrice. A file price of 12.5, for example, is
                            // kept on the new row.
                            decimal dp_Price = (price != -1 ? dsText.Tables[0].Rows[i]["价格"].ConvertToDecimal() : 0);

                            errorRows = new string[] { goodsNo, goodsName, colorID, colorAbbrev, Long, size, barcodeString, ps_Qty.ToString() };

                            int result = BusinessCommon.BoxCenterCheckBarcodeInput(goodsNo, colorID, Long, size, ps_Qty, (DataSet)bteBill.Tag, (DataTable)dgDiff.DataSource);

                            if (result == -2)
                            {
                                //扫描数量大于通知单数量
                                AddErrorRow(dtError, errorRows, "扫描数量大于通知单数量");
                                continue;
                            }
                            else if (result == -1)
                            {
                                //当前通知单不存在该条码
                                AddErrorRow(dtError, errorRows, "当前通知单不存在该条码");
                                continue;
                            }

                            if (BusinessCommon.CheckGoodsSizeCancelBySize(goodsNo, colorID, Long, size, sizeClass))
                            {
                                //货品尺码已停用
                                errorRows = new string[] { goodsNo, goodsName, colorID, colorAbbrev, Long, size, barcodeString, ps_Qty.ToString() };

                                AddErrorRow(dtError, errorRows, "货品尺码已停用");
                                fw.SetProgressValue();

                                continue;
                            }

                            // 总条码数量
                            DataRow[] drsSize = dtSizeDetail.Select(string.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and BoxNo = ''", goodsNo, colorID, Long));
                            // Matching here ignores Manual_ID, since every line in a text import
                            // shares the one manual ID taken from the form.
                            if (drsSize.Length != 0)
                            {
                                drSize = drsSize[0];
                                drSize[fieldName] = drSize[fieldName].ConvertToDecimal() + ps_Qty;
                            }
                            else
                            {
                                drSize = dtSizeDetail.NewRow();
                                dtSizeDetail.Rows.Add(drSize);
                                drSize["Status"] = EipConstant.BoxStatus_ToBeStock;
                                drSize["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                                drSize["BoxNo"] = boxNo;
                                drSize["Manual_ID"] = manualId;
                                drSize["OrderID"] = packageno;
                                drSize["Customer_ID"] = ordernumber;
                                drSize["Operator"] = GlobalObject.UserID;
                                drSize["Goods_No"] = goodsNo;
                                drSize["Goods_name"] = goodsName;
                                // The price is set only when the row is created. Later lines for
                                // the same key add quantity but keep the first row's price.
                                if (dp_Price <= 0)
                                    drSize["DpPrice"] = drBarcode["DpPrice"];
                                else
                                    drSize["DpPrice"] = dp_Price;
                                drSize["ColorID"] = colorID;
                                drSize["Color"] = colorAbbrev;
                                drSize["Long"] = Long;
                                drSize[fieldName] = ps_Qty;
                                drSize["Size_Class"] = sizeClass;
                            }

                            DataRow[] drMains = dtMain.Select(string.Format("BoxNo='{0}'", boxNo));
                            if (drMains.Length != 0)
                            {
                                drMain = drMains[0];
                                drMain["Quantity"] = drMain["Quantity"].ConvertToDecimal() + ps_Qty;
                            }
                            else
                            {
                                drMain = dtMain.NewRow();
                                drMain["Status"] = EipConstant.BoxStatus_ToBeStock;
                                drMain["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
                                drMain["BoxNo"] = boxNo;
                                drMain["Manual_ID"] = "";
                                drMain["Operator"] = GlobalObject.UserID;
                                drMain["Customer_ID"] = sltCustomer.Value;
                                drMain["CustomerAbbrev"] = sltCustomer.Display;
                                drMain["OrderID"] = bteOrderID.Text;
                                drMain["IsPrint"] = true;
                                drMain["Quantity"] = ps_Qty;
                                dtMain.Rows.Add(drMain);
                            }

                            if (dtLabelViewer != null)
                            {
                                // The text branch matches label rows by size text rather than by
                                // size field. Label rows take the barcode's DpPrice, not the file
                                // price.
                                DataRow[] drsLabes = dtLabelViewer.Select(string.Format("Goods_No='{0}' and ColorID='{1}' and Long='{2}' and Size = '{3}' and LabelNo = '' and BoxNo='{4}'", goodsNo, colorID, Long, size, boxNo));

                                if (drsLabes.Length != 0)
                                {
                                    drSize = drsLabes[0];
                                    drSize["Quantity"] = drSize["Quantity"].ConvertToDecimal() + ps_Qty;
                                }
                                else
                                {
                                    drSize = dtLabelViewer.NewRow();
                                    dtLabelViewer.Rows.Add(drSize);

                                    drSize["LabelNo"] = "";
                                    drSize["Goods_No"] = goodsNo;
                                    drSize["Goods_Name"] = goodsName;
                                    drSize["ColorID"] = colorID;
                                    drSize["Color"] = colorAbbrev;
                                    drSize["Long"] = Long;
                                    drSize["Size"] = size;
                                    drSize["FieldName"] = fieldName;
                                    drSize["Quantity"] = ps_Qty;
                                    drSize["DpPrice"] = drBarcode["DpPrice"];
                                    drSize["BoxNo"] = boxNo;
                                }
                            }
                        }

                        // The reader and the wait dialog are closed once all lines are merged. The
                        // wait dialog's caption is set to done just before it closes.
                        if (file != null)
                        {
                            file.Close();
                        }
                        if (dii != null)
                        {
                            dii.Caption = LanguageManager.GetLanguage("", "Done", "完成");
                            dii.Close();
                        }

                        if (dtError != null && dtError.Rows.Count > 0)
                        {
                            FormImportError form = new FormImportError(dtError);
                            form.ShowDialog();
                        }
                    }
                    #endregion
                    #region Others
                    else
                    {
                        // For any other extension only a message is shown; the save step below
                        // still runs over whatever the size detail already holds.
                        BusinessCommon.ShowMessage("不支持该类型文件", "");
                    }
                    #endregion

                    //保存整箱箱子
                    var dtBoxes = dtSizeDetail.Copy();
                    // Manual IDs already saved are remembered here so each one goes to SaveBox
                    // once. For size rows with manual IDs A, A and B, SaveBox is called twice:
                    // with a two-row table for A and a one-row table for B. The copy holds every
                    // row of the size grid, not only those just imported.
                    var boxNoList = new System.Collections.ArrayList();
                    foreach (DataRow dr in dtBoxes.Rows)
                    {
                        if (boxNoList.Contains(dr["Manual_ID"]))
                            continue;
                        // The filter is set on the copy's default view, so the grid's own table
                        // stays unfiltered; ToTable then builds a separate table of the matching
                        // rows.
                        dtBoxes.DefaultView.RowFilter = string.Format("Manual_ID = '{0}'", dr["Manual_ID"]);
                        var dtCurBoxes = dtBoxes.DefaultView.ToTable();
                        SaveBox(dtCurBoxes);
                        boxNoList.Add(dr["Manual_ID"]);
                    }
                    ShowBoxDetail(true);
                }
            }
            finally
            {
                // Only the last waiting form assigned to fw is closed here.
                if (fw != null)
                {
                    fw.Close();
                }
            }
        }

        /// <summary>
        /// Appends one row to the error table and creates its nine columns on the first call.
        /// Values from errorRow fill columns by position from the first, so the caller's order must
        /// be goods no, name, colour ID, colour, length, size, barcode, quantity. The last column
        /// always ends up with ErrorString, overwriting anything placed there by position.
        /// </summary>
        private void AddErrorRow(DataTable dtError, string[] errorRow, string ErrorString)
        {
            if (dtError.Columns.Count < 1)
            {
                dtError.Columns.Add("货号", typeof(string));
                dtError.Columns.Add("货品名称", typeof(string));
                dtError.Columns.Add("颜色编号", typeof(string));
                dtError.Columns.Add("颜色说明", typeof(string));
                dtError.Columns.Add("内长", typeof(string));
                dtError.Columns.Add("尺码", typeof(string));
                dtError.Columns.Add("条形码", typeof(string));
                dtError.Columns.Add("数量", typeof(string));
                dtError.Columns.Add("错误信息", typeof(string));
            }

            DataRow dr = dtError.NewRow();
            dtError.Rows.Add(dr);
            for (int i = 0; i < errorRow.Length; i++)
            {
                dr[i] = errorRow[i];
            }
            dr["错误信息"] = ErrorString;
        }

        /// <summary>
        /// 获取指定的列
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="textColumns"></param>
        /// <returns></returns>
        private int GetColumnIndex(string columnName, string[] textColumns)
        {
            string textColumn = "";

            for (int i = 0; i < (long)textColumns.Length; i++)
            {
                textColumn = textColumns[i];

                // Both names are trimmed and compared ignoring case, and the first match wins. A
                // header 编号, 条形码 ,数量 gives 1 for 条形码 and -1 for the absent 价格.
                if (columnName.Trim().Equals(textColumn.Trim(), System.StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }

            return -1;
        }
        #endregion

        #region 箱扫描

        /// <summary>
        /// Handles a finished box scan. It merges the box's contents into the size and main tables,
        /// then links the box to the current bill or, for a removal scan, drops its rows and the
        /// link. It ends by refreshing the difference view, the scanned count, and the optional
        /// report and tab.
        /// </summary>
        private void boxScan1_ScanCompletedByBox(object sender, EventArgs e)
        {
            // Nothing changes when the form's input check fails.
            if (!CheckInput()) return;

            DataRow drMain = null;

            bool isAdd = false;

            string boxNo = goodsIntegrateInputer1.boxScan1.BoxNo;

            DataRow curSize = null;
            // GetDataByBoxScan reads the box from DsBox into the size and main tables and returns
            // the main row it touched through drMain, which is then focused in the main grid.
            GetDataByBoxScan((DataTable)dgSizeDetail.DataSource, (DataTable)dgMain.DataSource, goodsIntegrateInputer1.boxScan1.DsBox, boxNo, CacheManager.MaxSizeCount, ref drMain, ref isAdd, ref curSize);

            // The row's table index is converted to a grid row handle, so focus lands on the right
            // row in the view.
            gvMain.FocusedRowHandle = gvMain.GetRowHandle(((DataTable)dgMain.DataSource).Rows.IndexOf(drMain));

            // _IsAddBoxes tells an adding scan from a removing one; the add path also needs at
            // least one row in the Boxes table.
            if (goodsIntegrateInputer1.boxScan1.DsBox.Tables["Boxes"].IsHasRow() && goodsIntegrateInputer1.boxScan1._IsAddBoxes)
            {
                goodsIntegrateInputer1.boxScan1.DsBox.Tables["Boxes"].Rows[0]["BoxStatus"] = EipConstant.BoxStatus_ToBeStock;
                // The box is first saved with the to-be-stocked status and an empty box number
                // argument, before its link to the bill is checked.
                WMS_Boxes.SaveBoxes(goodsIntegrateInputer1.boxScan1.DsBox, true, "", GlobalObject.UserID);
                // Loads the current box-to-bill links for this bill type and number, so a box that
                // is already linked is not linked again.
                DataTable dtCurBoxBill = WMS_Boxes.SelectBoxBill(GetBoxBillType(BillType), bteBill.Text).Tables[0];
                DataRow billRow = dtCurBoxBill.GetDataRowByDataTableSelect(string.Format("BoxNo = '{0}'", boxNo));

                if (billRow == null)
                {
                    billRow = goodsIntegrateInputer1.boxScan1.DsBox.Tables["BoxBill"].NewRow();
                    goodsIntegrateInputer1.boxScan1.DsBox.Tables["BoxBill"].Rows.Add(billRow);
                    billRow["AccBillType"] = GetBoxBillType(BillType);
                    billRow["AccBillNo"] = bteBill.Text;
                    billRow["BoxNo"] = boxNo;
                    //增加对扫描时间字段的支持
                    if (goodsIntegrateInputer1.boxScan1.DsBox.Tables.Contains("GoodsLabel"))
                    {
                        DataTable dtTemp = goodsIntegrateInputer1.boxScan1.DsBox.Tables["GoodsLabel"];

                        //判断扫描表是否包含扫描时间
                        if (dtTemp.Columns.Contains("ScanTime"))
                        {
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                if (dr["ScanTime"] == DBNull.Value)
                                {
                                    dr["ScanTime"] = Torvoza.Fgs.Agent.Generic.GetServerDate();
                                }
                            }

                            DataTable dtGoodsLabelBill = new DataTable("GoodsLabelBill");
                            dtGoodsLabelBill.Columns.Add("AccBillType", Type.GetType("System.String"));
                            dtGoodsLabelBill.Rows.Add(new object[] { "入库工作台" });
                            //箱子保存为入库
                            goodsIntegrateInputer1.boxScan1.DsBox.Tables.Add(dtGoodsLabelBill);
                        }
                    }
                    // The second save carries the new BoxBill row and the box number, which links
                    // the box to the bill.
                    WMS_Boxes.SaveBoxes(goodsIntegrateInputer1.boxScan1.DsBox, true, boxNo, GlobalObject.UserID);


                }


            }
            else if (!goodsIntegrateInputer1.boxScan1._IsAddBoxes)
            {
                // For a removal scan the box's rows leave the local tables first. A one-row
                // BoxBill data set with the same bill type, bill number and box number is then
                // sent to delete the link.
                SetDeductionBox(goodsIntegrateInputer1.boxScan1.DsBox, (DataTable)dgSizeDetail.DataSource, (DataTable)dgMain.DataSource, boxNo);

                DataSet dsDeleteBox = new DataSet();

                DataTable dtDeleteBoxBills = goodsIntegrateInputer1.boxScan1.DsBox.Tables["BoxBill"].Clone();
                DataRow drDeleteBox = dtDeleteBoxBills.NewRow();
                drDeleteBox["AccBillType"] = GetBoxBillType(BillType);
                drDeleteBox["AccBillNo"] = bteBill.Text;
                drDeleteBox["BoxNo"] = boxNo;
                // Adding the ItemArray puts a copy of the values in the table; drDeleteBox itself
                // stays detached.
                dtDeleteBoxBills.Rows.Add(drDeleteBox.ItemArray);

                dsDeleteBox.Tables.Add(dtDeleteBoxBills);
                WMS_Boxes.DeleteBoxBill(dsDeleteBox);
            }

            ShowDiff();

            // Adds per-size quantity columns, up to the cached maximum size count, to the box
            // detail table before its quantity sum is read.
            BusinessCommon.BillDetailTableAppendQtyColumn(goodsIntegrateInputer1.boxScan1.DsBox.Tables["BoxDetail"], CacheManager.MaxSizeCount);//非箱模式也有这处理

            //显示已扫描量
            txtBoxGoodsCount.Text = "";
            // The shown count is the sum of Quantity over the rows of the box detail table.
            ShowBoxGoodsCount(goodsIntegrateInputer1.boxScan1.DsBox.Tables["BoxDetail"].Compute("SUM(Quantity)", "").ConvertToInt());

            #region 显示箱码扫描后报表

            // When the warehouse chosen in sltInItem has the scan report option set to 1, the
            // report is shown with the count text followed by the box unit.
            if (BusinessCommon.GetWarehouseOption("Ware_ScanCodeReport", sltInItem.Value.Trim()) == "1")
            {
                string num = txtBoxGoodsCount.Text.Trim();
                BusinessCommon.ShowScanReports(num + "箱");
            }
            #endregion

            // With the label detail option set to 1, the label viewer tab is brought to the front
            // after each scan.
            if (CacheManager.GetOption("ShowLabelDetailPage") == "1") xtraTabControl2.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)GenericCommon.FindControl("xtraTabPageLableViewer", xtraTabControl2.Controls);
        }


        /// <summary>
        /// Removes every row of the box from each table. The main and size rows are removed only
        /// if both exist, and the same rule applies to the box and detail rows.
        /// </summary>
        private void SetDeductionBox(DataSet dsBoxes, DataTable dtSizeDetail, DataTable dtMain, string boxNo)
        {
            // Rows are matched by box number in the box data set and in both grid tables before
            // anything is removed.
            DataRow[] curBoxes = dsBoxes.Tables["Boxes"].Select(string.Format("BoxNo = '{0}'", boxNo));
            DataRow[] curBoxDetails = dsBoxes.Tables["BoxDetail"].Select(string.Format("BoxNo = '{0}'", boxNo));

            DataRow[] curMain = dtMain.Select(string.Format("BoxNo = '{0}'", boxNo));
            DataRow[] cursizeDetail = dtSizeDetail.Select(string.Format("BoxNo = '{0}'", boxNo));

            // The grid rows go only as a pair: main rows with no size rows are kept, and so are
            // size rows with no main rows. Rows.Remove takes them out of the table outright rather
            // than marking them deleted.
            if (curMain.Length > 0 && cursizeDetail.Length > 0)
            {
                foreach (DataRow dr in curMain) dtMain.Rows.Remove(dr);
                foreach (DataRow dr in cursizeDetail) dtSizeDetail.Rows.Remove(dr);
            }
            // The box and box detail rows follow the same pair rule, independently of the grid
            // rows.
            if (curBoxes.Length > 0 && curBoxDetails.Length > 0)
            {
                foreach (DataRow dr in curBoxes) dsBoxes.Tables["Boxes"].Rows.Remove(dr);
                foreach (DataRow dr in curBoxDetails) dsBoxes.Tables["BoxDetail"].Rows.Remove(dr);
            }
        }
        #endregion
    }
}
