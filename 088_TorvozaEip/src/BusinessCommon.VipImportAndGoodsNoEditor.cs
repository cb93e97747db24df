/*
 * Shared helpers for bill and import screens: they read goods or VIP numbers from text or Excel
 * files into DataTables, copy bank account dictionary rows, compare a customer's receivable with
 * its credit line, and validate a goods number typed into a detail grid. The import readers fill a
 * table the caller supplies. The Excel VIP reader also sends the numbers to the server for
 * verification and writes a result for each row back into the source workbook. The goods-number
 * validators resolve the typed text through brand-permission, mnemonic and pop-up lookups, reject
 * duplicates, let subscribers of BillGoodsNoValidatingEditorEvent cancel, and then initialise the
 * row. CloudServerLogin registers the running process with the server and sets global feature
 * flags, and ExportToExcel writes a table's current view to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;

using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Controls;
using Regent.LocalBusiness;
using PluginManager;
using Torvoza.Fgs.Agent;
using Torvoza.Com.Agent;
using Torvoza.Vip.Agent;
using Generic = Torvoza.Fgs.Agent.Generic;
using CustomerVip = Torvoza.Vip.Agent.CustomerVip;
using Customer = Torvoza.Fgs.Agent.Customer;
using Right = Torvoza.Fgs.Agent.Right;
using SysManager = Torvoza.Fgs.Agent.SysManager;
using Torvoza.Eip.Interfaces;
using Torvoza.Eip;
using System.IO;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        #region 导入货号

        /// <summary>
        /// Appends one row per data line of a text file to dt, writing the line into the
        /// goods-number column named below, so dt must already have that column. Nothing catches
        /// exceptions here: a read error still runs the finally block, which closes the reader and
        /// the wait dialog, and then the error reaches the caller.
        /// </summary>
        private static void GetGoodsFromTxtFile(DataTable dt, string fileName)
        {
            StreamReader objReader = null;
            DevExpress.Utils.WaitDialogForm waitform = null;
            try
            {
                // The wait dialog stays up for the whole read and is closed only in the finally
                // block, so it also disappears when the read fails.
                waitform = new DevExpress.Utils.WaitDialogForm();
                waitform.Caption = "正在导入数据";

                // The system's default ANSI code page decodes the file. A UTF-8 file containing
                // non-ASCII goods numbers would therefore be read with the wrong characters.
                objReader = new StreamReader(fileName, System.Text.Encoding.Default);
                string sline = "";
                // The first line is a header and is thrown away. A file that is empty or starts
                // with a blank line is rejected with a message, and dt is left unchanged.
                sline = objReader.ReadLine();
                if (string.IsNullOrEmpty(sline))
                {
                    ShowMessage("文件不符合要求");
                    return;
                }

                DataRow dr = null;
                while ((sline = objReader.ReadLine()) != null)
                {
                    // Only truly empty lines are skipped. A line of spaces still becomes a row,
                    // because lines are not trimmed.
                    if (string.IsNullOrEmpty(sline))
                    {
                        continue;
                    }

                    // The row is attached to the table before its value is set. A missing column
                    // therefore throws after an empty row has already been added.
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);

                    dr["货号"] = sline;
                }
            }

            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
                }

                if (waitform != null)
                {
                    waitform.Caption = "完成";
                    waitform.Close();
                }
            }
        }

        #endregion

        #region 导入VIP

        /// <summary>
        /// Asks the user for a file and returns a table of VIP numbers. The table is empty when the
        /// dialog is cancelled or the type is unsupported. The Name column is created but never
        /// filled by either reader.
        /// </summary>
        public static DataTable GetVipFromFile()
        {
            DataTable dt = new DataTable("Vip");
            dt.Columns.Add("VIP", typeof(string));
            dt.Columns.Add("Name", typeof(string));

            DevExpress.Utils.WaitDialogForm waitform = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            try
            {
                openFileDialog.DefaultExt = "xls";
                openFileDialog.Filter = "Excel Files(*.xls)|*.xls|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // Everything after the dialog runs only on OK. On cancel, the new empty table is
                // returned at once and no wait dialog is created.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    waitform = new DevExpress.Utils.WaitDialogForm();
                    waitform.Caption = "正在导入数据";

                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    // The extension is compared without regard to case, so ".XLSX" is accepted
                    // even though the dialog filter lists only .xls.
                    if (fileInfo.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase) ||
                        fileInfo.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        // A false result means some rows failed verification. The rows that passed
                        // are still in dt, so the caller gets a partial import plus this warning.
                        if (!GetVipFromExcelFile(dt, openFileDialog.FileName))
                        {
                            ShowMessage("存在Vip导入失败，请检查！");
                        }
                    }
                    else if (fileInfo.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
                    {
                        // The text path does no server verification and no de-duplication, unlike
                        // the Excel path.
                        GetVipFromTxtFile(dt, openFileDialog.FileName);
                    }
                    else
                    {
                        ShowMessage("不支持该类型文件");
                    }
                }
            }
            finally
            {
                // The wait dialog is closed here, not in the readers, so it also covers the server
                // call made by the Excel reader.
                if (waitform != null)
                {
                    waitform.Caption = "完成";
                    waitform.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// Reads VIP numbers from column A of the first sheet, verifies them on the server, and
        /// replaces dt's rows with the distinct numbers that passed. Column B of each read row is
        /// overwritten with a failure note or an empty string. The whole workbook is then saved
        /// over the original file, so the file must be writable and not open elsewhere. Returns
        /// false if any number failed.
        /// </summary>
        private static bool GetVipFromExcelFile(DataTable dt, string fileName)
        {
            // The file is opened for read and write access, so a read-only or locked file fails
            // here, before any parsing.
            FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.ReadWrite);
            IWorkbook workbook = null;

            // The clone copies dt's columns without rows. The extra "No" column records each
            // value's sheet row index so the verification result can be mapped back to its sheet
            // row.
            DataTable dtGoodsNo = dt.Clone();
            dtGoodsNo.Columns.Add("No", typeof(int));

            bool checkflag = true;
            try
            {
                workbook = WorkbookFactory.Create(fs);
                ISheet sheet = workbook.GetSheetAt(0);
                int count = 0;
                // LastRowNum is zero-based, so one is added to get an exclusive bound. If the last
                // used row is 10, count is 11 and the loop visits rows 1 to 10, skipping header
                // row 0.
                count = sheet.LastRowNum + 1;

                DataRow row = null;
                for (int index = 1; index < count; index++)
                {
                    // Rows or first cells that were never created come back null in NPOI and are
                    // skipped rather than dereferenced.
                    if (sheet.GetRow(index) == null || sheet.GetRow(index).GetCell(0) == null)
                    {
                        continue;
                    }
                    // The new row is not attached until the value proves non-blank, so a blank
                    // cell leaves no trace in the table.
                    row = dtGoodsNo.NewRow();

                    string vip = ConvertService.ConvertToString(sheet.GetRow(index).GetCell(0)).Trim();
                    if (string.IsNullOrEmpty(vip))
                    {
                        continue;
                    }

                    // dt has a "VIP" column; "Vip" still resolves to it because
                    // DataColumnCollection falls back to a case-insensitive match when only one
                    // column fits.
                    row["Vip"] = vip;
                    row["No"] = index;
                    dtGoodsNo.Rows.Add(row);
                }

                // The server call takes a DataSet, so a detached table is wrapped in a new one. A
                // table that already belongs to a set is sent inside that set.
                if (dtGoodsNo.DataSet == null)
                {
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dtGoodsNo);
                }

                // The table is replaced by the server's answer. That answer is expected to keep
                // "No" and add a "Status" column, both of which are read and removed below.
                dtGoodsNo = CustomerVip.Verify("", GlobalObject.UserID, dtGoodsNo.DataSet).Tables[0];
                // The loop walks backwards so that RemoveAt does not shift the rows still to be
                // visited.
                for (int index = dtGoodsNo.Rows.Count - 1; index >= 0; index--)
                {
                    int status = ConvertService.ConvertToInt(dtGoodsNo.Rows[index]["Status"]);
                    int no = ConvertService.ConvertToInt(dtGoodsNo.Rows[index]["No"]);
                    // Any status other than 1 counts as a failure. The note goes into cell B of
                    // the sheet row stored in "No", the row leaves the result, and the return flag
                    // drops to false.
                    if (status != 1)
                    {
                        sheet.GetRow(no).CreateCell(1).SetCellValue("Vip不存在");
                        dtGoodsNo.Rows.RemoveAt(index);
                        checkflag = false;
                    }
                    else
                    {
                        // Passing rows get an empty cell B, which clears a note left by an earlier
                        // import of the same file.
                        sheet.GetRow(no).CreateCell(1).SetCellValue("");
                    }
                }
                // The helper columns are dropped so the merge below carries only the VIP value.
                dtGoodsNo.Columns.Remove("No");
                dtGoodsNo.Columns.Remove("Status");
                dt.Clear();
                // dt is cleared first, so rows it held before the call are lost. ToTable with
                // distinct set to true collapses repeated numbers, so a VIP listed three times
                // ends up as one row.
                dt.Merge(dtGoodsNo.DefaultView.ToTable(true, "Vip"));

                // The read stream is closed before reopening with FileMode.Create. Create
                // truncates the file, and the in-memory workbook, now holding the column B notes,
                // is written in its place.
                fs.Close();
                fs = new FileStream(fileName, System.IO.FileMode.Create, FileAccess.Write);
                workbook.Write(fs);

                return checkflag;
            }
            finally
            {
                // This closes whichever stream fs holds at that moment. On success that is the
                // write stream; if parsing or verification fails, it is the original read stream.
                fs.Close();
            }
        }

        /// <summary>
        /// Same line-reading rules as the goods reader: the first line is a header, and only empty
        /// lines are skipped. It shows no wait dialog of its own, because GetVipFromFile already
        /// holds one open.
        /// </summary>
        private static void GetVipFromTxtFile(DataTable dt, string fileName)
        {
            StreamReader objReader = null;
            try
            {
                objReader = new StreamReader(fileName, System.Text.Encoding.Default);
                string sline = "";
                sline = objReader.ReadLine();
                if (string.IsNullOrEmpty(sline))
                {
                    ShowMessage("文件不符合要求");
                    return;
                }

                DataRow dr = null;
                while ((sline = objReader.ReadLine()) != null)
                {
                    if (string.IsNullOrEmpty(sline))
                    {
                        continue;
                    }

                    dr = dt.NewRow();
                    dt.Rows.Add(dr);

                    // As in the Excel reader, "Vip" reaches the "VIP" column through the
                    // case-insensitive column lookup.
                    dr["Vip"] = sline;
                }
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns a detached copy of the account dictionary with five string columns, optionally
        /// filtered by bank. Each source column is converted to string as it is assigned. A source
        /// table lacking one of the five columns throws at the copy.
        /// </summary>
        public static DataTable GetBankData(string bank)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("Bank", typeof(string));
            dt.Columns.Add("Accounts", typeof(string));
            dt.Columns.Add("AccountsName", typeof(string));
            dt.Columns.Add("AccountsTitle", typeof(string));
            
            DataTable tempDT = null;
            // Empty key field and value ask for the whole DictAccounts table. Otherwise rows are
            // selected where the Bank field equals the given bank.
            if (string.IsNullOrEmpty(bank))
            {
                tempDT = Generic.SelectTableDataByID("DictAccounts", null, "", "");
            }
            else
            {
                tempDT = Generic.SelectTableDataByID("DictAccounts", null, "Bank", bank);
            }
            foreach (DataRow row in tempDT.Rows)
            {
                DataRow rown = dt.NewRow();
                rown["ID"] = row["ID"];
                rown["Bank"] = row["Bank"];
                rown["Accounts"] = row["Accounts"];
                rown["AccountsName"] = row["AccountsName"];
                rown["AccountsTitle"]=row["AccountsTitle"];
                dt.Rows.Add(rown);
            }
            return dt;
        }



        /// <summary>
        /// True only when the accumulated receivable is strictly greater than the credit line. For
        /// example, 5000 against 3000 is over, but 3000 against 3000 is not. An empty credit table
        /// returns false.
        /// </summary>
        public static bool IsOverCredit(string customerID)
        {
            DataSet ds = SmartSorting.GetCreditInformation(customerID);
            DataRow drNeedPay = null;
            if (GenericCommon.IsHasRow(ds.Tables[0]))
            {
                decimal needPay = 0;
                // The first table holds name/value pairs, and each figure is found by its item
                // name. An item that is missing leaves its figure at 0, so a customer with no
                // credit-line row is over as soon as any positive receivable exists.
                drNeedPay = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], "ItemName = '累计应收'");
                if (drNeedPay != null) needPay = ConvertService.ConvertToDecimal(drNeedPay["ItemValue"]);

                decimal creditLine = 0;
                drNeedPay = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], "ItemName = '信用额度'");
                if (drNeedPay != null) creditLine = ConvertService.ConvertToDecimal(drNeedPay["ItemValue"]);

                if (needPay > creditLine)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns whether a bill may be saved with respect to credit. Customers whose method
        /// passes IsCheck skip the credit test entirely. An over-credit customer needs the user to
        /// confirm, and then either the warehouse option or the user's over-credit right.
        /// warehouseNo must not be null, because it is trimmed.
        /// </summary>
        public static bool BillCheckCreditSave(string customerID, string warehouseNo)
        {
            string customerMethod = Customer.GetCustomerMathod(customerID);
            if (!IsCheck(customerMethod))
            {
                if (IsOverCredit(customerID))
                {
                    // The confirmation comes first. Answering No stops the save before the
                    // warehouse option or user right is looked at.
                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("FormSorting", "BalanceAmountBeyondXYAmount"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        return false;
                    }
                    // A warehouse option of exactly "1" lets the save through without checking the
                    // user's right. Any other value, including an empty one, falls through to the
                    // right check.
                    string xywarn = GetWarehouseOption("Ware_SortingSaveCheckCredit", warehouseNo.Trim());
                    if (xywarn.Equals("1"))
                    {
                        return true;
                    }
                    // Without the over-credit right the save is refused with a message, even
                    // though the user already confirmed.
                    bool hasOverCreditPower = Right.IsHasOverCreditPower(GlobalObject.UserID);
                    if (!hasOverCreditPower)
                    {
                        ShowMessage(LanguageManager.GetLanguage("FormSorting", "NotSaveBalanceAmountBeyondXYAmount"));
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validates a goods number typed into the focused detail row and returns false to keep the
        /// editor from accepting it. The text is resolved in this order: direct brand-permission
        /// check with no customer, then the first mnemonic match, then a pop-up selection form.
        /// Duplicates are rejected, event subscribers may veto, and the row is then initialised and
        /// focus moves to Quantity.
        /// </summary>
        public bool BillGoodsNoValidatingEditor(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail, DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField)
        {
            DataRow drRef = gvGoodsDetail.GetFocusedDataRow();
            string goodsNo = ConvertService.ConvertToString(e.Value);
            // The row's current number is passed to the pop-up form so it can fall back to it or
            // restore it.
            string originalGoodsNo = ConvertService.ConvertToString(drRef["Goods_No"]);

            // An empty entry is rejected silently, with no message and the editor still open.
            if (string.IsNullOrEmpty(goodsNo))
            {
                return false;
            }

            if (!Goods.IsExistByCustBrand("", GlobalObject.UserID, goodsNo))
            {
                // A mnemonic lookup that matches several goods simply takes the first row
                // returned.
                DataSet goodsHelpRememberDataSet = Goods.SelectByHelpRemember(goodsNo, "", GlobalObject.UserID);
                if (goodsHelpRememberDataSet != null && goodsHelpRememberDataSet.Tables[0].Rows.Count > 0)
                {
                    goodsNo = ConvertService.ConvertToString(goodsHelpRememberDataSet.Tables[0].Rows[0]["Goods_No"]);
                }
                else
                {
                    // The pop-up form sets goodsNo through the out parameter. A false result, such
                    // as a cancelled selection, rejects the entry without further messages.
                    if (!PopupGoodsSelectedForm(e, gvGoodsDetail, drRef, out goodsNo, originalGoodsNo))
                    {
                        return false;
                    }
                }
            }

            // The pop-up can also return an empty number, which is reported as unknown or not
            // permitted.
            if (goodsNo == "")
            {
                ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no","该货号不存在或者没有该货号的权限"));
                gvGoodsDetail.HideEditor();
                return false;
            }

            int rowIndex = 0;

            if (ExistGoodsIDEx(dtGoodsDetail, drRef, goodsNo, goodsDetailIDField, ref rowIndex))
            {
                string msg = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" +
                    LanguageManager.GetLanguage("Common", "line") + rowIndex.ToString();
                ShowMessage(msg);
                gvGoodsDetail.HideEditor();
                gvGoodsDetail.FocusedRowHandle = rowIndex - 1;
                return false;
            }

            // The delegate is copied to a local before the null check, so an unsubscribe on
            // another thread between check and call cannot cause a null invocation. The sender is
            // passed as null.
            EventHandler<CommonCustomerEventArgs> localEvent= BillGoodsNoValidatingEditorEvent;
            if (localEvent!=null)
            {
                CommonCustomerEventArgs localArgs=new CommonCustomerEventArgs();
                localArgs.Value = goodsNo;
                localEvent(null, localArgs);
                if (localArgs.Cancel)
                {
                    gvGoodsDetail.HideEditor();
                    return false;
                }
            }
            // Initialisation uses the resolved number, not the typed text, together with the
            // cached maximum size count.
            BillInitGoodsDetailRow(goodsNo, drRef, dtSizeDetail, billIDField, billID, goodsDetailIDField, CacheManager.MaxSizeCount);
            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];

            // The editor value is replaced by the row's Goods_No after initialisation,
            // upper-cased, so a mnemonic the user typed is shown as the real goods number.
            e.Value = ConvertService.ConvertToString(drRef["Goods_No"]).ToUpper();
            return true;
        }

        

        /// <summary>
        /// 货号EditValueChange事件
        /// </summary>
        /// <param name="e">事件参数</param>
        /// <param name="gvGoodsDetail">grid视图</param>
        /// <param name="dtGoodsDetail">明晰数据</param>
        /// <param name="dtSizeDetail">尺码数据</param>
        /// <param name="billID">单据ID</param>
        /// <param name="billIDField">单据ID字段</param>
        /// <param name="goodsDetailIDField">单据明晰ID字段</param>
        /// <param name="findFromServerOfLocalNoHave">本地没有数据的话，从服务器找</param>
        /// <param name="customerID">选中的用户</param>
        public bool BillGoodsNoValidatingEditor(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail, DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField, bool findFromServerOfLocalNoHave, string customerID)
        {
            // Same flow as the first overload, except that the customer is used for the permission
            // and mnemonic lookups and is passed to initialisation. On an event veto the editor is
            // left open instead of hidden.
            DataRow drRef = gvGoodsDetail.GetFocusedDataRow();
            string goodsNo = ConvertService.ConvertToString(e.Value);
            string originalGoodsNo = ConvertService.ConvertToString(drRef["Goods_No"]);

            if (string.IsNullOrEmpty(goodsNo))
            {
                return false;
            }

            if (!Goods.IsExistByCustBrand(customerID, GlobalObject.UserID, goodsNo))
            {
                DataSet goodsHelpRememberDataSet = Goods.SelectByHelpRemember(goodsNo, customerID, GlobalObject.UserID);
                if (goodsHelpRememberDataSet != null && goodsHelpRememberDataSet.Tables[0].Rows.Count > 0)
                {
                    goodsNo = ConvertService.ConvertToString(goodsHelpRememberDataSet.Tables[0].Rows[0]["Goods_No"]);
                }
                else
                {
                    if (!PopupGoodsSelectedForm(e, gvGoodsDetail, drRef, out goodsNo, originalGoodsNo))
                    {
                        return false;
                    }
                }
            }

            if (goodsNo == "")
            {
                ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no","该货号不存在或者没有该货号的权限"));
                gvGoodsDetail.HideEditor();
                return false;
            }

            int rowIndex = 0;

            if (ExistGoodsIDEx(dtGoodsDetail, drRef, goodsNo, goodsDetailIDField, ref rowIndex))
            {
                string msg = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" +
                    LanguageManager.GetLanguage("Common", "line") + rowIndex.ToString();
                ShowMessage(msg);
                gvGoodsDetail.HideEditor();
                gvGoodsDetail.FocusedRowHandle = rowIndex - 1;
                return false;
            }

            EventHandler<CommonCustomerEventArgs> localEvent = BillGoodsNoValidatingEditorEvent;
            if (localEvent != null)
            {
                CommonCustomerEventArgs localArgs = new CommonCustomerEventArgs();
                localArgs.Value = goodsNo;
                localEvent(null, localArgs);
                if (localArgs.Cancel)
                {
                    // Unlike the first overload, a cancelled event returns without calling
                    // HideEditor.
                    return false;
                }
            }

            // This initialisation overload also receives the flag that allows looking up the
            // server when local data lacks the goods, plus the customer.
            BillInitGoodsDetailRow(goodsNo, drRef, dtSizeDetail, billIDField, billID, goodsDetailIDField, CacheManager.MaxSizeCount, findFromServerOfLocalNoHave, customerID);
            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];

            e.Value = ConvertService.ConvertToString(drRef["Goods_No"]).ToUpper();
            return true;
        }

        /// <summary>
        /// Variant whose duplicate check can be switched off with checksameGoods, so the same goods
        /// may appear on several rows. The customer is used for lookups but not passed to
        /// initialisation.
        /// </summary>
        public bool BillGoodsNoValidatingEditor(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail, DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField, bool findFromServerOfLocalNoHave, string customerID, bool checksameGoods)
        {
            DataRow drRef = gvGoodsDetail.GetFocusedDataRow();
            string goodsNo = ConvertService.ConvertToString(e.Value);
            string originalGoodsNo = ConvertService.ConvertToString(drRef["Goods_No"]);

            if (string.IsNullOrEmpty(goodsNo))
            {
                return false;
            }

            if (!Goods.IsExistByCustBrand(customerID, GlobalObject.UserID, goodsNo))
            {
                DataSet goodsHelpRememberDataSet = Goods.SelectByHelpRemember(goodsNo, customerID, GlobalObject.UserID);
                if (goodsHelpRememberDataSet != null && goodsHelpRememberDataSet.Tables[0].Rows.Count > 0)
                {
                    // Only this variant trims the mnemonic result before the empty check and
                    // initialisation.
                    goodsNo = ConvertService.ConvertToString(goodsHelpRememberDataSet.Tables[0].Rows[0]["Goods_No"]).Trim();
                }
                else
                {
                    if (!PopupGoodsSelectedForm(e, gvGoodsDetail, drRef, out goodsNo, originalGoodsNo))
                    {
                        return false;
                    }
                }
            }

            if (goodsNo == "")
            {
                ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no","该货号不存在或者没有该货号的权限"));
                gvGoodsDetail.HideEditor();
                return false;
            }

            int rowIndex = 0;
            // With checksameGoods false, rowIndex stays 0 and is never used.
            if (checksameGoods)
            {
                if (ExistGoodsIDEx(dtGoodsDetail, drRef, goodsNo, goodsDetailIDField, ref rowIndex))
                {
                    string msg = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" +
                        LanguageManager.GetLanguage("Common", "line") + rowIndex.ToString();
                    ShowMessage(msg);
                    gvGoodsDetail.HideEditor();
                    gvGoodsDetail.FocusedRowHandle = rowIndex - 1;
                    return false;
                }
            }

            EventHandler<CommonCustomerEventArgs> localEvent = BillGoodsNoValidatingEditorEvent;
            if (localEvent != null)
            {
                CommonCustomerEventArgs localArgs = new CommonCustomerEventArgs();
                localArgs.Value = goodsNo;
                localEvent(null, localArgs);
                if (localArgs.Cancel)
                {
                    return false;
                }
            }

            // Initialisation gets the server fallback flag but no customer.
            BillInitGoodsDetailRow(goodsNo, drRef, dtSizeDetail, billIDField, billID, goodsDetailIDField, CacheManager.MaxSizeCount, findFromServerOfLocalNoHave);
            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];

            e.Value = ConvertService.ConvertToString(drRef["Goods_No"]).ToUpper();

            return true;
        }

        /// <summary>
        /// Variant that also enforces the brand rights of a second, shop-level customer.
        /// inCustomerID must not be null, because it is trimmed. The shop rule applies only when
        /// that customer is non-blank and its channel option "Cust_CheckBrandRightForTinShop" is
        /// exactly "1".
        /// </summary>
        public bool BillGoodsNoValidatingEditor(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail, DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField, bool findFromServerOfLocalNoHave, string customerID, string inCustomerID)
        {
            DataRow drRef = gvGoodsDetail.GetFocusedDataRow();
            string goodsNo = ConvertService.ConvertToString(e.Value);
            string originalGoodsNo = ConvertService.ConvertToString(drRef["Goods_No"]);

            if (string.IsNullOrEmpty(goodsNo))
            {
                return false;
            }

            if (!Goods.IsExistByCustBrand(customerID, GlobalObject.UserID, goodsNo))
            {
                DataSet goodsHelpRememberDataSet = Goods.SelectByHelpRemember(goodsNo, customerID, GlobalObject.UserID);
                if (goodsHelpRememberDataSet != null && goodsHelpRememberDataSet.Tables[0].Rows.Count > 0)
                {
                    goodsNo = ConvertService.ConvertToString(goodsHelpRememberDataSet.Tables[0].Rows[0]["Goods_No"]);
                }
                else
                {
                    if (!PopupGoodsSelectedForm(e, gvGoodsDetail, drRef, out goodsNo, originalGoodsNo))
                    {
                        return false;
                    }
                }
            }

            if (goodsNo == "")
            {
                ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no","该货号不存在或者没有该货号的权限"));
                gvGoodsDetail.HideEditor();
                return false;
            }

            //检查小店权限
            if(!string.IsNullOrEmpty(inCustomerID.Trim())&&GetChannelOption("Cust_CheckBrandRightForTinShop",inCustomerID)=="1")
            {
                // The already resolved number must also be permitted for the shop customer.
                // Otherwise it is rejected with the same unknown-or-not-permitted message.
                if(!Goods.IsExistByCustBrand(inCustomerID,GlobalObject.UserID,goodsNo))
                {
                    ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no","该货号不存在或者没有该货号的权限"));
                    gvGoodsDetail.HideEditor();
                    return false;
                }
            }

            int rowIndex = 0;

            if (ExistGoodsIDEx(dtGoodsDetail, drRef, goodsNo, goodsDetailIDField, ref rowIndex))
            {
                string msg = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" +
                    LanguageManager.GetLanguage("Common", "line") + rowIndex.ToString();
                ShowMessage(msg);
                gvGoodsDetail.HideEditor();
                gvGoodsDetail.FocusedRowHandle = rowIndex - 1;
                return false;
            }

            EventHandler<CommonCustomerEventArgs> localEvent = BillGoodsNoValidatingEditorEvent;
            if (localEvent != null)
            {
                CommonCustomerEventArgs localArgs = new CommonCustomerEventArgs();
                localArgs.Value = goodsNo;
                localEvent(null, localArgs);
                if (localArgs.Cancel)
                {
                    return false;
                }
            }

            BillInitGoodsDetailRow(goodsNo, drRef, dtSizeDetail, billIDField, billID, goodsDetailIDField, CacheManager.MaxSizeCount, findFromServerOfLocalNoHave);
            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];

            e.Value = ConvertService.ConvertToString(drRef["Goods_No"]).ToUpper();
            return true;
        }

        public bool BillGoodsNoValidatingEditor(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail, DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField, bool findFromServerOfLocalNoHave)
        {
            // Calls the customer overload with an empty customer, so lookups run under the current
            // user alone.
            return BillGoodsNoValidatingEditor(e, gvGoodsDetail, dtGoodsDetail, dtSizeDetail, billID, billIDField, goodsDetailIDField, findFromServerOfLocalNoHave, "");
        }



        /// <summary>
        /// 启动时记录一下
        /// </summary>
        /// <param name="featureID"></param>
        /// <param name="userNo"></param>
        /// <param name="userName"></param>
        public static bool CloudServerLogin(int featureID,string userNo,string userName)
        {
            // Registers the running process in SysLoginData and, on success, sets global version
            // flags. Returns false and sets no flags when the server reports the user limit.
            string tableName = "SysLoginData";
            string keyName = "";
            string keyFieldName = "ProcessID";

            // The lookup by the empty GUID supplies the table's columns. The new row is appended
            // to whatever the query returns, and that whole table is what LoginSys receives.
            DataTable dt = Generic.SelectTableDataByID(tableName, keyName, keyFieldName, Guid.Empty.ToString());
            DataRow row = dt.NewRow();
            dt.Rows.Add(row);

            // An existing process ID is reused, so repeated calls in one run register the same
            // process. Only the first call generates one and stores it globally.
            Guid processid = GlobalObject.ProcessID;
            if (GlobalObject.ProcessID != Guid.Empty)
            {
                processid = GlobalObject.ProcessID;
            }
            else
            {
                processid = Guid.NewGuid();
                GlobalObject.ProcessID=processid;
            }

            string pcid=HardwareService.GetPcID();

            row["ProcessID"] = processid;
            row["FeatureID"] = featureID;
            row["IP"] = HardwareService.GetIPAddress();
            row["PcID"] = pcid;
            row["PcName"] = Dns.GetHostName();
            row["Mac"] = HardwareService.GetMacAddress();
            row["UserNo"] = userNo;
            row["UserName"] = userName;
            row["KickStatus"] = 0;

            // The IP location is resolved from the ip.dat file in the application folder, and its
            // country field is stored in the row.
            Torvoza.Authorization.IPSearch search = new Torvoza.Authorization.IPSearch(Application.StartupPath + @"\ip.dat");
            Torvoza.Authorization.IPSearch.IPLocation loc = search.GetIPLocation(row["IP"].ToString());
            row["IPLocation"] = loc.country;

            DataSet ds = GenericCommon.GetDataTableDataSet(dt);
            // Only -1 is treated as refusal. Any other return value counts as a successful login.
            int returnValue = SysManager.LoginSys(ds);
            if (returnValue == -1)
            {
                ShowMessage(LanguageManager.GetLanguage("", "", "超出用户数!"));
                return false;
            }

            // The version string always starts with "E". A code is appended for each extension ID
            // found, in the order of the checks below rather than ID order, so IDs 1, 3 and 9 give
            // "E,V,S,PM".
            DataTable extversionDataTable = Generic.GetTableData("SysExtVersionData");
            GlobalObject.ExtVersionString = "E";
            DataRow extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 3));
            // VipMode and IsHaveStoreValue are assigned true or false on every call. ID 4 sets
            // only its flag and adds no code to the string.
            GlobalObject.VipMode = extDataRow != null;
            if(extDataRow!=null)
                GlobalObject.ExtVersionString += ",V";

            extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 4));
            GlobalObject.IsHaveStoreValue = extDataRow != null;

            extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 5));
            if (extDataRow != null)
                GlobalObject.ExtVersionString += ",K";

            extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 1));
            if (extDataRow != null)
                GlobalObject.ExtVersionString += ",S";

            extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 6));
            if (extDataRow != null)
            {
                GlobalObject.ExtVersionString += ",LB";
                // GoodsLabelMode, and PmMode below, are only ever set to true here. A true value
                // from an earlier call is never reset when the extension is absent.
                GlobalObject.GoodsLabelMode = true;
            }

            extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 7));
            if (extDataRow != null)
                GlobalObject.ExtVersionString += ",MA";

            extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 8));
            if (extDataRow != null)
                GlobalObject.ExtVersionString += ",AM";

            extDataRow = GenericCommon.GetDataRowByDataTableSelect(extversionDataTable, string.Format("ExtVersionID = {0}", 9));
            if (extDataRow != null)
            {
                GlobalObject.ExtVersionString += ",PM";
                GlobalObject.PmMode = true;
            }

            // PcID and VersionCode are stored only after a successful login, together with the
            // flags above.
            GlobalObject.PcID = pcid;
            GlobalObject.VersionCode = "G1";

            return true;
        }

        /// <summary>
        /// Shows the message in a modeless window and returns at once, without waiting for the user
        /// to close it.
        /// </summary>
        public static void ShowBagroupMessageBox(string text)
        {
            CustMessageBoxForm messageForm = new CustMessageBoxForm(text, LanguageManager.GetLanguage("", "", "提示"));
            // Refresh forces the new window to paint immediately, so it appears even if the caller
            // keeps the UI thread busy right after.
            messageForm.Show();
            messageForm.Refresh();
        }

        /// <summary>
        /// Writes the table's current view to an .xls workbook chosen by the user. Returns false
        /// for a table without rows, a cancelled dialog or a failed write. The workbook is always
        /// in the binary .xls format, whatever extension the user types.
        /// </summary>
        public static bool ExportToExcel(DataTable dtSource, string defaultFileName)
        {
            if (!GenericCommon.IsHasRow(dtSource))
            {
                return false;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            // The suggested file name is the given default name with ".xls" appended.
            sfd.FileName = string.Format("{0}.xls",  defaultFileName);
            sfd.DefaultExt = "xls";
            sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string fileName = null;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fileName = sfd.FileName;
            }
            else {
                return false;
            }
            
            // HSSF is the .xls format, which holds at most 65,536 rows per sheet, the header row
            // included.
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet =(HSSFSheet)workbook.CreateSheet("Sheet1");
            sheet.DefaultColumnWidth = 15;
            HSSFRow titleRow = (HSSFRow)sheet.CreateRow(0);
            int index = 0;
            foreach (DataColumn dc in dtSource.Columns)
            {
                // Header cells use each column's Caption, which falls back to ColumnName when no
                // caption was set.
                titleRow.CreateCell(index).SetCellValue(dc.Caption);
                index++;
            }

            // Rows come from DefaultView, so the view's current sort order and row filter decide
            // which rows are exported and in what order. Data starts at sheet row 1, below the
            // header.
            for (index = 0; index < dtSource.DefaultView.Count; index++)
            {
                DataRow row = dtSource.DefaultView[index].Row;
                HSSFRow rowN = (HSSFRow)sheet.CreateRow(index + 1);
                int nIndex = 0;
                foreach (DataColumn dc in dtSource.Columns)
                {
                    // Every value is written as text, so numbers and dates become string cells in
                    // the workbook.
                    rowN.CreateCell(nIndex).SetCellValue(ConvertService.ConvertToString(row[dc]));
                    nIndex++;
                }
            }
            
            try
            {
                // Only the file write is guarded. Failures such as a locked or read-only target
                // are reported with the exception message and return false.
                using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                    stream.Close();
                }
            }
            catch (System.Exception err)
            {
                ShowMessage(err.Message, "提醒");
                return false;
            }
            
            return true;
        }
        
    }
}
