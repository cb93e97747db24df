/*
 * Static helpers shared across forms. They resolve a scanned barcode to a stored one using cached
 * barcode settings, focus a grid row by value, and open forms through a plugin replacement or by
 * reflection, recording them as recent modules. They also load bill and function extension plugins
 * and import customer IDs, sheet data or delimited text into DataTables through NPOI and
 * StreamReader. Per-user settings are kept in an XML file under the startup folder, and operation
 * log records are built here. The three log methods share the static _LogDataInfo: the first
 * overload of RecordOperateLogData fills it on first use, and every later call of any of the three
 * copies machine and user fields from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torvoza.Core;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.IO;
using Torvoza.Common;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using DevExpress.XtraGrid.Views.Grid;
using PluginManager;
using Torvoza.Authorization;
using Torvoza.Com.Agent;
using Regent.LocalBusiness;
using System.Net;

namespace Torvoza.Eip
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public partial class BusinessCommon
    {
        /// <summary>
        /// 取得商品条码
        /// 返回商品条码，如果截取的条码不存在，则返回输入条码
        /// 比如比较条码176598002000600000001,截取后是17659800200
        /// 如果17659800200这个条码存在：返回截取的条码17659800200
        /// 如果17659800200这个条码不存在：返回输入条码176598002000600000001
        /// </summary>
        public static string GetBarcodeByOption(string barcode, string CustomerID)
        {
            // A null or empty barcode is returned unchanged, so null stays null and no settings
            // are read.
            if (String.IsNullOrEmpty(barcode))
            {
                return barcode;
            }
            // returnBarcode holds the cut tried for the current settings row, and defaultBarcode
            // is what gets returned; it starts as the full input. startBit and endBit are kept as
            // strings, where "0" means the position is not set.
            string returnBarcode = barcode;
            string defaultBarcode = barcode;
            string startBit = "0";
            string endBit = "0";

            //从硬盘读取门市参数
            DataTable dtBarcodeList = CacheManager.GetBarcodeSetting();
            // With no per-length settings rows, the two global options are used instead. This
            // branch does no existence check: it returns the cut value as is.
            if (dtBarcodeList == null
            || dtBarcodeList.Rows.Count == 0)
            {
                startBit = CacheManager.GetOption("BarcodeStartNum").Trim();
                endBit = CacheManager.GetOption("BarcodeEndNum").Trim();

                // Both options must be set and non-zero. Otherwise defaultBarcode stays the full
                // input and is returned.
                if (startBit != "0"  //开始位：0
                && startBit != "" //开始位：空
                && endBit != "0"  //结束位：0
                && endBit != "")  //结束位：空
                {
                    // The second Substring argument is a length, not an end position. It is the
                    // end bit clamped to the characters left from the start position. Example:
                    // start 1, end 11 on a 21-character barcode keeps the first 11 characters.
                    int endIndex = Torvoza.Core.ConvertService.ConvertToInt(endBit);
                    // Clamp example: start 3, end 30 on a 21-character barcode gives maxLength 21
                    // - 3 + 1 = 19, so endIndex becomes 19 and Substring(2, 19) runs exactly to
                    // the last character.
                    int maxLength = barcode.Length - ConvertService.ConvertToInt(startBit) + 1;
                    if (endIndex > maxLength)
                    {
                        endIndex = maxLength;
                    }
                    defaultBarcode = barcode
                        .Substring(ConvertService.ConvertToInt(startBit)-1, endIndex);
                }
            }
            else
            {
                // Rows are tried in table order, and the first row whose cut barcode exists wins.
                foreach (DataRow dr in dtBarcodeList.Rows)
                {
                    // A Length below 1 lets the row apply to barcodes of any length. A positive
                    // Length must equal the input length exactly, or the row is skipped.
                    int length = ConvertService.ConvertToInt(dr["Length"]);
                    if ((length >= 1)
                         && !(barcode.Length == length))
                    {
                        continue;
                    }
                    startBit = ConvertService.ConvertToString(dr["StartBit"]);
                    // An empty StartBit counts as "not set", the same as "0".
                    if (String.IsNullOrEmpty(startBit))
                    {
                        startBit = "0";
                    }
                    endBit = ConvertService.ConvertToString(dr["EndBit"]);
                    int start = ConvertService.ConvertToInt(startBit); //开始
                    int end = ConvertService.ConvertToInt(endBit);     //结尾
                    // A row with neither position set gives no cut and is skipped without an
                    // existence check.
                    if (startBit == "0" && endBit == "0")
                    {//既不设开始，也不设结束。
                        continue;
                    }
                    // With only the end set, the end counts characters dropped from the right.
                    // Example: a 21-character barcode with end 10 keeps Substring(0, 11), the
                    // first 11 characters. If end exceeds the length, returnBarcode keeps its
                    // value from the previous row, or the input on the first row.
                    if (startBit == "0")
                    {//设结束，不设开始。
                        if (barcode.Length - end >= 0)
                        {
                            returnBarcode = barcode.Substring(0, barcode.Length - end);
                        }
                    }
                    else
                    {//设开始不设结束。或结束结束都设置了。
                        // Here start and end are 1-based inclusive positions. Example: start 1,
                        // end 11 gives Substring(0, 11). The bounds are checked against
                        // defaultBarcode, which until a match is still the full input. A row that
                        // fails the checks reuses the previous returnBarcode for the existence
                        // test.
                        if (((start - 1) >= 0)
                        && ((end - start + 1) >= 0)
                        && ((start - 1) <= defaultBarcode.Length)
                        && !(end > defaultBarcode.Length))
                        {
                            returnBarcode = barcode.Substring(start - 1, end - start + 1);
                        }
                    }
                    bool isExist = false;
                    // The local super mode checks existence through _LocalBarcode, unless the
                    // report flag is set. Every other case asks the agent, filtered by customer
                    // and user.
                    if (GlobalObject.VersionMode == VersionMode.LocalSuper && !GlobalObject.IsRegentReport)
                    {
                        isExist = _LocalBarcode.IsExistBarcode(GlobalObject.UserID, returnBarcode);
                    }
                    else
                    {
                        isExist = Torvoza.Fgs.Agent.BarCode.IsExistByCustBrand(CustomerID, GlobalObject.UserID, returnBarcode);
                    }
                    // A miss leaves defaultBarcode as the input and moves on to the next row. A
                    // hit adopts the cut and stops the loop.
                    if (!isExist)//条码不存在继续循环
                    {
                        continue;
                    }
                    else
                    {
                        defaultBarcode = returnBarcode;
                        break;
                    }
                }
            }
            // Returns the full input when no row matched or the options were not set; otherwise it
            // returns the cut.
            return defaultBarcode;
        }
        /// <summary>
        /// 设置gridView光标行
        /// </summary>
        /// <param name="GridView">GridView</param>
        /// <param name="FieldName">列名</param>
        /// <param name="Value">值</param>
        public static void SetGirdViewFocusRow(GridView GridView, string FieldName, string Value)
        {
            // A grid with no data source is left untouched.
            if (GridView.DataSource == null)
            {
                return;
            }
            // Column filters are cleared first, so the search runs over all rows and not only
            // those a filter left visible.
            GridView.ClearColumnsFilter();
            DataTable dtSource;
            // The source must be a DataTable or a DataView, because any other type fails the cast
            // to DataView.
            if (GridView.DataSource.GetType() == typeof(DataTable))
            {
                dtSource = ((DataTable)(GridView.DataSource));
            }
            else
            {
                dtSource = ((DataView)(GridView.DataSource)).Table;
            }
            // The Select only checks that a matching row exists, with the value passed through
            // EscapeSqlLiteral. When nothing matches, the focus does not move.
            DataRow[] drList = dtSource.Select(FieldName + " = '" + EscapeSqlLiteral(Value) + "'");
            if (drList.Length > 0)
            {
                // LocateByValue searches from row handle 0 and returns the handle of the first row
                // whose cell in FieldName equals Value.
                GridView.FocusedRowHandle = GridView.LocateByValue(0, GridView.Columns[FieldName], Value);
            }
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        public static Form OpenFormByCheckPlugin(Type formType, Type[] parameterTypes, object[] parameterValues, Form parentForm, bool isShowDialog)
        {
            Form form = null;

            // A null type opens nothing and returns null.
            if (formType == null) { return null; }
            PluginManager.PluginManager myPluginManager = new PluginManager.PluginManager();
            // The plugin manager may supply a replacement instance for this module type; if it
            // does, that instance is shown instead of the requested type.
            object sender = myPluginManager.GetInstanceByReplaceModule(formType, parameterTypes, parameterValues);
            if (sender == null)
            {
                // Without a replacement, the form is built by reflection. parameterTypes must
                // match a public constructor's signature exactly, and parameterValues must line up
                // with it.
                ConstructorInfo info = formType.GetConstructor(parameterTypes);
                form = (Form)info.Invoke(parameterValues);
            }
            else
            {
                form = (Form)sender;
            }
            
            // Modeless forms become MDI children of parentForm. ShowDialog blocks until the dialog
            // closes, so in that case the returned form is already closed.
            if (!isShowDialog)
            {
                //打开新的插件 要激活这个插件，否则 打开原来那个了
                form.MdiParent = parentForm;
                form.Show();
            }
            else
            {
                form.ShowDialog();
            }
            // The recent-module entry is recorded only in Local version mode, after the form is
            // shown, or after the dialog closes. The type's full name is passed both as the file
            // and as the module.
            if (GlobalObject.VersionMode == VersionMode.Local)
            {
                AddRecentlyModuleAsync("", formType.FullName, formType.FullName, GlobalObject.UserID);
            }
            return form;
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        /// <param name="formName">菜单里面添加的模块类名</param>
        /// <param name="dllName">菜单里面添加的模块所属的dll文件名，作为只有插件安装没成功而又必须打开时的一个参考</param>
        public static Form OpenFormByCheckPlugin(String formName, String dllName, Type[] parameterTypes, object[] parameterValues, Form parentForm, bool isShowDialog)
        {
            Form form = null;

            // A blank form name opens nothing and returns null.
            if (formName.Trim() == "") { return null; }
            PluginManager.PluginManager myPluginManager = new PluginManager.PluginManager();
            // The plugin lookup here goes by the class name string rather than a Type.
            object sender = myPluginManager.GetInstanceByReplaceModule(formName, parameterTypes, parameterValues);
            if (sender == null)
            {
                Type[] currentAssemblyTypes = null;
                // dllName is resolved relative to the startup folder. A missing file or a failed
                // load leaves currentAssemblyTypes null, so no form is built and null is returned.
                String strDllName = Application.StartupPath + "\\" + dllName;
                if (File.Exists(strDllName))
                {
                    Assembly currentAssembly = null;
                    try
                    {
                        currentAssembly = Assembly.LoadFile(strDllName);
                    }
                    catch
                    {
                        //load failed, continue search another dll
                    }
                    if (currentAssembly != null)
                    { currentAssemblyTypes = currentAssembly.GetTypes(); }
                }
                if (currentAssemblyTypes != null)
                {
                    foreach (Type currentAssemblyType in currentAssemblyTypes)
                    {
                        // Types are matched by full name, and only the first match is constructed
                        // with the given parameter types and values.
                        if (currentAssemblyType.FullName == formName)
                        {
                            //parameterTypes参数类型
                            ConstructorInfo info = currentAssemblyType.GetConstructor(parameterTypes);
                            //parameterValues参数值
                            form = (Form)info.Invoke(parameterValues);
                            break;
                        }
                    }
                }
            }
            else
            {
                form = (Form)sender;
            }
            // Only a form that was found is shown and recorded. When none was found, nothing is
            // shown and no recent entry is written.
            if (form != null)
            {
                if (!isShowDialog)
                {
                    form.MdiParent = parentForm;
                    form.Show();
                }
                else
                {
                    form.ShowDialog();
                }
                if (GlobalObject.VersionMode == VersionMode.Local)
                {
                    // Unlike the Type overload, this one records the dll name and the form name
                    // separately.
                    AddRecentlyModuleAsync("", dllName, formName, GlobalObject.UserID);
                }
            }
            return form;
        }
        /// <summary>
        /// 加载单据扩展接口
        /// </summary>
        public static void InitBillExgendInteface(ref IBillExtend iBillExtend, string moduleID, Form form)
        {
            // The extension is loaded only while the reference is still null. Repeated calls keep
            // the existing instance and do not call FormLoad again.
            if (iBillExtend == null)
            {
                PluginManager.PluginManager myPluginManager = new PluginManager.PluginManager();
                // The plugin is looked up by the interface's simple type name together with the
                // module ID.
                object sender = myPluginManager.GetPluginFunction(typeof(IBillExtend).Name, moduleID);
                iBillExtend = (IBillExtend)sender;
                if (iBillExtend != null)
                {
                    // BillForm is set before FormLoad, so the extension already has its form when
                    // it loads.
                    iBillExtend.BillForm = form;
                    iBillExtend.FormLoad();
                }
            }
        }
        /// <summary>
        /// 加载方法扩展接口
        /// </summary>
        public static object InitInterface(string interfaceName, string moduleID)
        {
            // A null or empty interface name returns null without creating a plugin manager.
            // Otherwise the untyped plugin object is returned for the caller to cast.
            if (!string.IsNullOrEmpty(interfaceName))
            {
                PluginManager.PluginManager myPluginManager = new PluginManager.PluginManager();
                return myPluginManager.GetPluginFunction(interfaceName, moduleID);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 取文件中Customer_ID
        /// </summary>
        public static DataTable GetCustomerFromFile()
        {
            // The single-column table sits inside a DataSet because the Excel path works on the
            // DataSet and replaces the table's rows.
            DataSet dsCustomerList = new DataSet();
            DataTable dtCustomerList = new DataTable("Customer");
            DataColumn dc = dtCustomerList.Columns.Add("Customer_ID", typeof(string));
            dsCustomerList.Tables.Add(dtCustomerList);
            DevExpress.Utils.WaitDialogForm _WaitForm = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            try
            {
                openFileDialog1.DefaultExt = "xls";
                openFileDialog1.Filter = "Excel Files(*.xls)|*.xls|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // Cancelling the dialog returns the empty one-column table.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The wait dialog exists only after a file is chosen. The finally block closes
                    // it even when the import throws.
                    _WaitForm = new DevExpress.Utils.WaitDialogForm();
                    _WaitForm.Caption = "正在导入数据";
                    FileInfo refinfo = new FileInfo(openFileDialog1.FileName);
                    // .xlsx files are accepted as well, through the "All files" filter entry.
                    if (refinfo.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase)
                         || refinfo.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        // On failure, the rows that passed are still in the table; the message
                        // only reports that some customers were rejected.
                        if (!GetCustomerFromExcelFile(dsCustomerList, openFileDialog1.FileName))
                        {
                            ShowMessage("存在渠道导入失败，请检查！", "");
                        }
                    }
                    else if (refinfo.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
                    {
                        // Text import adds every ID directly, with no rights check and no
                        // de-duplication.
                        GetCustomerFromTxtFile(dtCustomerList, openFileDialog1.FileName);
                    }
                    else
                    {
                        ShowMessage("不支持该类型文件", "");
                    }
                }
            }
            finally
            {
                if (_WaitForm != null)
                {
                    _WaitForm.Caption = "完成";
                    _WaitForm.Close();
                }
            }
            return dtCustomerList;
        }
        private static bool GetCustomerFromExcelFile(DataSet dsCustomerList, string fileName)
        {
            // The file is opened read-write because the workbook is later written back with error
            // marks.
            FileStream refinfo = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
            IWorkbook workbook = null;
            // Clone copies only the schema. The added "No" column remembers each ID's sheet row so
            // errors can be written back to that row.
            DataSet dsTemp = dsCustomerList.Clone();
            dsTemp.Tables[0].Columns.Add("No", typeof(Int32));
            bool noErrorInExcelData = true;
            try
            {
                workbook = WorkbookFactory.Create(refinfo);
                ISheet sheet = workbook.GetSheetAt(0);
                int SheetCellLength = 0;
                // LastRowNum is zero-based, so adding 1 gives the loop bound. Row 0 is the header
                // and is skipped.
                SheetCellLength = sheet.LastRowNum + 1;
                DataRow dr = null;
                //读第0个活页，从第2行开始读，第一行为excel附带，无实际意义  
                for (int j = 1; j < SheetCellLength; j++)
                {
                    // Missing rows and empty first cells are skipped.
                    if (sheet.GetRow(j) == null || sheet.GetRow(j).GetCell(0) == null)
                    {
                        continue;
                    }
                    string customer_ID = sheet.GetRow(j).GetCell(0).StringCellValue.Trim();
                    if (String.IsNullOrEmpty(customer_ID))
                    {
                        continue;
                    }
                    // An ID repeated in the sheet is kept once, with the row number of its first
                    // occurrence.
                    DataRow[] drs = dsTemp.Tables[0].Select("Customer_ID='" + customer_ID + "'");
                    if (drs.Length == 0)
                    {
                        dr = dsTemp.Tables[0].NewRow();
                        dr["Customer_ID"] = customer_ID;
                        dr["No"] = j;
                        dsTemp.Tables[0].Rows.Add(dr);
                    }
                }
                //找出存在的渠道
                dsTemp = Torvoza.Fgs.Agent.Customer.CheckCustomerListByRight(dsTemp, GlobalObject.UserID);
                //删除不存在的 
                for (int j = dsTemp.Tables[0].Rows.Count - 1; j >= 0; j--)
                {
                    bool isError = ConvertService.ConvertToBool(dsTemp.Tables[0].Rows[j]["IsError"]);
                    int rowNo = ConvertService.ConvertToInt(dsTemp.Tables[0].Rows[j]["No"]);
                    if (isError)
                    {
                        //Excel中相应的标记
                        sheet.GetRow(rowNo).CreateCell(2).SetCellValue(dsTemp.Tables[0].Rows[j]["ErrorText"].ToString());
                        dsTemp.Tables[0].Rows.RemoveAt(j);
                        noErrorInExcelData = false;
                    }
                    else
                    {
                        // Valid rows get their second column set to an empty string.
                        sheet.GetRow(rowNo).CreateCell(1).SetCellValue("");
                    }
                }
                // The caller's DataSet is cleared, then the distinct Customer_ID and Abbrev pairs
                // are merged in. Merge adds the Abbrev column to the caller's table.
                dsCustomerList.Clear();
                DataTable d = dsTemp.Tables[0].DefaultView.ToTable(true, new string[] { "Customer_ID", "Abbrev" });
                dsCustomerList.Tables[0].Merge(d);
                // The read stream is closed and the file is recreated, so the user's own file now
                // carries the error marks.
                refinfo.Close();
                refinfo = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                workbook.Write(refinfo);
                return noErrorInExcelData;
            }
            finally
            {
                // Closes whichever stream refinfo holds at that point: the write stream after a
                // normal run, or the original read stream if an exception came earlier.
                refinfo.Close();
            }
        }
        /// <summary>
        /// 取txt文件中的值
        /// </summary>
        private static void GetCustomerFromTxtFile(DataTable dt, string fileName)
        {
            StreamReader objReader = null;
            try
            {
                // Encoding.Default reads the file with the system's ANSI code page.
                objReader = new StreamReader(fileName, Encoding.Default);
                string sLine = "";
                sLine = objReader.ReadLine();
                // The first line is treated as a header and discarded. An empty or missing first
                // line rejects the whole file with a message.
                if (String.IsNullOrEmpty(sLine))
                {
                    ShowMessage("文件不符合要求", "");
                    return;
                }
                DataRow dr = null;
                // Each remaining non-empty line is taken whole as one ID, with no trimming.
                while ((sLine = objReader.ReadLine()) != null)
                {
                    if (String.IsNullOrEmpty(sLine))
                    {
                        continue;
                    }
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dr["Customer_ID"] = sLine;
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
        /// <summary>
        /// 统一设置报表查找单头的起始日期
        /// </summary>
        /// <param name="dateBegin">起始日期控件</param>
        public static void SetFindFromDateControl(DevExpress.XtraEditors.DateEdit dateBegin)
        {
            // GetFromDateByOptions derives the start date from the control's current value.
            // DateTime.MinValue means the control should be left as it is.
            DateTime dtFromDate = GetFromDateByOptions(dateBegin.DateTime);
            if (!dtFromDate.Equals(DateTime.MinValue))
            {
                dateBegin.DateTime = dtFromDate;
            }
        }
        /// <summary>
        /// 保存用户个性化设置
        /// </summary>
        /// <param name="userNo">操作员</param>
        /// <param name="SetID">参数项</param>
        /// <param name="value">参数值</param>
        public static void SaveUserIni(string userNo, string SetID, string value)
        {
            // The settings file lives in the Data folder under the startup path, and that folder
            // must exist for the write to succeed.
            string userFileIni = Application.StartupPath + @"\Data\UserIni.xml";
            DataSet ds = new DataSet();
            if (File.Exists(userFileIni))
            {
                ds.ReadXml(userFileIni);
            }
            else
            {
                // A missing file starts from an empty UserIni table with three string columns.
                DataTable dt = new DataTable("UserIni");
                dt.Columns.Add("UserNo", typeof(System.String));
                dt.Columns.Add("SetID", typeof(System.String));
                dt.Columns.Add("Value", typeof(System.String));
                ds.Tables.Add(dt);
            }

            // A user and setting pair is a single row: the first match is updated, and otherwise a
            // new row is appended.
            DataRow[] drs = ds.Tables["UserIni"].Select(string.Format("UserNo= '{0}' and SetID ='{1}' ", userNo, SetID));
            if (drs.Length > 0)
            {
                drs[0]["Value"] = value;
            }
            else
            {
                DataRow dr = ds.Tables["UserIni"].NewRow();
                ds.Tables["UserIni"].Rows.Add(dr);
                dr["UserNo"] = userNo;
                dr["SetID"] = SetID;
                dr["Value"] = value;
            }
            // The schema is written so that GetUserIni can read it back with ReadSchema and keep
            // the column types. The file is written beside and then put in place, so another instance
            // of the program reading it meanwhile (its Load) never reads it half written.
            string written = userFileIni + "." + Guid.NewGuid().ToString("N");
            ds.WriteXml(written, XmlWriteMode.WriteSchema);
            // File.Replace needs an existing destination, so the first save uses Move instead. The
            // null backup name means no backup copy is kept.
            if (File.Exists(userFileIni)) File.Replace(written, userFileIni, null);
            else File.Move(written, userFileIni);
        }
        /// <summary>
        /// 取用户个性化设置
        /// </summary>
        public static string GetUserIni(string userNo, string SetID)
        {
            string userFileIni = Application.StartupPath + @"\Data\UserIni.xml";
            DataSet ds = new DataSet();
            if (File.Exists(userFileIni))
            {
                // ReadSchema restores the schema that SaveUserIni writes.
                ds.ReadXml(userFileIni, XmlReadMode.ReadSchema);
                DataRow[] drs = ds.Tables["UserIni"].Select(string.Format("UserNo= '{0}' and SetID ='{1}' ", userNo, SetID));
                if (drs.Length > 0)
                {
                    return drs[0]["Value"].ToString();
                }
            }
            // An empty string is returned both when the file or setting is missing and when the
            // stored value is empty, so callers cannot tell these apart.
            return "";
        }
        /// <summary>
        /// 从Excel获取数据
        /// </summary>
        public static DataTable GetSheetData(string fileName, string SheetName)
        {
            // Same as the three-argument overload, without a row-number column.
            return GetSheetData(fileName, SheetName, false);
        }
        /// <summary>
        /// 从Excel获取数据 isHasRowNum是否有RowIndex
        /// </summary>
        public static DataTable GetSheetData(string fileName, string SheetName, bool isHasRowNum)
        {
            FileStream refinfo = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            try
            {
                DataTable dt = new DataTable();
                IWorkbook workbook = WorkbookFactory.Create(refinfo);
                ISheet sheet = workbook.GetSheet(SheetName);
                // The sheet's first physical row supplies the column names.
                IRow row = sheet.GetRow(sheet.FirstRowNum);
                // The header scan stops at the first empty cell, with 200 columns at most. Every
                // column is typed as string.
                for (int col = 0; col < 200; col++)
                {
                    IRow rowValue = sheet.GetRow(sheet.FirstRowNum + 1);
                    string colName = ConvertService.ConvertToString(row.GetCell(col)).Trim();
                    if (colName == "")
                    {
                        break;
                    }
                    dt.Columns.Add(colName, typeof(string));
                }
                // The row-number column is appended after the headers, so the cell loop below can
                // leave it out by stopping one column early. It is moved to the front at the end.
                if (isHasRowNum)
                {
                    dt.Columns.Add(field_RowIndex, typeof(int));
                    dt.Columns[field_RowIndex].Caption = "行号";
                }
                // With no headers and no row-number column, the method returns null. With
                // isHasRowNum, the table instead comes back holding only the row-number column.
                if (dt.Columns.Count == 0)
                {
                    return null;
                }
                //从第二行开始取值
                for (int j = sheet.FirstRowNum + 1; j <= sheet.LastRowNum; j++)
                {
                    row = sheet.GetRow(j);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                    if (isHasRowNum)
                    {
                        // RowNum is zero-based, so adding 1 gives the row number Excel shows; for
                        // example, sheet row index 4 is stored as 5.
                        newRow[field_RowIndex] = row.RowNum + 1;
                    }
                    for (int q = 0; q < dt.Columns.Count - (isHasRowNum ? 1 : 0); q++)
                    {
                        if (row.GetCell(q) != null)
                        {
                            switch (row.GetCell(q).CellType)
                            {
                                case CellType.Numeric:
                                    // Numeric cells with a date format are stored as yyyy/MM/dd
                                    // text. Every other cell is assigned as the cell object.
                                    if (DateUtil.IsCellDateFormatted(row.GetCell(q)))
                                    {
                                        newRow[q] = row.GetCell(q).DateCellValue.Value.ToString("yyyy/MM/dd");
                                    }
                                    else
                                    {
                                        newRow[q] = row.GetCell(q);
                                    }
                                    break;
                                default:
                                    newRow[q] = row.GetCell(q);
                                    break;
                            }
                        }
                    }
                }
                if (isHasRowNum)
                {
                    dt.Columns[field_RowIndex].SetOrdinal(0);
                }
                return dt;
            }
            finally
            {
                refinfo.Close();
            }
        }
        /// <summary>
        ///  从EXCEL获取数据到Table为字符型 
        /// </summary> 
        /// <param name="fileName">文件路径</param>
        /// <param name="SheetName">节点名</param> 
        /// <param name="colName">要添加的列的别名数组 </param>
        /// <param name="colNameType">要添加的列的类型数组  </param> 
        public static DataTable GetSheetData(string fileName, string SheetName, string[] colName, string[] colNameType)
        {
            FileStream refinfo = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            try
            {
                // Unlike the other overload, this one can give columns real types and has no
                // row-number column.
                DataTable dt = new DataTable();
                IWorkbook workbook = WorkbookFactory.Create(refinfo);
                ISheet sheet = workbook.GetSheet(SheetName);
                IRow row = sheet.GetRow(sheet.FirstRowNum);
                for (int col = 0; col < 200; col++)
                {
                    string colValueName = ConvertService.ConvertToString(row.GetCell(col)).Trim();
                    if (colValueName == "")
                    {
                        break;
                    }
                    // Each header is matched against the colName aliases, searching from the end,
                    // so the last matching alias wins when names repeat. colNameType must have an
                    // entry at every matched index.
                    if (colName.Length != 0) //如果有传数据列的别名到数组，那么添加的列将会有所要求  
                    {
                        bool isAdded = false;
                        for (int j = colName.Length; j > 0; j--)
                        {
                            //数据列别名匹配，否则直接把下一列的列名添加到TABLE中  
                            if (colValueName.Equals(colName[j - 1]))
                            {
                                // The type names are compared case-sensitively. Anything other
                                // than DateTime, Int, decimal or Boolean gives a string column.
                                if (colNameType[j - 1].Equals("DateTime"))
                                {
                                    dt.Columns.Add(colValueName, typeof(DateTime));
                                }
                                else if (colNameType[j - 1].Equals("Int"))
                                {
                                    dt.Columns.Add(colValueName, typeof(int));
                                }
                                else if (colNameType[j - 1].Equals("decimal"))
                                {
                                    dt.Columns.Add(colValueName, typeof(decimal));
                                }
                                else if (colNameType[j - 1].Equals("Boolean"))
                                {
                                    dt.Columns.Add(colValueName, typeof(bool));
                                }
                                else
                                {
                                    dt.Columns.Add(colValueName, typeof(string));
                                }
                                isAdded = true;
                                break;
                            }
                        }
                        // Headers that match no alias fall back to string columns.
                        if (!isAdded)
                            dt.Columns.Add(colValueName, typeof(string));
                    }
                    else
                        dt.Columns.Add(colValueName, typeof(string));
                }
                if (dt.Columns.Count == 0)
                {
                    return null;
                }
                //从第二行开始取值  
                for (int j = sheet.FirstRowNum + 1; j <= sheet.LastRowNum; j++)
                {
                    row = sheet.GetRow(j);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                    for (int q = 0; q < dt.Columns.Count; q++)
                    {
                        //根据列的类型，进行了表格添加值。  
                        if (row.GetCell(q) != null)
                        {
                            // DateTime columns take the cell's date value and decimal columns its
                            // numeric value. Every other column, Int and Boolean included, gets
                            // the cell's text.
                            if (dt.Columns[q].DataType.Equals(typeof(DateTime)))
                                newRow[q] = row.GetCell(q).DateCellValue;
                            else if (dt.Columns[q].DataType.Equals(typeof(decimal)))
                                newRow[q] = row.GetCell(q).NumericCellValue;
                            else
                                newRow[q] = row.GetCell(q).ToString();
                        }
                    }
                }
                return dt;
            }
            finally
            {
                refinfo.Close();
            }
        }
        /// <summary>
        /// 从TXT中获得数据
        /// </summary>
        public static DataTable GetTxtData(string fileName, string sep)
        {
            // Same as the three-argument overload, without a row-number column.
            return GetTxtData(fileName, sep, false);
        }
        /// <summary>
        /// 从TXT中获得数据, isHasRowNum:是否有RowIndex
        /// </summary>
        public static DataTable GetTxtData(string fileName, string sep, bool isHasRowNum)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            DataTable dt = new DataTable();
            string sLine = "";
            string[] arrValue;
            StreamReader objReader = new StreamReader(fs, Encoding.Default);
            try
            {
                sLine = objReader.ReadLine();
                // The first line gives the column names, split on the exact separator string. The
                // names must be distinct, or adding the columns throws.
                string[] arrColName = sLine.Split(new string[] { sep }, StringSplitOptions.None);
                if (arrColName.Length == 0)
                {
                    return null;
                }
                foreach (string arr in arrColName)
                {
                    dt.Columns.Add(arr, typeof(string));
                }
                if (isHasRowNum)
                {
                    dt.Columns.Add(field_RowIndex, typeof(int));
                    dt.Columns[field_RowIndex].Caption = "行号";
                }
                // no starts at 1 for the header and is incremented before each line is read. It
                // therefore equals the 1-based line number in the file: the first data line is 2,
                // and skipped blank lines still count.
                int no = 1;
                while (!objReader.EndOfStream)
                {
                    sLine = objReader.ReadLine();
                    no++;
                    // Blank or whitespace-only lines are skipped, but they still advance the line
                    // number.
                    if (sLine.Trim() == "")
                    {
                        continue;
                    }
                    arrValue = sLine.Split(new string[] { sep }, StringSplitOptions.None);
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    if (isHasRowNum)
                    {
                        dr[field_RowIndex] = no;
                    }
                    // Fields are matched to headers by position. Each data line needs at least as
                    // many fields as the header, and any extra fields are ignored.
                    for (int j = 0; j < arrColName.Length; j++)
                    {
                        dr[arrColName[j]] = arrValue[j];
                    }
                }
                if (isHasRowNum)
                {
                    dt.Columns[field_RowIndex].SetOrdinal(0);
                }
                return dt;
            }
            finally
            {
                // The reader and the file stream are both closed, even when parsing throws.
                objReader.Close();
                fs.Close();
            }
        }
        /// <summary>
        /// 取渠道的门市 为空取所有的门市列表
        /// </summary>
        /// <param name="customerID"></param>
        public static DataTable GetSalesManListByCustomer(string customerID)
        {
            string notInputOtherShopBusi = CacheManager.GetOption("NotInputOtherShopBusi").Trim();
            string customerId = "";
            // Only when the option is "1" is the list restricted to the given customer. Otherwise
            // the empty customer ID returns every salesman.
            if (notInputOtherShopBusi == "1")
            { customerId = customerID; }
            DataTable _BuisnessManList = null;
            //customer.ID 为空取回所有的列表
            DataSet filterSet = GetFilterDataSet();
            AddFilter("CustomerID", customerId, filterSet.Tables[0]);
            // Shut-out salesmen are always excluded.
            AddFilter("ShutOut", "0", filterSet.Tables[0]);
            _BuisnessManList = Torvoza.Fgs.Agent.BuisnessMan.Find(filterSet);
            return _BuisnessManList;
        }
        /// <summary>
        /// 是否超级管理员
        /// System具有最高权限
        /// </summary>
        public static bool IsSuperAdministrator(string UserNo)
        {
            // Only the user number SYSTEM, in any letter case, counts as the super administrator.
            if (UserNo.ToUpper().Equals("SYSTEM"))//超级用户
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 得到渠道客户名称
        /// </summary>
        public static string GetCustomerName(string customerID)
        {
            DataTable customer = new Regent.LocalBusiness.CustomerBusiness().GetCustomer(customerID);
            string customer_name = "";
            // Returns the first row's Customer_Na, or an empty string when the customer has no
            // rows.
            if (GenericCommon.IsHasRow(customer))
            {
                customer_name = ConvertService.ConvertToString(customer.Rows[0]["Customer_Na"]);
            }
            return customer_name;
        }
        /// <summary>
        /// 写操作日志
        /// </summary>
        public static void RecordOperateLogData(Int16 logType, string fileName, string moduleName, string action, string billNo, string message)
        {
            try
            {
                Torvoza.Com.Agent.RegentCommon.LogDataInfo logData = new Torvoza.Com.Agent.RegentCommon.LogDataInfo();
                // The first call fills the machine and user fields and caches them in
                // _LogDataInfo. Later calls copy them from the cache, so a later change of
                // GlobalObject.UserID is not picked up.
                if (_LogDataInfo == null)
                {
                    logData.PcID = GlobalObject.PcID;
                    logData.PcName = Dns.GetHostName();
                    logData.IP = HardwareService.GetIPAddress();
                    logData.UserNo = GlobalObject.UserID;
                    // The location is looked up in the ip.dat file under the startup folder, using
                    // the machine's IP address.
                    IPSearch search = new IPSearch(Application.StartupPath + "\\ip.dat");
                    IPSearch.IPLocation local = search.GetIPLocation(logData.IP.ToString());
                    logData.Location = local.country;
                    // The source tag depends on the version mode; modes other than the two listed
                    // get an empty tag.
                    if (GlobalObject.VersionMode == VersionMode.Local)
                        logData.Source = "MyRegent";
                    else if (GlobalObject.VersionMode == VersionMode.LocalSuper)
                        logData.Source = "Spos";
                    else logData.Source = "";//预留light，收银
                    _LogDataInfo = logData;
                }
                else
                {
                    logData.PcID = _LogDataInfo.PcID;
                    logData.PcName = _LogDataInfo.PcName;
                    logData.IP = _LogDataInfo.IP;
                    logData.UserNo = _LogDataInfo.UserNo;
                    logData.Source = _LogDataInfo.Source;
                    logData.Location = _LogDataInfo.Location;
                }
                // FileName comes from the manifest module of the assembly that called this method.
                logData.FileName = Assembly.GetCallingAssembly().ManifestModule.ToString();
                logData.Module = moduleName;
                logData.Action = action;
                logData.BillNo = billNo;
                logData.Message = message;
                logData.LogTypeID = (int)logType;
                logData.Version = Application.ProductVersion;
                Log.WriteLog(logData);
            }
            catch (Exception e)
            {
                GenericCommon.WriteTextLog(e.ToString());
            }
        }
        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="logType">日志类型</param>
        /// <param name="moduleName">模块名称</param>
        /// <param name="action">操作名称</param>
        /// <param name="billNo">单据编号</param>
        /// <param name="message">摘要</param>
        /// <param name="logDetail">详细记录</param>
        public static void RecordOperateLogData(Int16 logType, string fileName, string moduleName, string action, string billNo, string message, DataTable logDetail)
        {
            try
            {
                // The header fields go into a one-row table with the same fields as the log object
                // above, paired with the detail table for one write.
                DataTable dtLog = new DataTable();
                dtLog.Columns.Add("PcID");
                dtLog.Columns.Add("PcName");
                dtLog.Columns.Add("IP");
                dtLog.Columns.Add("UserNo");
                dtLog.Columns.Add("Location");
                dtLog.Columns.Add("Source");
                dtLog.Columns.Add("FileName");
                dtLog.Columns.Add("Module");
                dtLog.Columns.Add("Action");
                dtLog.Columns.Add("BillNo");
                dtLog.Columns.Add("Message");
                dtLog.Columns.Add("LogTypeID");
                dtLog.Columns.Add("Version");

                DataRow drLog = dtLog.NewRow();
                // This overload only reads _LogDataInfo and never fills it; before the first
                // overload has run, it looks the machine fields up again on each call.
                if (_LogDataInfo == null)
                {
                    drLog["PcID"] = GlobalObject.PcID;
                    drLog["PcName"] = Dns.GetHostName();
                    drLog["IP"] = HardwareService.GetIPAddress();
                    drLog["UserNo"] = GlobalObject.UserID;
                    IPSearch search = new IPSearch(Application.StartupPath + "\\ip.dat");
                    IPSearch.IPLocation local = search.GetIPLocation(HardwareService.GetIPAddress());
                    drLog["Location"] = local.country;
                    if (GlobalObject.VersionMode == VersionMode.Local)
                        drLog["Source"] = "MyRegent";
                    else if (GlobalObject.VersionMode == VersionMode.LocalSuper)
                        drLog["Source"] = "Spos";
                    else drLog["Source"] = "";//预留light，收银
                }
                else
                {
                    drLog["PcID"] = _LogDataInfo.PcID;
                    drLog["PcName"] = _LogDataInfo.PcName;
                    drLog["IP"] = _LogDataInfo.IP;
                    drLog["UserNo"] = _LogDataInfo.UserNo;
                    drLog["Source"] = _LogDataInfo.Source;
                    drLog["Location"] = _LogDataInfo.Location;
                }
                drLog["FileName"] = Assembly.GetCallingAssembly().ManifestModule.ToString();
                drLog["Module"] = moduleName;
                drLog["Action"] = action;
                drLog["BillNo"] = billNo;
                drLog["Message"] = message;
                drLog["LogTypeID"] = (int)logType;
                drLog["Version"] = Application.ProductVersion;
                dtLog.Rows.Add(drLog);

                DataSet dsLog = new DataSet();
                dsLog.Tables.Add(dtLog);
                // A copy is added because a DataTable can belong to only one DataSet, so the
                // caller's table stays untouched. A null logDetail fails here and ends up in the
                // text log.
                dsLog.Tables.Add(logDetail.Copy());
                Log.WriteLogDetail(dsLog);
            }
            catch (Exception e)
            {
                GenericCommon.WriteTextLog(e.ToString());
            }
        }
        /// <summary>
        /// 取得操作日志
        /// </summary>
        /// <param name="logType">日志类型</param>
        /// <param name="moduleName">模块名称</param>
        /// <param name="action">操作名称</param>
        /// <param name="billNo">单据编号</param>
        /// <param name="message">摘要</param>
        public static DataTable GetOperateLogData(Int16 logType, string fileName, string moduleName, string action, string billNo
            , string message)
        {
            // Builds the same one-row record as the detail overload, under the table name LogData,
            // and returns it instead of writing it.
            DataTable dtLog = new DataTable("LogData");
            dtLog.Columns.Add("PcID");
            dtLog.Columns.Add("PcName");
            dtLog.Columns.Add("IP");
            dtLog.Columns.Add("UserNo");
            dtLog.Columns.Add("Location");
            dtLog.Columns.Add("Source");
            dtLog.Columns.Add("FileName");
            dtLog.Columns.Add("Module");
            dtLog.Columns.Add("Action");
            dtLog.Columns.Add("BillNo");
            dtLog.Columns.Add("Message");
            dtLog.Columns.Add("LogTypeID");
            dtLog.Columns.Add("Version");

            DataRow drLog = dtLog.NewRow();
            try
            {
                if (_LogDataInfo == null)
                {
                    drLog["PcID"] = GlobalObject.PcID;
                    drLog["PcName"] = Dns.GetHostName();
                    drLog["IP"] = HardwareService.GetIPAddress();
                    drLog["UserNo"] = GlobalObject.UserID;
                    IPSearch search = new IPSearch(Application.StartupPath + "\\ip.dat");
                    IPSearch.IPLocation local = search.GetIPLocation(HardwareService.GetIPAddress());
                    drLog["Location"] = local.country;
                    if (GlobalObject.VersionMode == VersionMode.Local)
                        drLog["Source"] = "MyRegent";
                    else if (GlobalObject.VersionMode == VersionMode.LocalSuper)
                        drLog["Source"] = "Spos";
                    else drLog["Source"] = "";//预留light，收银
                }
                else
                {
                    drLog["PcID"] = _LogDataInfo.PcID;
                    drLog["PcName"] = _LogDataInfo.PcName;
                    drLog["IP"] = _LogDataInfo.IP;
                    drLog["UserNo"] = _LogDataInfo.UserNo;
                    drLog["Source"] = _LogDataInfo.Source;
                    drLog["Location"] = _LogDataInfo.Location;
                }
                drLog["FileName"] = Assembly.GetCallingAssembly().ManifestModule.ToString();
                drLog["Module"] = moduleName;
                drLog["Action"] = action;
                drLog["BillNo"] = billNo;
                drLog["Message"] = message;
                drLog["LogTypeID"] = (int)logType;
                drLog["Version"] = Application.ProductVersion;
                // The row is added last. If any step above throws, the error is logged and the
                // table comes back without a row.
                dtLog.Rows.Add(drLog);
            }
            catch (Exception e)
            {
                GenericCommon.WriteTextLog(e.ToString());
            }
            return dtLog;
        }
    }
}
