/*
 * Edits two linked tables loaded into one shared DataSet: channel account rows keyed by
 * Customer_ID, and terminal rows that carry the same Customer_ID, plus one API address option. On
 * Load the toolbar is built, ShowData fetches and binds both tables, and focusing a channel row
 * filters the terminal grid to that channel's rows. Edit switches to Modify; Save runs
 * CheckBeforeSave, then stores the option and the DataSet together; Cancel rejects all pending
 * changes. The two import actions read an Excel sheet with NPOI, write any errors back into the
 * sheet, run a server check, save, and then call ShowData again. ShowData must run before any
 * handler that touches _DsMain.
 */
using Torvoza.Common;
using Torvoza.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using Torvoza.Eip;
using Torvoza.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using NPOI.SS.UserModel;
using System.IO;
using System.Threading.Tasks;
using Torvoza.Eip.BillExchange;
using static Torvoza.Controls.FormBill;

namespace Torvoza.Eip
{
	/// <summary>
	/// 利楚扫呗云秘支付信息配置
	/// </summary>
	public partial class LcYunMiPayTerminalManagerForm : Torvoza.Controls.FormBill
	{
		#region 私有字段
		/// <summary> 渠道账户信息表名 </summary>
		private const string MAINTABLE = "CustomerLcYunMiPayPartner";
		/// <summary> 渠道终端信息表名 </summary>
		private const string TerminalInfoTable = "LcYunMiPayTerminalInfo";
		/// <summary> 模块编号 </summary>
		private const string ModuleID = "LcYunMiPayTerminalManager";
		/// <summary> 绑定的数据集 </summary>
		private DataSet _DsMain = null;
		/// <summary> 工具栏处理类 </summary>
		private ToolbarManager _BarManager=null;
        /// <summary> 客户资料表 </summary>
        private DataTable dtCustomer;
        /// <summary> 客户机器信息 </summary>
        private readonly Dictionary<string, DataTable> dictCustMachine = new Dictionary<string, DataTable>();
        /// <summary> 渠道账户信息列标题 </summary>
        private readonly Dictionary<string, string> captionsPartner = new Dictionary<string, string>() { { "Customer_ID", "渠道编号" }, { "Abbrev", "渠道简称" }, { "MerchantId", "商户号" } };
        /// <summary> 渠道终端信息列标题 </summary>
        private readonly Dictionary<string, string> captions = new Dictionary<string, string>() { { "MachineID", "机器号" }, { "From_TerminalCode", "发起终端号" }, { "To_TerminalCode", "收款终端号" }, { "Access_Token", "密钥token" } };
		#endregion

		#region 构造及加载函数
		/// <summary> 构造函数 </summary>
		public LcYunMiPayTerminalManagerForm()
		{
			// Must come first, because every line after it uses the grids that InitializeComponent
			// creates.
			InitializeComponent();			
			
			// Data loading waits for Load, so _DsMain stays null until the form is shown.
			Load+=new EventHandler(LcYunMiPayTerminalManagerForm_Load);
				
			StatusBarVisible=false;
			//缺省控制
            gvTerminal.OptionsView.ShowFooter=false;
            // The terminal grid's filter is set from code on every channel focus change, so the
            // filter panel and auto-filter row are hidden and the user cannot edit that filter.
            gvTerminal.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvTerminal.OptionsView.ShowAutoFilterRow = false;

            gvPartner.OptionsView.ShowFooter = false;
            // Focus changes drive the terminal filter. Deleting a channel row also deletes its
            // terminal rows through BeforeDeleteRow.
            gvPartner.FocusedRowChanged += GvPartner_FocusedRowChanged;
            gvPartner.BeforeDeleteRow += GvPartner_BeforeDeleteRow;
        }

        /// <summary>
        /// Cascades a channel row's deletion to its terminal rows in _DsMain. A row with a blank
        /// Customer_ID has no terminal rows to match, so nothing is deleted for it. Both paths
        /// return true.
        /// </summary>
        private bool GvPartner_BeforeDeleteRow(int rowHandle)
        {
            DataRow dr = gvPartner.GetDataRow(rowHandle);
            if (string.IsNullOrWhiteSpace(dr["Customer_ID"].ToString()))
                return true;
            
            // Deleted rows are filtered out first because reading a field of a Deleted DataRow
            // throws. ToList takes a snapshot before Delete, because deleting an Added row removes
            // it from the table while it is being enumerated. Customer_ID values are compared
            // after TrimEnd on both sides.
            _DsMain.Tables[TerminalInfoTable].AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).Where(a => a["Customer_ID"].ToString().TrimEnd() == dr["Customer_ID"].ToString().TrimEnd()).ToList().ForEach(a => a.Delete());
            return true;
        }

        private void GvPartner_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Before ShowData binds the terminal table there is nothing to filter.
            if (gvTerminal.DataSource == null)
                return;
            // "1=2" is never true, so when no real channel row is focused (a negative row handle),
            // the terminal grid shows no rows.
            var strTerminalFillter = "1=2";
            if (gvPartner.FocusedRowHandle > -1)
            {
                var row = gvPartner.GetFocusedDataRow();
                var customerID = row["Customer_ID"].ToString();
                // For example, a focused Customer_ID of C001 gives the filter string Customer_ID =
                // 'C001'.
                strTerminalFillter = $"Customer_ID = '{customerID}'";
            }
            SetgvTerminalRowFilter(strTerminalFillter);
        }


        /// <summary>
        /// 设置商户终端号信息过滤器
        /// </summary>
        /// <param name="strTerminalFillter"></param>
        private void SetgvTerminalRowFilter(string strTerminalFillter)
        {
            // Both the focus change handler and GvPartner_ValidatingEditor change the terminal
            // view through this method.
            gvTerminal.ActiveFilterString = strTerminalFillter;
        }

        /// <summary> 加载处理 </summary>
        private void LcYunMiPayTerminalManagerForm_Load(object sender, System.EventArgs e)
		{
			//工具条初始化
			ToolbarSetting();
			//绑定数据集
			ShowData();
            // Runs after ShowData, because the grid columns only exist once the tables are bound.
            // Each dictionary maps a field name to its display caption.
            LanguageManager.GridViewSetCaption(gvTerminal, ModuleID, captions,true);
            LanguageManager.GridViewSetCaption(gvPartner, ModuleID, captionsPartner,true);

            // A button editor on the channel column opens the customer picker in
            // RibeCust_ButtonClick.
            RepositoryItemButtonEdit ribeCust = new RepositoryItemButtonEdit();
            ribeCust.ButtonClick += RibeCust_ButtonClick;
            gvPartner.Columns["Customer_ID"].ColumnEdit = ribeCust;
            gvPartner.BestFitColumns();

            // The customer list is loaded once and reused by the picker and by channel validation.
            // Both fail if it is still null.
            if (dtCustomer == null)
                dtCustomer = BusinessCommon.GetCustomerList(GlobalObject.UserID, true);

            // Applies the edit state from the base form. The loop below then makes the terminal
            // grid read-only again, whatever this call set.
            SetControlStatus(CurrentEditStatus);

            gvTerminal.BestFitColumns();

            // The terminal grid starts fully read-only here. Only SetControlStatus(true), reached
            // through Edit, sets AllowEdit back on for each column.
            gvTerminal.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            gvTerminal.OptionsBehavior.Editable = false;
            GenericCommon.GridViewBestFitColumns(gvTerminal);
            // Widths are adjusted after best-fit: Customer_ID and MachineID get 15 extra pixels,
            // then every column is raised to at least 80. For example, 60 becomes 75 and then 80,
            // and 100 becomes 115.
            int minWidth = 80;
            foreach (GridColumn col in gvTerminal.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                if (new string[] { "Customer_ID", "MachineID" }.Contains(col.FieldName))
                {
                    col.Width += 15;
                }
                if (col.Width < minWidth)
                {
                    col.Width = minWidth;
                }
            }
        }
        #region 代码初始化工具栏

        /// <summary> 初始化工具条 </summary>
        private void ToolbarSetting()
		{
			//实例化_BarManager
			_BarManager = new ToolbarManager(barNavigation,imageList1,barStatus);
			
			// The New button is reused as Edit, and the Copy button's drop-down is reused as the
			// import menu.
			ToolbarItems[] toolbars ={
                                         ToolbarItems.New,
                                         ToolbarItems.Save,
                                         ToolbarItems.Cancel,
                                         ToolbarItems.Copy,
										 ToolbarItems.Exit
									 };
			ToolbarItems[] viewToolbars ={
											 ToolbarItems.Exit,
											 ToolbarItems.Find,
											 ToolbarItems.Save
										 };
			_BarManager.InitToolbar(toolbars, viewToolbars);

			//修改新增按钮的Caption为编辑
			_BarManager.GetBarItem(ToolbarItems.New).Caption="编辑(&E)";
			// These handlers are attached after InitToolbar, which has to create the bar items
			// first.
			_BarManager.GetBarItem(ToolbarItems.New).ItemClick+=
				new ItemClickEventHandler(ToolbarNew_Click);
			_BarManager.GetBarItem(ToolbarItems.Save).ItemClick+=
				new ItemClickEventHandler(ToolbarSave_Click);
			_BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick+=
				new ItemClickEventHandler(ToolbarCancel_Click);
            // Two menu items start the channel account import and the terminal import.
            BarButtonItem btnImportTo = new BarButtonItem();
            btnImportTo.Caption = "渠道账户信息";
            btnImportTo.ItemClick +=new ItemClickEventHandler(this.ToolbarImportMain_Click);
            BarButtonItem btnImportMachine = new BarButtonItem();
            btnImportMachine.Caption = "渠道终端信息";
            btnImportMachine.ItemClick += new ItemClickEventHandler(ToolbarImportTerminal_Click);
            // The Copy button's drop-down is cast to a PopupMenu. Its existing links are cleared,
            // so only the two import items remain.
            PopupMenu popupMenu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Copy)).DropDownControl;
            popupMenu.ItemLinks.Clear();
            popupMenu.AddItem(btnImportTo);
            popupMenu.AddItem(btnImportMachine);
        }
		#endregion


        #region 工具栏事件处理

        /// <summary> 新增 </summary>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
		{
			//设置编辑状态
			CurrentEditStatus=EditStatus.Modify;
			// With no channel rows yet, a blank row is added so that the user can start entering
			// data right away.
			SetControlStatus(CurrentEditStatus);
            if (gvPartner.RowCount == 0)
                gvPartner.AddNewRow();
        }

        /// <summary> 保存 </summary>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
		{
			// Only the terminal grid's pending editor value is validated and posted here. The
			// channel grid's edits reach its table through its own validation.
			if (gvTerminal.ValidateEditor())
			{
				gvTerminal.PostEditor();
				gvTerminal.UpdateCurrentRow();
                //检查所有数据行是否正确
                if (!gvTerminal.HasColumnErrors)
				{
                    // CheckBeforeSave also deletes fully blank rows from both tables, so those
                    // deletions are part of what gets saved.
                    if (!CheckBeforeSave())
                        return;

                    // The option is saved on a worker task while the DataSet is saved on this
                    // thread. Wait blocks until the option save finishes; an exception from the
                    // task is raised there, wrapped in an AggregateException.
                    Task serverSetting = new Task(() => OptionsSetNet.SaveOptions("LcYunMi_APIURL", txtApiDomainName.Text));
                    serverSetting.Start();
                    LcYunMiPayTerminalManager.Save(_DsMain);
                    serverSetting.Wait();
                    // Resets every row to Unchanged and drops Deleted rows, so the next save does
                    // not send the same changes again.
                    _DsMain.AcceptChanges();
					//设置编辑状态为审批
					CurrentEditStatus=EditStatus.Approval;
					SetControlStatus(CurrentEditStatus);
					
					// An operation log entry is written only after a successful save.
					BusinessCommon.RecordOperateLogData(0, "Torvoza.Eip.LcYunMiPayTerminalManager.dll", "利楚扫呗云秘支付信息配置", "保存", "", "");
				}
			}
		}

        /// <summary> 取消 </summary>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
		{
			//设置编辑状态为审批
			CurrentEditStatus=EditStatus.Approval;
			// The form goes back to read-only before the data is restored.
			SetControlStatus(CurrentEditStatus);
            gvTerminal.ClearColumnErrors();
            //放弃对数据集的修改
            _DsMain.Tables[MAINTABLE].RejectChanges();
            // Rejecting both tables also undoes the cascaded terminal deletions and the
            // Customer_ID rewrites made during validation. The address box is reloaded from the
            // stored option.
            _DsMain.Tables[TerminalInfoTable].RejectChanges();
            txtApiDomainName.Text = OptionsSetNet.GetOptionDataByName("LcYunMi_APIURL");
        }
        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarImportMain_Click(object sender, ItemClickEventArgs e)
        {
            // Created up front so that the finally block always has a form to close. It is
            // replaced by a new, visible instance only after the dialog returns OK.
            FormWaiting frm = new FormWaiting();

            // Required headers: the channel number first, then the merchant number. Insert(0) puts
            // the channel number at order index 0.
            string strCustomerName = "渠道编号";
            var fields = new List<string>() { "商户号" };
            fields.Insert(0, strCustomerName);
            try
            {
                // Every field here is required (AllowEmpty false). The dialog returns the chosen
                // file and sheet name.
                BillExchange.BillBatchImportForm form = new BillExchange.BillBatchImportForm(Text, $"利楚扫呗云秘渠道账户信息导入", true);
                List<ImportField> importFields = new List<ImportField>();
                for (int i = 0; i < fields.Count; i++)
                {
                    importFields.Add(new ImportField() { FieldName = fields[i], Remark = "", OrderIndex = i, AllowEmpty = false, Select = true });
                }
                form.ImportFields = importFields;

                string fileName = string.Empty;
                string sheetName = string.Empty;
                // Cancelling returns early; finally still closes the waiting form that was never
                // shown.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    fileName = form.FileName;
                    sheetName = form.SheetName;
                    Application.DoEvents();
                    frm = new FormWaiting();
                    frm.Show();
                }
                else
                {
                    return;
                }

                var dtImport = new DataTable();
                dtImport.TableName = MAINTABLE;
                // A GUID column name cannot match any header text. It stores each row's sheet
                // index so that errors can be written back to the right row.
                var strExcelRowIndexFieldName = Guid.NewGuid().ToString("N");
                IWorkbook workbook = null;
                ISheet sheet = null;

                var ErrorRowCount = 0;
                // Opened read-write because, on errors, the same path is rewritten later with
                // error notes added.
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    FileInfo fileInfo = new FileInfo(form.FileName);

                    // Only .xls and .xlsx are accepted; WorkbookFactory picks the matching
                    // workbook format.
                    if (fileInfo.Extension.Equals(".xls", StringComparison.InvariantCultureIgnoreCase) || fileInfo.Extension.Equals(".xlsx", StringComparison.InvariantCultureIgnoreCase))
                    {
                        workbook = WorkbookFactory.Create(fileStream);//同时支持Excel 2003、2007
                    }
                    else
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "文件格式错误，请检查！"), "");
                        return;
                    }
                    string shetName = sheetName;
                    sheet = workbook.GetSheet(shetName);
                    if (sheet == null)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        return;
                    }

                    // LastRowNum is the zero-based index of the last row in the sheet.
                    frm.ProgressBarLength = sheet.LastRowNum - 1;
                    var dictFieldNameToDataColIndex = new Dictionary<string, int>();
                    dictFieldNameToDataColIndex.Clear();
                    //读取首行，动态创建导入数据表并统计字段在excel中的位置
                    IRow headerRow = sheet.GetRow(sheet.FirstRowNum);
                    // NPOI's LastCellNum is one past the last cell index, so adding 1 leaves one
                    // blank column before the error column. For example, headers in A to C give
                    // LastCellNum 3, and errors are written to index 4, column E.
                    int iErrorColumnIndex = headerRow.LastCellNum + 1;
                    for (int j = 0; j < headerRow.LastCellNum; j++)
                    {
                        //加载字段
                        var strFieldName = ConvertService.ConvertToString(headerRow.GetCell(j)).Trim();
                        if (string.IsNullOrWhiteSpace(strFieldName))
                            continue;
                        dictFieldNameToDataColIndex[strFieldName] = j;
                        //设置表列
                        dtImport.Columns.Add(strFieldName);
                    }
                    dtImport.Columns.Add(strExcelRowIndexFieldName);//Excel数据行号
                    //检查导入列是否都存在
                    foreach (var strFieldName in fields)
                    {
                        if (!dictFieldNameToDataColIndex.ContainsKey(strFieldName))
                        {
                            BusinessCommon.ShowMessage($"缺少导入字段：[{strFieldName}]！", "");
                            return;
                        }
                    }
                    //遍历数据行
                    for (int iExcelRow = sheet.FirstRowNum + 1; iExcelRow <= sheet.LastRowNum; iExcelRow++)
                    {
                        IRow dataRow = sheet.GetRow(iExcelRow);
                        if (dataRow == null)
                        {
                            frm.SetProgressValue(); ;
                            continue;
                        }
                        DataRow dtRow = dtImport.NewRow();
                        // In this import a blank cell under any header, required or not, is an
                        // error. The first blank cell writes the message, counts the row once and
                        // stops filling it; the partly filled row is still added.
                        foreach (var field in dictFieldNameToDataColIndex)
                        {
                            var strValue = ConvertService.ConvertToString(dataRow.GetCell(field.Value));
                            if (string.IsNullOrWhiteSpace(strValue))
                            {
                                if (dataRow.GetCell(iErrorColumnIndex) == null)
                                {
                                    dataRow.CreateCell(iErrorColumnIndex, CellType.String);
                                }
                                dataRow.GetCell(iErrorColumnIndex).SetCellValue($"[{field.Key}]不允许为空！");
                                ErrorRowCount++;
                                break;
                            }
                            dtRow[field.Key] = strValue;
                        }
                        // Stores the sheet row index that the duplicate check and error write-back
                        // use.
                        dtRow[strExcelRowIndexFieldName] = iExcelRow;
                        dtImport.Rows.Add(dtRow);
                        frm.SetProgressValue();
                    }
                    // Duplicate channels are checked only when no row had a blank cell.
                    if (ErrorRowCount <= 0)
                    {
                        //检查渠道号是否重复
                        var dataRowGroups = dtImport.AsEnumerable().GroupBy(a => a[strCustomerName].ToString().TrimEnd());
                        // Every row of each duplicated channel is marked. For example, C001 on
                        // sheet rows 2 and 5 marks both rows. ErrorRowCount goes up once, however
                        // many groups are duplicated.
                        var dataRowGroupsError = dataRowGroups.Where(a => a.Count() > 1);
                        if (dataRowGroupsError.Count() > 0)
                        {
                            foreach (var group in dataRowGroupsError)
                            {
                                foreach (var row in group)
                                {
                                    var rowIdx = ConvertService.ConvertToInt(row[strExcelRowIndexFieldName]);
                                    var sheetRow = sheet.GetRow(rowIdx);
                                    if (sheetRow.GetCell(iErrorColumnIndex) == null)
                                    {
                                        sheetRow.CreateCell(iErrorColumnIndex, CellType.String);
                                    }
                                    sheetRow.GetCell(iErrorColumnIndex).SetCellValue("渠道编号重复，请检查！");
                                }
                            }
                            ErrorRowCount++;
                        }

                        fileStream.Close();
                    }
                }

                // This runs after the using block has closed the read stream. FileMode.Create
                // truncates the chosen file and rewrites the whole workbook with the notes in the
                // error column, then the path is passed to Process.Start so the user sees the
                // file.
                if (ErrorRowCount > 0)
                {
                    using (FileStream file = System.IO.File.Open(fileName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        workbook.Write(file);
                        file.Close();
                    }
                    BusinessCommon.ShowMessage("导入失败,错误信息在最后一列", "提示");
                    if (System.IO.File.Exists(fileName))
                    {
                        System.Diagnostics.Process.Start(fileName);
                    }
                    return;
                }
                else
                {
                    // Header captions are renamed to field names; for example, the channel number
                    // header becomes Customer_ID and the merchant header becomes MerchantId.
                    // Headers that match no caption keep their text.
                    foreach (var caption in captionsPartner)
                    {
                        if (dtImport.Columns.Contains(caption.Value))
                            dtImport.Columns[caption.Value].ColumnName = caption.Key;
                    }

                    // The server check returns a DataSet whose first table holds any rejected
                    // rows. The viewer pairs field names and captions by position: the three
                    // partner fields, then the row-index column and ErrorData.
                    var errorRows = LcYunMiPayTerminalManager.CheckImportData(GenericCommon.GetDataTableDataSet(dtImport));
                    if (errorRows.Tables[0].Rows.Count > 0)
                    {
                        ErrorRowCount++;
                        var caption = string.Join(",", captionsPartner.Values.ToArray()) + ",行号,错误信息";
                        var field = string.Join(",", captionsPartner.Keys.ToArray()) + ","+ strExcelRowIndexFieldName+ ",ErrorData";
                        GridViewerForm errordata = new GridViewerForm(errorRows.Tables[0])
                        {
                            IsVisibleOfExport = false,
                            Size = new Size(800, 500),
                            FieldListStrings = field,
                            FieldCaptionListStrings = caption,
                        };
                        errordata.ShowDialog();
                        return;
                    }
                    // Saves only the imported table, through the same Save call the form uses.
                    // ShowData then replaces _DsMain, so the grids show the merged result. The
                    // import menu is only enabled in the read-only state, so no unsaved grid edits
                    // are lost here.
                    if (!(ErrorRowCount > 0))
                    {
                        //保存
                        LcYunMiPayTerminalManager.Save(GenericCommon.GetDataTableDataSet(dtImport));
                        BusinessCommon.RecordOperateLogData(0, "Torvoza.Eip.LcYunMiPayTerminalManager.dll", "利楚扫呗云秘支付信息配置", "导入", "", "");
                        ShowData();
                    }
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns and any exception from NPOI
                // or file access.
                frm?.Close();
            }
        }

        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarImportTerminal_Click(object sender, ItemClickEventArgs e)
        {
            FormWaiting frm = new FormWaiting();
            string strCustomerName = "渠道编号";
            // Only the channel number header is required here. The caption fields below are added
            // as optional.
            var fields = new List<string>() {};
            fields.Insert(0, strCustomerName);
            try
            {
                BillExchange.BillBatchImportForm form = new BillExchange.BillBatchImportForm(Text, $"利楚扫呗云秘道终端信息导入", true);
                List<ImportField> importFields = new List<ImportField>();
                for (int i = 0; i < fields.Count; i++)
                {
                    importFields.Add(new ImportField() { FieldName = fields[i], Remark = "", OrderIndex = i, AllowEmpty = false, Select = true });
                }
                // Each caption column's order index follows on from the fixed fields. With one
                // fixed field, sindex starts at 1.
                var sindex = importFields.Count;
                // Optional fields (AllowEmpty true) follow the required ones in dictionary order:
                // machine number, sending terminal, receiving terminal, token.
                foreach (var pair in captions)
                {
                    importFields.Add(new ImportField() { FieldName = pair.Value, Remark = "", OrderIndex = sindex, AllowEmpty = true, Select = true });
                    sindex++;
                }
                form.ImportFields = importFields;

                string fileName = string.Empty;
                string sheetName = string.Empty;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    fileName = form.FileName;
                    sheetName = form.SheetName;
                    Application.DoEvents();
                    frm = new FormWaiting();
                    frm.Show();
                }
                else
                {
                    return;
                }

                var dtImport = new DataTable();
                // Named after the terminal table, which is the table Save and CheckImportData
                // receive.
                dtImport.TableName = TerminalInfoTable;
                var strExcelRowIndexFieldName = Guid.NewGuid().ToString("N");
                IWorkbook workbook = null;
                ISheet sheet = null;

                var ErrorRowCount = 0;
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    FileInfo fileInfo = new FileInfo(form.FileName);

                    if (fileInfo.Extension.Equals(".xls", StringComparison.InvariantCultureIgnoreCase) || fileInfo.Extension.Equals(".xlsx", StringComparison.InvariantCultureIgnoreCase))
                    {
                        workbook = WorkbookFactory.Create(fileStream);//同时支持Excel 2003、2007
                    }
                    else
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "文件格式错误，请检查！"), "");
                        return;
                    }
                    string shetName = sheetName;
                    sheet = workbook.GetSheet(shetName);
                    if (sheet == null)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        return;
                    }

                    // The steps from here to the header check match the channel account import:
                    // same format check, error column and GUID row-index column.
                    frm.ProgressBarLength = sheet.LastRowNum - 1;
                    var dictFieldNameToDataColIndex = new Dictionary<string, int>();
                    dictFieldNameToDataColIndex.Clear();
                    //读取首行，动态创建导入数据表并统计字段在excel中的位置
                    IRow headerRow = sheet.GetRow(sheet.FirstRowNum);
                    int iErrorColumnIndex = headerRow.LastCellNum + 1;
                    for (int j = 0; j < headerRow.LastCellNum; j++)
                    {
                        //加载字段
                        var strFieldName = ConvertService.ConvertToString(headerRow.GetCell(j)).Trim();
                        if (string.IsNullOrWhiteSpace(strFieldName))
                            continue;
                        dictFieldNameToDataColIndex[strFieldName] = j;
                        //设置表列
                        dtImport.Columns.Add(strFieldName);
                    }
                    dtImport.Columns.Add(strExcelRowIndexFieldName);//Excel数据行号
                    //检查导入列是否都存在
                    foreach (var strFieldName in fields)
                    {
                        if (!dictFieldNameToDataColIndex.ContainsKey(strFieldName))
                        {
                            BusinessCommon.ShowMessage($"缺少导入字段：[{strFieldName}]！", "");
                            return;
                        }
                    }
                    //遍历数据行
                    for (int iExcelRow = sheet.FirstRowNum + 1; iExcelRow <= sheet.LastRowNum; iExcelRow++)
                    {
                        IRow dataRow = sheet.GetRow(iExcelRow);
                        if (dataRow == null)
                        {
                            frm.SetProgressValue(); ;
                            continue;
                        }
                        DataRow dtRow = dtImport.NewRow();
                        foreach (var field in dictFieldNameToDataColIndex)
                        {
                            var strValue = ConvertService.ConvertToString(dataRow.GetCell(field.Value));
                            
                            // Unlike the channel account import, only a blank required field is an
                            // error. Blank optional cells are stored as empty strings and the row
                            // continues.
                            if (string.IsNullOrWhiteSpace(strValue))
                            {
                                if (fields.Contains(field.Key))
                                {
                                    if (dataRow.GetCell(iErrorColumnIndex) == null)
                                    {
                                        dataRow.CreateCell(iErrorColumnIndex, CellType.String);
                                    }
                                    dataRow.GetCell(iErrorColumnIndex).SetCellValue($"[{field.Key}]不允许为空！");
                                    ErrorRowCount++;
                                    break;
                                }
                            }
                            dtRow[field.Key] = strValue;
                        }
                        dtRow[strExcelRowIndexFieldName] = iExcelRow;
                        dtImport.Rows.Add(dtRow);
                        frm.SetProgressValue();
                    }
                    if (ErrorRowCount <= 0)
                    {
                        //检查渠道号是否重复
                        var dataRowGroups = dtImport.AsEnumerable().GroupBy(a => new { Customer_ID= a[strCustomerName].ToString().TrimEnd(), MachineID= dtImport.Columns.Contains("机器号") ? a["机器号"].ToString() : string.Empty });
                        var dataRowGroupsError = dataRowGroups.Where(a => a.Count() > 1);
                        if (dataRowGroupsError.Count() > 0)
                        {
                            foreach (var group in dataRowGroupsError)
                            {
                                foreach (var row in group)
                                {
                                    var rowIdx = ConvertService.ConvertToInt(row[strExcelRowIndexFieldName]);
                                    var sheetRow = sheet.GetRow(rowIdx);

                                    if (sheetRow.GetCell(iErrorColumnIndex) == null)
                                    {
                                        sheetRow.CreateCell(iErrorColumnIndex, CellType.String);
                                    }
                                    // As in the channel account import, ErrorRowCount goes up once
                                    // after all duplicated groups are marked.
                                    sheetRow.GetCell(iErrorColumnIndex).SetCellValue("相同渠道机器号重复！");
                                }
                            }
                            ErrorRowCount++;
                        }

                        fileStream.Close();
                    }
                }
                // The same write-back as in the channel account import: the original file is
                // truncated and rewritten, then opened for the user.
                if (ErrorRowCount > 0)
                {
                    using (FileStream file = System.IO.File.Open(fileName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        workbook.Write(file);
                        file.Close();
                    }
                    BusinessCommon.ShowMessage("导入失败,错误信息在最后一列", "提示");
                    if (System.IO.File.Exists(fileName))
                    {
                        System.Diagnostics.Process.Start(fileName);
                    }
                    return;
                }
                else
                {
                    // The captions dictionary has no entry for the channel number, so that header
                    // is renamed to Customer_ID separately below.
                    foreach (var caption in captions)
                    {
                        if (dtImport.Columns.Contains(caption.Value))
                            dtImport.Columns[caption.Value].ColumnName = caption.Key;
                    }

                    if (dtImport.Columns.Contains("渠道编号"))
                        dtImport.Columns["渠道编号"].ColumnName = "Customer_ID";
                    var errorRows = LcYunMiPayTerminalManager.CheckImportData(GenericCommon.GetDataTableDataSet(dtImport));
                    if (errorRows.Tables[0].Rows.Count > 0)
                    {
                        ErrorRowCount++;
                        // The viewer columns put Customer_ID first, then the four terminal fields
                        // in dictionary order, then row index and error text.
                        var caption = "渠道编号,"+string.Join(",", captions.Values.ToArray()) + ",行号,错误信息";
                        var field = "Customer_ID,"+string.Join(",", captions.Keys.ToArray()) + "," + strExcelRowIndexFieldName + ",ErrorData";

                        GridViewerForm errordata = new GridViewerForm(errorRows.Tables[0])
                        {
                            IsVisibleOfExport = false,
                            Size = new Size(800, 500),
                            FieldListStrings = field,
                            FieldCaptionListStrings = caption,
                        };
                        errordata.ShowDialog();
                        return;
                    }
                    // On success the terminal table is saved and the form reloads everything from
                    // the server.
                    if (!(ErrorRowCount > 0))
                    {
                        //保存
                        LcYunMiPayTerminalManager.Save(GenericCommon.GetDataTableDataSet(dtImport));
                        BusinessCommon.RecordOperateLogData(0, "Torvoza.Eip.LcYunMiPayTerminalManager.dll", "利楚扫呗云秘支付信息配置", "导入利楚扫呗云秘道终端信息", "", "");
                        ShowData();
                    }
                }
            }
            finally
            {
                // Closes whichever waiting form is current, shown or not.
                frm?.Close();
            }
        }
        #endregion
		#region 数据操作函数
		/// <summary> 绑定数据 </summary>
		private void ShowData()
		{
			//表头
            DataTable dtTemp = new DataTable();
			// Find receives a one-row table whose UserNo is the current user.
			dtTemp.Columns.Add("UserNo", typeof(string));
            DataRow dr = dtTemp.NewRow();
			dr["UserNo"] = GlobalObject.UserID;
			dtTemp.Rows.Add(dr);
			DataSet ds = new DataSet();
			ds.Tables.Add(dtTemp);

			// Find returns both tables. AcceptChanges marks every loaded row Unchanged, so only
			// later edits count as changes for Save and RejectChanges.
			_DsMain = LcYunMiPayTerminalManager.Find(ds);
			_DsMain.AcceptChanges();
			// The terminal table is bound first. When the channel grid binds and focuses its first
			// row, the focus handler finds a non-null DataSource and applies the filter at once.
			dgTerminal.DataSource = _DsMain.Tables[TerminalInfoTable];
            dgPartner.DataSource = _DsMain.Tables[MAINTABLE];
            // The address box shows the stored option value, separate from the DataSet.
            txtApiDomainName.Text = OptionsSetNet.GetOptionDataByName("LcYunMi_APIURL");
        }
        /// <summary>
        /// 保存前的检查
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            // Checks run in order: blank channel rows are deleted, required fields checked,
            // duplicate channels checked, then the same for terminal rows. The first failure shows
            // a message and returns false.
            var dtLcYunMiPayPartners = _DsMain.Tables[MAINTABLE];

            // A channel row counts as blank only when every column's value is empty or whitespace.
            // Such rows are deleted, not reported.
            dtLcYunMiPayPartners.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).Where(dr => dtLcYunMiPayPartners.Columns.Cast<DataColumn>().All(col => string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr[col.ColumnName]))))
                .ToList().ForEach(r => r.Delete());
            // Runs backwards because Delete on an Added row removes it from Rows. Deleted rows of
            // loaded data stay in Rows, which is why they are skipped.
            for (int i = dtLcYunMiPayPartners.Rows.Count - 1; i >= 0; i--)
            {
                DataRow partnerRow = dtLcYunMiPayPartners.Rows[i];
                if (partnerRow.RowState == DataRowState.Deleted || partnerRow.RowState == DataRowState.Detached)
                    continue;
                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(partnerRow["Customer_ID"])))
                {
                    BusinessCommon.ShowMessage("渠道不能为空，请检查！", "");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(partnerRow["MerchantId"])))
                {
                    BusinessCommon.ShowMessage("商户号不能为空，请检查！","");
                    return false;
                }
            }
            // Groups live rows by trimmed Customer_ID; the comparison is case-sensitive here.
            var dataRowGroups = dtLcYunMiPayPartners.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).GroupBy(a => a["Customer_ID"].ToString().Trim());
            // Rows.Count still includes Deleted rows, so the inner check runs whenever the counts
            // differ. The Count() > 1 test decides: live rows C001, C001 and C002 form 2 groups
            // for 3 rows, and C001 is reported.
            if (dataRowGroups.Count() != dtLcYunMiPayPartners.Rows.Count) { 
                var dataRowGroupsError = dataRowGroups.Where(a => a.Count() > 1).Select(a=>a.Key).Distinct();
                if (dataRowGroupsError.Count() > 0)
                {
                    // Each duplicated channel gets one row in the error list, not one row per
                    // duplicate.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Customer_ID");
                    dt.Columns.Add("ErrorInfo");

                    
                    foreach (var key in dataRowGroupsError)
                    {
                        DataRow errorDr = dt.NewRow();
                        errorDr["Customer_ID"] = key;
                        errorDr["ErrorInfo"] = "渠道编号不能重复，请检查！";
                        dt.Rows.Add(errorDr);
                    }
                    
                    GridViewerForm errordata = new GridViewerForm(dt)
                    {
                        IsVisibleOfExport = false,
                        Size = new Size(800, 500),
                        FieldListStrings = $"Customer_ID,ErrorInfo",
                        FieldCaptionListStrings = $"渠道编号,错误信息",
                    };
                    errordata.ShowDialog();
                    return false;
                }
            }
            DataTable dtLcYunMiPayTerminal = _DsMain.Tables[TerminalInfoTable];
            // Customer_ID is left out of the blank test because GvTerminal_InitNewRow fills it for
            // every new row. A terminal row holding only its channel is deleted as blank.
            dtLcYunMiPayTerminal.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).Where(dr => dtLcYunMiPayTerminal.Columns.Cast<DataColumn>().Where(col=>col.ColumnName!= "Customer_ID").All(col => string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr[col.ColumnName])))).ToList().ForEach(r => r.Delete());
         
            // Machine numbers must be unique within a channel. Both parts of the key are trimmed,
            // so "M1 " and "M1" count as the same machine.
            var dataTerminalRowGroups = _DsMain.Tables[TerminalInfoTable].AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).GroupBy(a => new { Customer_ID=a["Customer_ID"].ToString().Trim(),MachineID=a["MachineID"].ToString().Trim() });
            // As with channels, Deleted rows make the counts differ; only groups with more than
            // one live row are reported.
            if (dataTerminalRowGroups.Count() != dtLcYunMiPayTerminal.Rows.Count) { 
                var dataRowGroupsError = dataTerminalRowGroups.Where(a => a.Count() > 1).Select(a=>a.Key).Distinct();
                if (dataRowGroupsError.Count() > 0)
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Customer_ID");
                    dt.Columns.Add("MachineID");
                    dt.Columns.Add("ErrorInfo");


                    foreach (var key in dataRowGroupsError)
                    {
                        DataRow errorDr = dt.NewRow();
                        errorDr["Customer_ID"] = key.Customer_ID;
                        errorDr["MachineID"] = key.MachineID;
                        errorDr["ErrorInfo"] = "同一渠道下机器号不能重复，请检查！";
                        dt.Rows.Add(errorDr);
                    }

                    GridViewerForm errordata = new GridViewerForm(dt)
                    {
                        IsVisibleOfExport = false,
                        Size = new Size(800, 500),
                        FieldListStrings = $"Customer_ID,MachineID,ErrorInfo",
                        FieldCaptionListStrings = $"渠道编号,机器号,错误信息",
                    };
                    errordata.ShowDialog();
                    return false;
                }
            }
            // Reached only when both tables passed all checks.
            return true;
        }
        #endregion

        #region 工具条相关
        /// <summary> 根据编辑模式，显示或隐藏明细控件及设置单据头 </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
		{
			// Approval makes both grids read-only. Modify and New make them editable but keep
			// Abbrev locked, because Abbrev is filled from the customer list. Any other status
			// leaves the grids unchanged and only updates the toolbar.
			switch (currentEditStatus)
			{
				case EditStatus.Approval:
					SetControlStatus(false);
					break;
				case EditStatus.Modify:
				case EditStatus.New:
					SetControlStatus(true);
					gvPartner.Columns["Abbrev"].OptionsColumn.AllowEdit = false;
					break;
			}

			// The base toolbar manager sets the standard buttons for the status before the Copy
			// button is set below.
			_BarManager.SetBarItemStatus(currentEditStatus);

			//设置拷贝按钮状态
			_BarManager.GetBarItem(ToolbarItems.Copy).Enabled=
				currentEditStatus==EditStatus.Approval;
			// The import items are enabled only in Approval, because an import ends with ShowData,
			// which would replace a DataSet holding unsaved edits.
			PopupMenu popupMenu = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Copy)).DropDownControl;
			if (popupMenu != null)
			{
				foreach (BarItemLink link in popupMenu.ItemLinks)
				{
					link.Item.Enabled = (currentEditStatus == EditStatus.Approval);
				}
			}
        }

        /// <summary> 根据编辑模式，显示或隐藏明细控件及设置单据头 </summary>
        private void SetControlStatus(bool bl)
        {
            //单据头
            gvPartner.OptionsBehavior.Editable = bl;
            // Turns adding rows on or off together with editing, for both grids.
            gvPartner.AllowAddRow = bl;

            gvTerminal.OptionsBehavior.Editable = bl;
            gvTerminal.AllowAddRow = bl;
            // The address option can only be changed in edit mode, and Save stores it together
            // with the grid data.
            txtApiDomainName.ReadOnly = !bl;
            // Needed because Load set AllowEdit to false on every terminal column. Without this
            // loop those columns would stay locked even when the view is editable.
            foreach (GridColumn col in gvTerminal.Columns)
                                               {
                                                       col.OptionsColumn.AllowEdit = bl;
                                               }
        }

        /// <summary>
        /// The picker lists the cached customer table. On OK, the chosen Customer_ID becomes the
        /// editor value, Abbrev is set, and ValidateEditor runs GvPartner_ValidatingEditor, which
        /// checks that the channel exists and is not a duplicate.
        /// </summary>
        private void RibeCust_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectForm selectForm = new SelectForm()
            {
                FilterTable = dtCustomer,
                FilterFieldID = "Customer_ID",
                FilterTagID = "渠道编号",
                FieldCaptionList = new string[] { "渠道编号", "渠道简称", "渠道名称" },
                FieldList = new string[] { "Customer_ID", "Abbrev", "Customer_Na" },
            };

            if (selectForm.ShowDialog() == DialogResult.OK)
            {
                gvPartner.EditingValue = ConvertService.ConvertToString(selectForm.DataRowReturn["Customer_ID"]).Trim();
                gvPartner.SetFocusedRowCellValue("Abbrev", ConvertService.ConvertToString(selectForm.DataRowReturn["Abbrev"]).Trim());
                gvPartner.ValidateEditor();
            }
        }

        private void GvPartner_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New channel rows start on the channel column, so the picker button is at hand.
            gvPartner.FocusedColumn = gvPartner.Columns["Customer_ID"];
        }

        private void GvTerminal_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new terminal row takes the focused channel's Customer_ID. With no focused channel
            // row, the field is left empty.
            var dr = gvPartner.GetFocusedDataRow();
            if (dr == null)
                return;
            var Customer_ID = dr["Customer_ID"].ToString();
            gvTerminal.SetRowCellValue(e.RowHandle, "Customer_ID", Customer_ID);
        }
        /// <summary>
        /// Runs for each edited column of the channel grid. The blank test applies to whichever
        /// column is being edited, while the lookup, duplicate check and cascade apply only to
        /// Customer_ID.
        /// </summary>
        private void GvPartner_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Earlier column errors are cleared first, so only the current result is shown.
            gvPartner.ClearColumnErrors();
            string Value = ConvertService.ConvertToString(e.Value).TrimEnd();
            string oldValue = ConvertService.ConvertToString(gvPartner.GetFocusedRowCellValue("Customer_ID"));
            if (string.IsNullOrWhiteSpace(Value))
            {
                e.ErrorText = "渠道编号不能为空！";
                e.Valid = false;
                return;
            }
            if (gvPartner.FocusedColumn.FieldName == "Customer_ID"&& !string.IsNullOrWhiteSpace(Value))
            {
                // The typed value is matched against the customer list without case and trailing
                // spaces, and the list's own value replaces it. For example, typing c001 against a
                // stored "C001 " gives C001.
                var drCustomer=dtCustomer.AsEnumerable().FirstOrDefault(x => ConvertService.ConvertToString(x["Customer_ID"]).TrimEnd().Equals(Value, StringComparison.OrdinalIgnoreCase));
                if (drCustomer == null)
                {
                    e.Valid = false;
                    e.ErrorText = "该渠道编号不存在";
                    return;
                }
                Value = ConvertService.ConvertToString(drCustomer["Customer_ID"]).Trim();
                // The duplicate check is skipped when the value is unchanged, so a row can be
                // validated again without matching itself.
                if (oldValue != Value && !string.IsNullOrWhiteSpace(Value))
                {
                    var dataRow = _DsMain.Tables[MAINTABLE].AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).FirstOrDefault(a => a["Customer_ID"].ToString().Equals(Value, StringComparison.OrdinalIgnoreCase));
                    if (dataRow != null)
                    {
                        e.ErrorText = "渠道编号不能重复！";
                        e.Valid = false;
                        return;
                    }
                }
                gvPartner.SetFocusedRowCellValue("Abbrev", ConvertService.ConvertToString(drCustomer["Abbrev"]).Trim());
                // Terminal rows under the old channel move to the new value, and the filter
                // follows. When oldValue is empty, as on a new row, live terminal rows with a
                // blank Customer_ID are given the new value.
                _DsMain.Tables[TerminalInfoTable].AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).Where(a => a["Customer_ID"].ToString().TrimEnd() == oldValue.TrimEnd()).ToList().ForEach(a => a["Customer_ID"] = Value);
                SetgvTerminalRowFilter(@"Customer_ID = '" + Value + "'");
            }
            // Writes the canonical, trimmed value back, so the cell stores the customer list's
            // spelling.
            e.Value = Value;
        }
        private void GvTerminal_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Terminal edits are refused until the focused channel row has a Customer_ID, because
            // each terminal row must belong to a channel.
            var dr = gvPartner.GetFocusedDataRow();
            if (dr == null|| string.IsNullOrWhiteSpace(dr["Customer_ID"].ToString()))
            {
                BusinessCommon.ShowMessage("请先设置[渠道账户信息]！", "");
                e.Valid = false;
                return;
            }
            var customerID=dr["Customer_ID"].ToString();
            // Only MachineID is checked for duplicates. The channel is compared without case, but
            // the machine number exactly, with no trimming and by string equality against e.Value.
            if (gvTerminal.FocusedColumn.FieldName == "MachineID")
            {
                var findRow = _DsMain.Tables[TerminalInfoTable].AsEnumerable().Where(a => a.RowState != DataRowState.Deleted)
                    .FirstOrDefault(a => a["Customer_ID"].ToString().Equals(customerID, StringComparison.OrdinalIgnoreCase)
                    && a["MachineID"].ToString().Equals(e.Value));
                if (findRow != null)
                {
                    BusinessCommon.ShowMessage("渠机器号不能重复！", "");
                    e.Valid = false;
                    return;
                }
            }
        }
        /// <summary>
        /// Also attached to the channel grid. NoAction tells the grid to do nothing more about an
        /// invalid row, so its default error dialog is not shown and the messages come only from
        /// the validating handlers.
        /// </summary>
        private void GvTerminal_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        #endregion 编辑相关

        #endregion
    }
}
