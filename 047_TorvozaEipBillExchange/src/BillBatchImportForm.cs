/*
 * Lets the user map the columns of an Excel workbook, read through NPOI, onto a module's import
 * fields, then turns the chosen sheet's rows into a typed DataTable. On load, a field table is
 * bound to the grid and gets an extra ExcelField column. Picking a file lists its sheets, and
 * picking a sheet matches header cells to FieldName, offering the unmatched headers in a
 * drop-down. CheckData validates the mapping, and Import reads every data row into columns named
 * by the selected FieldIDs. The import button then either returns that table through DtImport
 * (common mode) or sends it to ImportData.ImportBatch and shows any error tables that come back.
 * The grid's DataSource is the state every step reads and writes, so a file must be picked before
 * a sheet, and a sheet before preview or import.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip.BillExchange
{
    /// <summary>
    /// 基础资料导入界面
    /// </summary>
    public class BillBatchImportForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Column added to the result table in non-common mode, holding each imported row's 1-based
        /// Excel row number; the error grid reuses it as a red-headed row-number column.
        /// </summary>
        private const string field_RowIndex = "Import_Row_Index";

        private DevExpress.XtraEditors.ButtonEdit bteFile;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.ComboBoxEdit cboSheetName;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private System.Windows.Forms.LinkLabel lnkDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Torvoza.Controls.DevGridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private System.ComponentModel.IContainer components = null;

        private string _ModuleID = "";//模块ID
        private string _ModeleName = "";//模块名称
        /// <summary>
        /// When true, the mapping group and preview button are hidden, the grid is read-only, and
        /// btnImport ends by returning DtImport to the caller instead of calling ImportBatch.
        /// </summary>
        private bool _isCommon = false;//是否公共导入
        //导入Excel数据用的下拉列表
        private RepositoryItemComboBox ricb = new RepositoryItemComboBox();

        /// <summary>
        /// 需要导入的字段
        /// </summary>
        private List<ImportField> importFields = null;

        /// <summary>
        /// 读取Excel文件时，获取当前行，并填充其他数据
        /// </summary>
        public event EventHandler<EventRowAndTable> AfterReadRowAndAddTable;

        /// <summary>
        /// Sets the importFields属性
        /// </summary>
        /// <value>The importFields属性</value>
        public List<ImportField> ImportFields
        {
            // Only read in FormImport_Load, so it has to be assigned before the form is shown.
            set { importFields = value; }
        }

        /// <summary>
        /// Chains to the main constructor with isCommon false.
        /// </summary>
        public BillBatchImportForm(string moduleID, string moduleName)
            : this(moduleID, moduleName, false)
        {

        }

      
        /// <summary>
        /// Sets the module fields and window title, and in common mode collapses the field-mapping
        /// area.
        /// </summary>
        public BillBatchImportForm(string moduleID, string moduleName,
            bool isCommon=false)
        {
            //实例化控件，模块ID及名称
            InitializeComponent();
            _ModuleID = moduleID;
            _ModeleName = moduleName;
            _isCommon = isCommon;

            if (isCommon)
            {
                this.Text = String.Format("{0}导入", moduleName);
                gvMain.OptionsBehavior.ReadOnly = true;
                groupControl2.Visible = false;
                // The new height is taken before groupControl2.Height is set to 0; for example, a
                // 600-pixel form with a 397-pixel group becomes 203 pixels tall, whereas
                // subtracting afterwards would remove nothing.
                int height = this.Height - groupControl2.Height;
                btnPreview.Visible = false;
                groupControl2.Height = 0;
                this.Height = height;
            }
            else
                this.Text = string.Format("{0}导入", moduleName);
        }

        /// <summary>
        /// Excel文件名
        /// </summary>
        /// <value></value>
        public string FileName
        {
            get
            {
                // Raw editor text, used as the file name in the operation log entries; it is not
                // checked for existence here.
                return bteFile.Text;
            }
        }

        /// <summary>
        /// 工作表名
        /// </summary>
        /// <value></value>
        public string SheetName
        {
            get
            {
                return cboSheetName.Text;
            }
        }

        /// <summary>
        /// 要导入的数据
        /// </summary>
        public DataTable DtImport { get; private set; }

        /// <summary>
        /// Builds the field table from importFields when any were given, otherwise from
        /// ImportData.GetImportFields; either way the table must be named FieldsTable and have a
        /// FieldName column. It then binds the table to the grid, sets captions, sizes the columns,
        /// ticks every row whose AllowEmpty is not True, and only after that attaches the
        /// CellValueChanging handler.
        /// </summary>
        private void FormImport_Load(object sender, EventArgs e)
        {
            DataSet ds = null;
            if (importFields != null && importFields.Count > 0)
            {
                ds = new DataSet();
                // Wraps the caller's list in a one-table DataSet so both sources reach the same
                // lookup by table name below.
                DataTable dt = importFields.ToDataTable<ImportField>();
                dt.TableName = "FieldsTable";
                ds.Tables.Add(dt);
            }
            else
            {
                ds = ImportData.GetImportFields(_ModuleID);
            }

            DataTable dtFields = ds.Tables["FieldsTable"];
            // ExcelField is added only when the source lacks it, and it is placed right after
            // FieldName so each system field and its Excel column sit side by side.
            if (!dtFields.Columns.Contains("ExcelField"))
                dtFields.Columns.Add("ExcelField").SetOrdinal(dtFields.Columns["FieldName"].Ordinal + 1);

            dgMain.DataSource = dtFields;
            GenericCommon.GridViewAppendSelectField(gvMain);
            //为界面数据赋予中文标题
            var dicCaption = new Dictionary<string, string>
                    {
                        {"FieldName", "系统字段"},
                        {"ExcelField", "Excel字段"},
                        {"Remark", "备注"},
                        {"OrderIndex", "序号"},
                        {"AllowEmpty", "允许空"},
                        {"Select", "选择"}
                    };
            LanguageManager.GridViewSetCaption(gvMain, "", dicCaption);

            GenericCommon.GridViewBestFitColumns(gvMain);

            //默认选中所有必录项
            DataRow[] drs = dtFields.Select("AllowEmpty <> True");
            // Ticks required fields up front, so an import with no manual choices already asks for
            // every mandatory column in CheckData.
            GenericCommon.SetDataTableFieldValue("Select", true, drs);
            gvMain.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvMain_CellValueChanging);


        }

        /// <summary>
        /// Lets the user pick a workbook; writing the path into bteFile raises EditValueChanged,
        /// which loads the sheet list through IniSheetName.
        /// </summary>
        private void bteFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //打开文件对话框
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = "xls";
            fileDialog.Filter = "Excel文件 (*.xls,*.xlsx)|*.xls;*.xlsx|所有类型（*.*）|*.*";
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            bteFile.Text = fileDialog.FileName;
        }

        /// <summary>
        /// Returns false after showing a message at the first failing rule. A selected row without
        /// an Excel column fails, and its row is focused. For the module named 供应商资料, any row whose
        /// FieldID starts with Definition and has no Excel column fails, whether it is selected or
        /// not. For 库存预警, the StockAlertControlMode option decides which optional fields must stay
        /// unticked.
        /// </summary>
        private bool CheckData()
        {
            // 提交当前编辑中的值
            gvMain.PostEditor();
            gvMain.UpdateCurrentRow();


            DataTable dt = (DataTable)dgMain.DataSource;

            // 检查是否选择Excel字段
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, String.Format("select = true and ISNULL(ExcelField, '') = ''"));
            if (dr != null)
            {
                // IndexOf gives the row's position in the data source, and GetRowHandle turns that
                // into the grid handle, so focus lands on the right row even when the grid is
                // sorted.
                int rowHandle = gvMain.GetRowHandle(dt.Rows.IndexOf(dr));
                gvMain.FocusedRowHandle = rowHandle;

                BusinessCommon.ShowMessage("请设置Excel字段!", "");
                return false;
            }

            if (_ModeleName.ToUpper().Equals("供应商资料".ToUpper()))
            {
                dr = GenericCommon.GetDataRowByDataTableSelect(dt, String.Format("(FieldID like 'Definition%') and ISNULL(ExcelField, '') = ''"));
                if (dr != null)
                {
                    BusinessCommon.ShowMessage(string.Format("导入文件未找到列 '{0}', 请检查 !", dr["FieldName"].ConvertToString()).Trim(), this.Text,
                    MessageBoxIcon.Asterisk);

                    return false;
                }
            }

            if (_ModeleName.ToUpper().Equals("库存预警".ToUpper()))
            {
                // Each mode level adds clauses. Mode 2, for example, builds " OR FieldID = 'Long'
                // OR FieldID = 'Size' OR FieldID = 'ColorID'", and Substring(3) drops the leading
                // " OR" to give "AND ( FieldID = 'Long' OR ... )". Mode 0 adds no clause and mode
                // 4 or higher adds all four, but neither produces a message, so neither rejects.
                int Mode = CacheManager.GetOption("StockAlertControlMode").ConvertToInt();
                string fieldID = string.Empty;
                if (Mode > 0)
                {
                    fieldID += " OR FieldID = 'Long'";
                    fieldID += " OR FieldID = 'Size'";
                }

                if (Mode > 1)
                    fieldID += " OR FieldID = 'ColorID'";
                if (Mode > 2)
                    fieldID += " OR FieldID = 'Goods_No'";

                if (!string.IsNullOrWhiteSpace(fieldID))
                    fieldID = string.Format("AND ({0})", fieldID.Substring(3));

                DataRow[] drs = dt.Select(string.Format("Select = true AND AllowEmpty = 'True' {0}", fieldID));
                if (drs != null && drs.Length > 0)
                {
                    string fn = GenericCommon.StringConnecter(drs.DataRowsToDataTable(), "FieldName", ",");
                    string message = string.Empty;

                    // Only modes 1 to 3 set a message; for any other mode the matched rows are
                    // found but the check still passes.
                    if (Mode == 1)
                        message = "按颜色";
                    else if (Mode == 2)
                        message = "按货号";
                    else if (Mode == 3)
                        message = "按仓库/渠道";

                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        BusinessCommon.ShowMessage(string.Format("库存预警控制方式为 {0}, 不要勾选 {1} .", message, fn),
                            this.Text,
                            MessageBoxIcon.Asterisk);

                        return false;
                    }


                }
            }


            return true;
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Common mode needs only a file. It re-reads the header, builds DtImport only when the
            // fields came from the module (not from ImportFields) and the grid has rows, and
            // closes with OK unless that build fails.
            if (_isCommon)
            {
                if (string.IsNullOrWhiteSpace(this.bteFile.Text))
                {
                    BusinessCommon.ShowMessage("未选择任何文件！", "错误");
                    return;
                }

                // Called directly with null arguments to rerun header matching on the current
                // sheet; this resets every ExcelField and rematches by exact header name,
                // replacing drop-down choices made before the click.
                cboSheetName_SelectedIndexChanged(null, null);

                if (GenericCommon.IsHasRow((DataTable)dgMain.DataSource)
                    && (importFields == null || !(importFields.Count > 0)))
                {
                    if (!CheckData()) return;
                    DtImport = this.Import();
                    // Import has already shown why it failed, so the form just stays open.
                    if (DtImport == null) return;
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }

            if (!CheckData()) return;

            //首先把Excel数据读取到table里面来
            DataTable dtImport = this.Import();
            //当左面的grid为空时不能进行接下来的操作
            if (gvMain.RowCount == 0)
            {
                return;
            }

            //导入的数据至少为1条
            if (!GenericCommon.IsHasRow(dtImport)) return;

            //把datatable放进dataset+++++++++++++++++++++++++++++++++
            DataSet dsImportData = GenericCommon.GetDataTableDataSet(dtImport);

            //调用的是通用的导入方法，方法的参数是操作人，界面ID，ds
            //放入计算进度条中++++++++++++++++++++++++++++++++++++++
            DataSet resultDs = null;
            // The wait dialog is disposed when the using block ends, so it closes as soon as
            // ImportBatch returns.
            using (new WaitDialogForm("正在导入数据...", "请稍候"))
            {
                BusinessCommon.RecordOperateLogData((short)RecordOperateLogType.Information,
                    FileName, _ModeleName, "批量导入开始", string.Empty, "");
                // Sends the operator ID, module ID and the wrapped table. The result tables are
                // checked in the order ErrorData, StockErrorData, AfterStockErrorData, and the
                // first non-empty one decides the outcome; only the plain-success branch closes
                // the form with OK.
                resultDs = ImportData.ImportBatch(GlobalObject.UserID, _ModuleID, dsImportData);
            }

            if (resultDs.Tables.Contains("ErrorData") && resultDs.Tables["ErrorData"].Rows.Count > 0)
            {
                BusinessCommon.RecordOperateLogData((short)RecordOperateLogType.Information,
                    FileName, _ModeleName, "批量导入结束", string.Empty, "显示错误信息");
                //为对话框的字段赋予中文标题
                DataTable dtErrData = resultDs.Tables["ErrorData"];

                // Copies display captions from the import table so the error grid's headers read
                // like the field list rather than raw FieldIDs.
                foreach (DataColumn dc in dtErrData.Columns)
                {
                    if (dtImport.Columns.Contains(dc.ColumnName))
                        dc.Caption = dtImport.Columns[dc.ColumnName].Caption;
                }

                if (dtErrData.Columns.Contains("ErrorInfo"))
                    dtErrData.Columns["ErrorInfo"].Caption = "错误信息";

                // A returned column whose caption still equals its name did not get a caption
                // copied above, meaning it was not in the import table, so these four are dropped
                // from the view; a version copied from the import table carries the field's
                // display name and stays.
                if (dtErrData.Columns.Contains("Goods_No") && dtErrData.Columns["Goods_No"].Caption == "Goods_No")
                    dtErrData.Columns.Remove("Goods_No");

                if (dtErrData.Columns.Contains("ColorID") && dtErrData.Columns["ColorID"].Caption == "ColorID")
                    dtErrData.Columns.Remove("ColorID");

                if (dtErrData.Columns.Contains("Long") && dtErrData.Columns["Long"].Caption == "Long")
                    dtErrData.Columns.Remove("Long");
                if (dtErrData.Columns.Contains("Size") && dtErrData.Columns["Size"].Caption == "Size")
                    dtErrData.Columns.Remove("Size");

                if (dtErrData.Columns.Contains(field_RowIndex))
                {
                    dtErrData.Columns[field_RowIndex].Caption = "行号";
                }

                //显示有问题的记录
                using (GridViewerForm childForm = new GridViewerForm(dtErrData))
                {
                    childForm.Text = "错误信息";
                    // Highlights the row-number column so the user can find the failing Excel rows
                    // in the sheet.
                    childForm.SetColumnHeaderColor(field_RowIndex, Color.Red);
                    childForm.ShowDialog();
                }
            }
            else if (resultDs.Tables.Contains("StockErrorData") && resultDs.Tables["StockErrorData"].Rows.Count > 0)
            {
                BusinessCommon.RecordOperateLogData((short)RecordOperateLogType.Information,
                    FileName, _ModeleName, "批量导入结束", string.Empty, "显示库存差异信息");
                ImportHelper.ShowStockErrorData(resultDs.Tables["StockErrorData"]);
            }
            else if (resultDs.Tables.Contains("AfterStockErrorData") && resultDs.Tables["AfterStockErrorData"].Rows.Count > 0)
            {
                // Success with some rows rejected: the message is shown first, then the rejected
                // rows, and the form is left open.
                string message = "导入成功，存在部分数据错误未导入";
                BusinessCommon.RecordOperateLogData((short)RecordOperateLogType.Information,
                    FileName, _ModeleName, "批量导入结束", string.Empty, message);
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", message), "");

                ImportHelper.ShowStockErrorData(resultDs.Tables["AfterStockErrorData"]);
            }
            else
            {
                string message = "导入成功";
                BusinessCommon.RecordOperateLogData((short)RecordOperateLogType.Information,
                    FileName, _ModeleName, "批量导入结束", string.Empty, message);
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", message), "");

                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 详细Excel内容的表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btneFile_EditValueChanged(object sender, EventArgs e)
        {
            // Blank text is ignored; this is also the path taken when IniSheetName clears the path
            // after a locked-file error, so clearing does not re-enter it.
            if (string.IsNullOrWhiteSpace(bteFile.Text))
                return;
            else
                IniSheetName(bteFile.Text);
        }

        /// <summary>
        /// Refills the sheet list from the workbook and selects its first sheet.
        /// SelectedIndexChanged refreshes the mapping only when the index actually changes; when it
        /// ends equal to the index saved at the start (for example 0 for a first file and 0 again
        /// for a second), the handler is called directly so the new file's header is still read.
        /// The early returns skip that call.
        /// </summary>
        private void IniSheetName(string FileName)
        {
            int indx = cboSheetName.SelectedIndex;
            if (!File.Exists(FileName))
            {
                BusinessCommon.ShowMessage("文件不存在", "");
                return;
            }

            //初始下拉工作表
            this.cboSheetName.Properties.Items.Clear();
            FileStream fsFile = null;
            try
            {
                try
                {
                    try
                    {
                        // An IOException while opening, such as the file being held by another
                        // program, clears the path and stops.
                        fsFile = File.OpenRead(bteFile.Text);
                    }
                    catch (IOException)
                    {
                        string msg = string.Format("文件“{0}”正由另一进程使用，因此该进程无法访问此文件。", bteFile.Text);

                        BusinessCommon.ShowMessage(msg, "提醒");

                        bteFile.Text = string.Empty;
                        return;
                    }

                    // WorkbookFactory picks the xls or xlsx reader from the stream content, so the
                    // file extension does not matter.
                    IWorkbook workbook = WorkbookFactory.Create(fsFile);

                    for (int i = 0; i < workbook.NumberOfSheets; i++)
                    {
                        cboSheetName.Properties.Items.Add(workbook.GetSheetName(i));
                    }
                    // A workbook with no sheets leaves the list empty and nothing selected.
                    if (cboSheetName.Properties.Items.Count > 0)
                    {
                        cboSheetName.SelectedIndex = 0;
                    }

                    
                }
                catch (Exception ex)
                {
                    BusinessCommon.ShowMessage(ex.Message, "提醒");
                    return;
                }
            }
            finally
            {
                // The finally block releases the stream on every path, including the returns
                // inside the try blocks.
                if (fsFile != null)
                {
                    fsFile.Dispose();
                }
            }
            //应该只取第一张sheet的第一行填充到下面去
            if (indx.Equals(cboSheetName.SelectedIndex))
                cboSheetName_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Excel的工作表发生改变时，“Excel字段”也发生相应的变动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSheetName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!File.Exists(bteFile.Text))
            {
                BusinessCommon.ShowMessage("文件不存在", "");
                return;
            }

            //取出所有的列表值+++++++++++++++
            try
            {
                using (FileStream fsFile = File.OpenRead(bteFile.Text))
                {
                    IWorkbook workbook = WorkbookFactory.Create(fsFile);

                    //读取工作表
                    ISheet sheet = workbook.GetSheet(cboSheetName.Text);

                    //读取表头
                    IRow header = sheet.GetRow(0);
                    if (header == null)
                        return;

                    //判断“Excel字段”下拉列表框中的数据是否已经存在
                    DataTable dt = (DataTable)dgMain.DataSource;

                    GenericCommon.SetDataTableFieldValue("ExcelField", "", dt);

                    List<string> noFieldList = new List<string>();
                    if (dt != null)
                    {
                        // LastCellNum is one past the last used cell index, so i covers the whole
                        // header; missing cells (gaps) are skipped and offered nowhere.
                        for (int i = 0; i < header.LastCellNum; i++)
                        {
                            string str = "";
                            // Numeric header cells are turned into text, so a header typed as 2023
                            // can still match a FieldName of "2023".
                            if (header.GetCell(i) != null)
                                if (header.GetCell(i).CellType == CellType.Numeric)
                                    str = header.GetCell(i).NumericCellValue.ConvertToString();
                                else
                                    str = header.GetCell(i).StringCellValue;
                            else
                                continue;

                            // Quotes are doubled for the DataTable filter syntax, so a header of
                            // O'Brien is searched as 'O''Brien'.
                            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, String.Format("FieldName = '{0}'", str.Replace("'", "''")));
                            if (dr != null)
                            {
                                dr["ExcelField"] = str;
                                dr["Select"] = true;
                            }
                            else
                            {
                                noFieldList.Add(str);
                            }
                        }
                    }

                    ricb.Items.Clear();
                    noFieldList.ForEach(m => ricb.Items.Add(m));
                    //向表格控件里面注入相应的控件++++++++++++++++++++++++
                    gvMain.Columns["ExcelField"].ColumnEdit = ricb;
                    gvMain.Columns["ExcelField"].OptionsColumn.AllowEdit = true;
                    // With the text editor disabled, ExcelField can only be set to one of the
                    // listed unmatched headers.
                    ricb.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "提醒");
            }
        }

        /// <summary>
        /// 下載模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DownTemplate();
        }

        /// <summary>
        /// Excel导出模板
        /// </summary>
        private bool DownTemplate()
        {
            DataTable dt = ((DataTable)dgMain.DataSource);

            //存放表格数据
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = String.Format("{0}.xls", _ModeleName);
            dialog.DefaultExt = "xls";
            dialog.Filter = "Excel 97-2003(*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                //导出excel+++++++++++++++++++++++++++++++++++++++++++
                string strFilePath = dialog.FileName;
                IWorkbook book = null;
                // The extension chosen in the dialog decides the format: .xlsx gives an XSSF
                // workbook, and anything else gives the older HSSF format.
                if (strFilePath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))//07
                    book = new XSSFWorkbook();
                else
                    book = new HSSFWorkbook();

                ISheet sheet = book.CreateSheet("Sheet1");
                sheet.DefaultColumnWidth = 10;//设置单元格默认宽度

                //必需字段
                ICellStyle style = book.CreateCellStyle();
                IFont font = book.CreateFont();
                // The same red color index is used for both workbook formats.
                font.Color = HSSFColor.Red.Index;
                style.SetFont(font);

                int dtColumnCounts = dt.Columns.Count;
                IRow row = sheet.CreateRow(0);
                int j = 0;


                DataTable dtSizeClass = null;

                // The size-class layout is used only when the option is "1", the window title
                // contains 横排, and no field is named exactly 尺码; otherwise a single plain header
                // row is written.
                bool useSizeClass = CacheManager.GetOption("HorizontalImportShowAllSizeClass") == "1";
                if (!Text.Contains("横排") || dt.AsEnumerable().Any(r => r.Field<string>("FieldName") == "尺码"))
                    useSizeClass = false;

                // Writes one sheet row per size class. A field whose name, with 尺码 replaced by S,
                // matches a size column (for example 尺码1 to S1) gets that class's size code. Any
                // other field gets its name in row 0 and blanks below. With three classes, a
                // column such as Remark shows its name in row 0, is blank in rows 1 and 2, and
                // rows 0 to 2 of that column are merged on the last pass.
                if (useSizeClass)
                {
                    dtSizeClass = GetSizeClassTable();
                    for (int i = 0; i < dtSizeClass.Rows.Count; i++)
                    {


                        DataRow drSizeClass = dtSizeClass.Rows[i];

                        j = 0;
                        //写入栏位信息
                        foreach (DataRow roww in dt.Rows)
                        {
                            string field = roww["FieldName"].ConvertToString().Replace("尺码", "S");
                            if (dtSizeClass.Columns.Contains(field))
                                row.CreateCell(j).SetCellValue(drSizeClass[field].ConvertToString());
                            else if (i == 0)
                                row.CreateCell(j).SetCellValue(roww["FieldName"].ConvertToString());
                            else
                                row.CreateCell(j).SetCellValue("");


                            //如果为必填则设置列为红色
                            if (!roww["AllowEmpty"].ConvertToBool())
                                row.GetCell(j).CellStyle = style;

                            // Merging happens once, on the last class row, spanning rows 0 to
                            // Count-1 of each non-size column.
                            if (i == dtSizeClass.Rows.Count - 1 && !dtSizeClass.Columns.Contains(field))
                            {
                                NPOI.SS.Util.CellRangeAddress region = new NPOI.SS.Util.CellRangeAddress(0, dtSizeClass.Rows.Count - 1, j, j);
                                sheet.AddMergedRegion(region);
                            }

                            j++;
                        }

                        // Moves to the next sheet row; after the last class this also creates one
                        // empty row at index Count.
                        row = sheet.CreateRow(i + 1);
                    }
                }
                else
                {
                    //写入栏位信息
                    foreach (DataRow roww in dt.Rows)
                    {
                        row.CreateCell(j).SetCellValue(roww["FieldName"].ConvertToString());

                        //如果为必填则设置列为红色
                        if (!roww["AllowEmpty"].ConvertToBool())
                            row.GetCell(j).CellStyle = style;

                        j++;
                    }
                }

                try
                {
                    // FileMode.Create overwrites an existing file; an IOException, such as the
                    // file being open in another program, is reported and returns false.
                    using (FileStream fs = new FileStream(strFilePath, FileMode.Create, FileAccess.Write))
                    {
                        book.Write(fs);//向打开的这个xls文件中写入mySheet表并保存。
                        fs.Close();

                        if (File.Exists(strFilePath))
                        {
                            //  打开文件 
                            System.Diagnostics.Process.Start(strFilePath);
                        }
                    }
                }
                catch (IOException ex)
                {
                    BusinessCommon.ShowMessage(ex.Message, "提醒");
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns the DictSize rows into one row per Size_Class, with columns Size_Class and S1 to
        /// S{MaxSizeCount}. Each source row's FieldName names the S column that receives its
        /// trimmed Size, so FieldName must be one of those columns, and rows of one class are
        /// expected to be consecutive. For example, (A,S1,XS), (A,S2,S), (B,S1,36) gives A with
        /// S1=XS and S2=S, then B with S1=36.
        /// </summary>
        private DataTable GetSizeClassTable()
        {
            DataTable dtSizeClass = Generic.GetTableData("DictSize");
            //1. 从大到小 取出最大数量的尺码组
            //2. 一个尺码组,取出相应的尺码代码, 一个尺码一列, 列名称的格是 S1 ... Sn
            //3. 添加尺码组
            //4. 添加行数据

            int maxSizeCount = CacheManager.MaxSizeCount;

            DataTable dt = new DataTable();
            dt.Columns.Add("Size_Class", typeof(string));
            for (int i = 1; i <= maxSizeCount; i++)
            {
                dt.Columns.Add("S" + i.ToString().Trim(), typeof(string));
            }

            List<string> list = new List<string>();
            DataRow drSizeClass = null;
            foreach (DataRow dr in dtSizeClass.Rows)
            {
                var sizeClass = dr["Size_Class"].ToString();
                //不存在
                if (!list.Contains(sizeClass))
                {
                    //保存上一个尺码组数据
                    if (drSizeClass != null)
                        dt.Rows.Add(drSizeClass);

                    //添加一个新的尺码组
                    drSizeClass = dt.NewRow();
                    drSizeClass["Size_Class"] = sizeClass;
                    list.Add(sizeClass);
                }

                //添加尺码
                drSizeClass[dr["FieldName"].ToString()] = dr["Size"].ToString().Trim();
            }

            //保存最后一条尺码组数据
            if (drSizeClass != null)
                dt.Rows.Add(drSizeClass);

            return dt;
        }

        /// <summary>
        /// 焦点行发生改变时，将该行的值一起变更（Excel导入界面）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvMain.GetFocusedRowCellValue("AllowEmpty").ConvertToBool()
                && !string.IsNullOrWhiteSpace(gvMain.GetFocusedRowCellValue("ExcelField").ConvertToString()))
                gvMain.OptionsBehavior.Editable = true;
            else if (string.IsNullOrWhiteSpace(gvMain.GetFocusedRowCellValue("ExcelField").ConvertToString()))
                gvMain.OptionsBehavior.Editable = true;
            else
                gvMain.OptionsBehavior.Editable = false;

        }

        /// <summary>
        /// Runs the same checks and read as a non-common import, but only shows the resulting table
        /// without sending it anywhere.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (!CheckData()) return;

            //首先把Excel数据读取到table里面来
            DataTable dtImport = this.Import();
            //当左面的grid为空时不能进行接下来的操作
            if (gvMain.RowCount == 0)
            {
                return;
            }

            //导入的数据至少为1条
            if (!GenericCommon.IsHasRow(dtImport)) return;

            using (GridViewerForm childForm = new GridViewerForm(dtImport))
                childForm.ShowDialog();
        }

        /// <summary>
        /// 把导入到Excel的信息导入到Table
        /// </summary>
        /// <returns>已经整理完成的table</returns>
        private DataTable Import()
        {
            if (bteFile.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择导入文件！"), "");
                return null;
            }

            if (!File.Exists(bteFile.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "文件不存在，请检查！"), "");
                return null;
            }

            if (cboSheetName.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择工作表名！"), "");
                return null;
            }


            DataTable dt = (DataTable)dgMain.DataSource;

            //制作转换过了的datatable----------------------
            DataTable dtResult = new DataTable("RecordTable");
            foreach (DataRow dr in dt.Rows)
            {
                //制作datatable--新------新--新---新--
                Type type = null;
                string strDataType = dr["DataType"].ConvertToString();

                if (strDataType.Equals("int", StringComparison.OrdinalIgnoreCase))
                    type = typeof(int);
                else if (strDataType.Equals("Numeric", StringComparison.OrdinalIgnoreCase))
                    type = typeof(decimal);
                else if (strDataType.Equals("Date", StringComparison.OrdinalIgnoreCase))
                    type = typeof(DateTime);
                else if (strDataType.Equals("DateTime", StringComparison.OrdinalIgnoreCase))
                    type = typeof(DateTime);
                else if (strDataType.Equals("Boolean", StringComparison.OrdinalIgnoreCase))
                    type = typeof(bool);
                else
                    type = typeof(string);



                //只导入选中的数据
                if (!dr["Select"].ConvertToBool())
                {
                    continue;
                }
                else
                {
                    string field = dr["FieldID"].ConvertToString();
                    // FieldID values of selected rows must be distinct, since Columns.Add rejects
                    // a repeated name; this runs before the try, so such an error is not turned
                    // into a message here.
                    dtResult.Columns.Add(field, type);
                    dtResult.Columns[field].Caption = dr["FieldName"].ConvertToString();
                }

            }
            // The row-number column is added only outside common mode, so tables returned through
            // DtImport do not carry it.
            if (!dtResult.Columns.Contains(field_RowIndex) && !_isCommon)
            {
                dtResult.Columns.Add(field_RowIndex, typeof(string));
                dtResult.Columns[field_RowIndex].Caption = "行号";
            }

            //取出所有的列表值+++++++++++++++
            FileStream fsFile = null;
            try
            {
                try
                {
                    fsFile = File.OpenRead(bteFile.Text);
                }
                catch (IOException)
                {
                    string msg = string.Format("文件“{0}”正由另一进程使用，因此该进程无法访问此文件。", bteFile.Text);

                    BusinessCommon.ShowMessage(msg, "提醒");
                    return null;
                }

                using (FormWaiting waiting = new FormWaiting())
                {
                    waiting.Text = "导入";
                    waiting.ShowText = "正在导入数据......";
                    waiting.Show();
                    waiting.Refresh();


                    IWorkbook workbook = WorkbookFactory.Create(fsFile);

                    ISheet sheet = workbook.GetSheet(cboSheetName.Text);

                    // The bar's length is the last row index, and it advances once per loop pass
                    // plus once at the end.
                    waiting.ProgressBarLength = sheet.LastRowNum;

                    bool existsValue = false;
                    // A missing header row makes this throw, which the catch below reports before
                    // returning null. A header with no cells leaves 0, which is replaced by the
                    // first data row's cell count and then kept for later rows.
                    int columnsCount = sheet.GetRow(0).LastCellNum;

                    //第一行是列头，所以从第二行开始
                    for (int i = 1; i <= sheet.LastRowNum; i++)
                    {
                        waiting.SetProgressValue();

                        IRow DataRowExcel = sheet.GetRow(i);
                        if (DataRowExcel == null)
                        {
                            continue;
                        }

                        if (columnsCount == 0)
                            //首行标题未定义，按当前行的列数
                            columnsCount = DataRowExcel.LastCellNum;

                        DataRow drNew = dtResult.NewRow();

                        existsValue = false;

                        //sheet每行的第一列作为列头
                        for (int j = 0; j < columnsCount; j++)
                        {
                            string tableColumnName = "";
                            if (sheet.GetRow(0).GetCell(j) != null)
                            {
                                if (sheet.GetRow(0).GetCell(j).CellType == CellType.Numeric)
                                    tableColumnName = sheet.GetRow(0).GetCell(j).NumericCellValue.ConvertToString();
                                else
                                    tableColumnName = sheet.GetRow(0).GetCell(j).StringCellValue;
                            }
                            else
                                continue;

                            // Data cells are matched through ExcelField, not FieldName, so a
                            // header mapped by hand from the drop-down is read like an exact
                            // match.
                            DataRow drField = GenericCommon.GetDataRowByDataTableSelect(dt, String.Format("ExcelField = '{0}'", tableColumnName.Replace("'", "''")));
                            if (drField != null)
                            {
                                string strField = drField["FieldID"].ConvertToString();
                                //备注不用判断是否有数据而直接赋值+++++++++++++
                                if (!strField.Equals("Remark", StringComparison.OrdinalIgnoreCase)
                                    && !strField.Equals("Remarks", StringComparison.OrdinalIgnoreCase)
                                    && DataRowExcel.GetCell(j) == null)
                                {
                                    continue;
                                }

                                //表中的列为导入表的主键，并且没有主表中没有，则跳过返回循环
                                if (!dtResult.Columns.Contains(strField))
                                {
                                    continue;
                                }

                                //每行数据必录项中至少要求有一个录入数值   21-9-20
                                if (!existsValue && DataRowExcel.GetCell(j) != null
                                    && !string.IsNullOrWhiteSpace(DataRowExcel.GetCell(j).ToString()))
                                    existsValue = true;

                                Type tableColumnType = dtResult.Columns[strField].DataType;
                                // Blank text cells in string or DateTime columns stay unset
                                // (DBNull), while numeric and bool columns go on to their own
                                // empty handling below.
                                if (!strField.Equals("Remark", StringComparison.OrdinalIgnoreCase)
                                    && !strField.Equals("Remarks", StringComparison.OrdinalIgnoreCase)
                                    && tableColumnType != typeof(decimal) && tableColumnType != typeof(int)
                                    && tableColumnType != typeof(bool)
                                    && string.IsNullOrWhiteSpace(DataRowExcel.GetCell(j).ConvertToString()))
                                {
                                    continue;
                                }

                                // For numeric columns, a text cell of 是 becomes 1 and 否 becomes 0,
                                // empty text becomes DBNull, and anything else goes through
                                // ConvertToDecimal; for example "12.50" is stored as 12.5.
                                if (tableColumnType == typeof(decimal)
                                    || tableColumnType == typeof(int))
                                {
                                    string value = DataRowExcel.GetCell(j).ToString();
                                    //处理“是/否”文本到数字的转换
                                    if (DataRowExcel.GetCell(j).CellType == CellType.String && (value.Trim() == "是" || value.Trim() == "否"))
                                        drNew[strField] = value.Trim() == "是" ? 1 : 0;
                                    //其他的正常转换
                                    else
                                    {
                                        if (string.IsNullOrEmpty(value))
                                            drNew[strField] = DBNull.Value;
                                        else
                                            drNew[strField] = value.ConvertToString().ConvertToDecimal();
                                    }
                                }
                                else if (tableColumnType == typeof(bool))
                                {
                                    // For bool columns, only 是 or 1 (after trimming) give true;
                                    // any other non-empty text, such as 否, 0 or Y, gives false.
                                    string value = DataRowExcel.GetCell(j).ToString();

                                    if (string.IsNullOrEmpty(value))
                                    {
                                        drNew[strField] = DBNull.Value;
                                    }
                                    else
                                    {
                                        value = value.Trim();
                                        if (value == "是" || value == "1")
                                        {
                                            drNew[strField] = true;
                                        }
                                        else
                                        {
                                            drNew[strField] = false;
                                        }
                                    }
                                }
                                else if (tableColumnType == typeof(DateTime))
                                {
                                    // A numeric cell is accepted only when its text form does not
                                    // parse as a number, as for a cell shown as a date. A plain
                                    // number throws with the Excel row (i+1, so index 4 reports
                                    // row 5) and the header name, and the catch turns that into a
                                    // message and a null result.
                                    if (DataRowExcel.GetCell(j) != null && DataRowExcel.GetCell(j).CellType == CellType.Numeric)
                                    {
                                        if (!GenericCommon.IsDouble(DataRowExcel.GetCell(j).ToString()))
                                        {
                                            drNew[strField] = DataRowExcel.GetCell(j).DateCellValue;
                                        }
                                        else
                                        {
                                            throw new Exception(string.Format("第{0}行[{1}]列日期格式不正确!", i + 1, tableColumnName));
                                        }
                                    }
                                    else if (DataRowExcel.GetCell(j).CellType == CellType.String)
                                        drNew[strField] = DataRowExcel.GetCell(j).ToString().ConvertToDateTime();
                                    else if (string.IsNullOrEmpty(DataRowExcel.GetCell(j).ToString()))
                                        drNew[strField] = DateTime.Now.Date;
                                    else
                                        drNew[strField] = DataRowExcel.GetCell(j).DateCellValue;
                                }
                                else
                                {
                                    if (strField.Equals("Remark", StringComparison.OrdinalIgnoreCase)
                                        || strField.Equals("Remarks", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Remarks are stored with a fixed prefix in front of the
                                        // cell text.
                                        drNew[strField] = "[通过工具导入]"
                                            + DataRowExcel.GetCell(j).ConvertToString().Trim();
                                    }
                                    else
                                    {
                                        string value = DataRowExcel.GetCell(j).ConvertToString().Trim();

                                        // Line breaks inside a cell are removed so codes typed
                                        // with Alt+Enter still match.
                                        value = value.Replace("\r", "");
                                        value = value.Replace("\n", "");

                                        // Full-width parentheses in Goods_No are turned into ASCII
                                        // ones.
                                        if(strField.Equals("Goods_No", StringComparison.OrdinalIgnoreCase))
                                            value = value.Replace("（", "(").Replace("）", ")");

                                        drNew[strField] = value;
                                    }
                                }
                            }
                        }

                        if (existsValue)
                        {
                            if (!_isCommon)
                            {
                                // Stored as text: the first data row (i = 1) becomes "2", matching
                                // the row number shown in Excel.
                                drNew[field_RowIndex] = (i + 1).ToString();
                            }

                            dtResult.Rows.Add(drNew);

                            // The event fires after the row is in the table, so handlers see it as
                            // part of dtResult.
                            this.OnAfterReadRowAndAddTable(dtResult, drNew);
                        }
                    }
                    waiting.SetProgressValue();
                }
            }
            catch (Exception ex)
            {
                // Any exception during the read shows its message and returns null, so no partly
                // filled table is ever returned.
                BusinessCommon.ShowMessage(ex.Message, "提醒");
                return null;
            }
            finally
            {
                if (fsFile != null)
                {
                    fsFile.Dispose();
                }
            }

            return dtResult;
        }

        private void gvMain_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        /// <summary>
        /// Choosing a non-empty Excel column for a row ticks its Select box and commits the row, so
        /// the new mapping is included by CheckData and Import.
        /// </summary>
        private void gvMain_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gvMain.FocusedColumn.FieldName == "ExcelField")
            {
                if (!string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    gvMain.SetFocusedRowCellValue("Select", true);
                    BusinessCommon.UpdateCurrentGridRow(gvMain);
                }
            }
        }

        private void OnAfterReadRowAndAddTable(DataTable dt, DataRow dr)
        {
            // The handler is copied to a local before the null check, so a handler removed in
            // between cannot leave a null delegate to be called.
            EventHandler<EventRowAndTable> handler = this.AfterReadRowAndAddTable;
            if (handler == null) return;
            EventRowAndTable e = new EventRowAndTable();
            e.dr = dr;
            e.dt = dt;
            handler(null, e);
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the handlers the workflow depends on: file ButtonClick
        /// and EditValueChanged, sheet SelectedIndexChanged, the grid's FocusedRowChanged, and the
        /// form's Load. The grid starts non-editable until FocusedRowChanged sets editability, and
        /// the constructor replaces the title set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboSheetName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.bteFile = new DevExpress.XtraEditors.ButtonEdit();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.lnkDown = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.cboSheetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSheetName
            // 
            this.cboSheetName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cboSheetName.Location = new System.Drawing.Point(83, 37);
            this.cboSheetName.Name = "cboSheetName";
            this.cboSheetName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSheetName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSheetName.Size = new System.Drawing.Size(549, 20);
            this.cboSheetName.TabIndex = 10;
            this.cboSheetName.SelectedIndexChanged += new System.EventHandler(this.cboSheetName_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Location = new System.Drawing.Point(651, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnImport
            // 
            this.btnImport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImport.Location = new System.Drawing.Point(579, 506);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(66, 24);
            this.btnImport.TabIndex = 8;
            this.btnImport.Text = "导入(&I)";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // bteFile
            // 
            this.bteFile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bteFile.Location = new System.Drawing.Point(83, 7);
            this.bteFile.Name = "bteFile";
            this.bteFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteFile.Size = new System.Drawing.Size(549, 20);
            this.bteFile.TabIndex = 4;
            this.bteFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteFile_ButtonClick);
            this.bteFile.EditValueChanged += new System.EventHandler(this.btneFile_EditValueChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.Location = new System.Drawing.Point(3, 506);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(77, 24);
            this.btnPreview.TabIndex = 11;
            this.btnPreview.Text = "预览数据(&V)";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lnkDown
            // 
            this.lnkDown.AutoSize = true;
            this.lnkDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnkDown.Location = new System.Drawing.Point(638, 0);
            this.lnkDown.Name = "lnkDown";
            this.lnkDown.Size = new System.Drawing.Size(55, 30);
            this.lnkDown.TabIndex = 12;
            this.lnkDown.TabStop = true;
            this.lnkDown.Text = "下载模板";
            this.lnkDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkDown.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDown_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(22, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 30);
            this.label1.TabIndex = 13;
            this.label1.Text = "选择文件";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(34, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 30);
            this.label2.TabIndex = 13;
            this.label2.Text = "工作表";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 3);
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(719, 94);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "导入Excel文件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboSheetName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.bteFile, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lnkDown, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(715, 70);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // dgMain
            // 
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(2, 22);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(715, 373);
            this.dgMain.TabIndex = 16;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMain_FocusedRowChanged);
            this.gvMain.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvMain_ValidatingEditor);
            // 
            // groupControl2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl2, 3);
            this.groupControl2.Controls.Add(this.dgMain);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 103);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(719, 397);
            this.groupControl2.TabIndex = 17;
            this.groupControl2.Text = "字段映射";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.25926F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnImport, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnPreview, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(725, 533);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // BillBatchImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 570);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BillBatchImportForm";
            this.Text = "单据批量导入({0})";
            this.Load += new System.EventHandler(this.FormImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboSheetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }

}
