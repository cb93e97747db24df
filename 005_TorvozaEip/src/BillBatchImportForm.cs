/*
 * Lets the user pick an Excel file and a worksheet, map the sheet's header columns to a module's
 * import fields, preview the rows, and submit them for checking and import. The field table from
 * ImportData.GetImportFields is bound to the grid, and every handler reads and changes that same
 * table through dgMain.DataSource. Choosing a file refills the sheet list, and choosing a sheet
 * fills ExcelField wherever a header cell's text equals a FieldName. Import turns the chosen sheet
 * into a RecordTable with one column per selected field. Import sends those rows to
 * CheckImportData and only calls ImportBillData when the check returns no error rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public partial class BillBatchImportForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Module key passed to every ImportData call; also used as the default name of the
        /// downloaded template.
        /// </summary>
        private string _ModuleID = "";

        public BillBatchImportForm(string moduleID, string moduleName)
        {
            InitializeComponent();
            _ModuleID = moduleID;
            // The designer caption holds a {0} placeholder that is filled with the module name
            // here.
            this.Text = string.Format(this.Text, moduleName);
        }

        private void FormImport_Load(object sender, EventArgs e)
        {
            DataSet ds = ImportData.GetImportFields(_ModuleID);

            DataTable dt = ds.Tables["FieldsTable"];
            // ExcelField is placed right after FieldName so the grid shows them side by side; it
            // holds the header text matched from the sheet and starts empty.
            dt.Columns.Add("ExcelField").SetOrdinal(dt.Columns["FieldName"].Ordinal + 1);

            dgMain.DataSource = dt;

            GenericCommon.GridViewAppendSelectField(gvMain, "");
            Dictionary<string, string> dicCaption = new Dictionary<string, string>
            {
                {"FieldName", "系统字段"},
                {"ExcelField", "Excel字段"},
                {"Remark", "备注"},
                {"OrderIndex", "序号"},
                {"AllowEmpty", "允许空"},
                {"Select", "选择"}
            };

            LanguageManager.GridViewSetCaption(gvMain, "", dicCaption, true);
            GenericCommon.GridViewBestFitColumns(gvMain);

            // Fields that are not marked AllowEmpty are preselected, so they are included in the
            // import by default.
            DataRow[] drr = dt.Select("AllowEmpty <> True");

            GenericCommon.SetDataTableFieldValue("Select", true, drr);
        }

        void bteFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog saveFileDialog = new OpenFileDialog();
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel文件 (*.xls,*.xlsx)|*.xls;*.xlsx|所有类型（*.*）|*.*";

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            bteFile.Text = saveFileDialog.FileName;
        }

        private bool CheckData()
        {
            // Commits any pending cell edit to the bound row so the check below sees the latest
            // Select and ExcelField values.
            gvMain.PostEditor();
            gvMain.UpdateCurrentRow();

            DataTable dt = (DataTable)dgMain.DataSource;
            // Finds the first selected field without a mapped Excel column; ISNULL treats DBNull
            // the same as an empty string.
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("select = true and ISNULL(ExcelField, '') = ''"));
            if (dr != null)
            {
                // Converts the DataTable row index into a grid row handle so focus moves to the
                // offending field before the message is shown.
                int handle = gvMain.GetRowHandle(dt.Rows.IndexOf(dr));

                gvMain.FocusedRowHandle = handle;

                BusinessCommon.ShowMessage("请设置Excel字段!");

                return false;
            }

            return true;

        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!CheckData())
                return;

            // Import returns null after showing its own message when the file or sheet is missing,
            // so the row check below stops the flow quietly.
            DataTable dtImpotFiles = Import();

            if (gvMain.RowCount == 0)
                return;

            if (!GenericCommon.IsHasRow(dtImpotFiles))
                return;

            DataSet dsImport = GenericCommon.GetDataTableDataSet(dtImpotFiles);

            // The first returned table holds the rows that failed, each with an ErrorInfo column;
            // the field captions are copied onto it so the error grid shows field names instead of
            // field IDs.
            DataSet dsCheck = ImportData.CheckImportData(_ModuleID, dsImport, GlobalObject.UserID);

            if (GenericCommon.IsHasRow(dsCheck.Tables[0]))
            {
                foreach (DataColumn drColumn in dsCheck.Tables[0].Columns)
                {
                    if (dtImpotFiles.Columns.Contains(drColumn.ColumnName))
                        drColumn.Caption = dtImpotFiles.Columns[drColumn.ColumnName].Caption;
                }

                dsCheck.Tables[0].Columns["ErrorInfo"].Caption = "错误信息";

                GridViewerForm gForm = new GridViewerForm(dsCheck.Tables[0]);
                gForm.Text = "错误信息";
                gForm.ShowDialog();
            }
            else
            {
                // The mapping table is sent together with the records; it is copied because the
                // bound table already belongs to the DataSet returned by GetImportFields, and a
                // DataTable can belong to only one DataSet.
                dsImport.Tables.Add(((DataTable)dgMain.DataSource).Copy());
                ImportData.ImportBillData(_ModuleID, dsImport, GlobalObject.UserID);
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "导入成功"));

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btneFile_EditValueChanged(object sender, EventArgs e)
        {
            IniSheetName(bteFile.Text);
        }

        private void IniSheetName(string FileName)
        {
            // The index is remembered before the list is refilled; if selecting the first sheet
            // leaves the index unchanged, the change event is not relied on and the mapping is
            // refreshed directly at the end.
            int idx = cboSheetName.SelectedIndex;

            if (!File.Exists(FileName))
            {
                BusinessCommon.ShowMessage("文件不存在");
                return;
            }

            cboSheetName.Properties.Items.Clear();
            try
            {
            using (FileStream stream = File.OpenRead(FileName))
            {
                // WorkbookFactory detects from the stream whether the file is .xls or .xlsx.
                IWorkbook workbook = WorkbookFactory.Create(stream);
                for (int i = 0; i < workbook.NumberOfSheets; i++)
                {
                    cboSheetName.Properties.Items.Add(workbook.GetSheetName(i));
                }

                if (cboSheetName.Properties.Items.Count > 0)
                {
                    cboSheetName.SelectedIndex = 0;
                }
            }
            }
            catch (Exception ex)
            {
                // A file that cannot be read as a workbook leaves the sheet list empty and the
                // mapping untouched.
                BusinessCommon.ShowMessage(ex.Message, "提醒");
                return;
            }

            if (idx.Equals(cboSheetName.SelectedIndex))
                cboSheetName_SelectedIndexChanged(null, null);
        }

        private void cboSheetName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!File.Exists(bteFile.Text))
            {
                BusinessCommon.ShowMessage("文件不存在");
                return;
            }

            using (FileStream stream = File.OpenRead(bteFile.Text))
            {
                IWorkbook wk = WorkbookFactory.Create(stream);
                ISheet sheet = wk.GetSheet(cboSheetName.Text);
                // Row 0 is treated as the header row; a sheet without it keeps the previous
                // mapping.
                IRow hdRow = sheet.GetRow(0);
                if (hdRow is null)
                    return;

                DataTable dt = (DataTable)dgMain.DataSource;

                // Clears every ExcelField first so matches from a previous sheet do not remain;
                // Select flags set earlier are kept.
                GenericCommon.SetDataTableFieldValue("ExcelField", "", dt);

                if (dt != null)
                {
                    // NPOI's LastCellNum is one past the last cell index, so the loop covers every
                    // header cell and skips blank ones.
                    for (int i = 0; i < hdRow.LastCellNum; i++)
                    {
                        string hhh = "";
                        if (hdRow.GetCell(i) != null)
                            hhh = hdRow.GetCell(i).StringCellValue;
                        else
                            continue;

                        // Single quotes are doubled for the filter expression, so a header O'Brien
                        // becomes FieldName = 'O''Brien'; a match records the header and selects
                        // the field.
                        DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("FieldName = '{0}'", (hhh ?? "").Replace("'", "''")));
                        if (dr != null)
                        {
                            dr["ExcelField"] = hhh;
                            dr["Select"] = true;
                        }

                    }
                }

            }

        }

        private void lnkDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DownTemplate();
        }

        private bool DownTemplate()
        {
            // The template's header row lists every field's FieldName in table order, so a sheet
            // made from the template maps all fields automatically when it is loaded back.
            DataTable dt = (DataTable)dgMain.DataSource;

            SaveFileDialog d = new SaveFileDialog();
            d.FileName = string.Format("{0}.xls", _ModuleID);
            d.DefaultExt = "xls";
            d.Filter = "Excel 97-2003(*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";

            string FileName = "";

            if (d.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            FileName = d.FileName;

            IWorkbook workbook = null;
            // A .xlsx name produces an XSSF workbook; any other name gets the .xls (HSSF) format.
            if (FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                workbook = new NPOI.XSSF.UserModel.XSSFWorkbook(); 
            else
                workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();

            ISheet sheet = workbook.CreateSheet("Sheet1");
            sheet.DefaultColumnWidth = 10;

            int cellLength = dt.Columns.Count;

            IRow headerRow = sheet.CreateRow(0);

            int idx = 0;
            foreach (DataRow dr in dt.Rows)
            {
                headerRow.CreateCell(idx).SetCellValue(dr["FieldName"].ConvertToString());

                idx++;
            }

            FileStream fileStream = new FileStream(FileName, FileMode.Create, FileAccess.Write);
            try
            {
                workbook.Write(fileStream);
                // The stream is closed before the file is opened with its associated program, so
                // the data is fully written and the file is not held open.
                fileStream.Close();

                if (File.Exists(FileName))
                {
                    System.Diagnostics.Process.Start(FileName);
                }
            }
            finally
            {
                if (fileStream != null)
                    ((IDisposable)fileStream).Dispose();
            }

            return true;
        }

        private void gvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Editing is enabled only on optional fields that already have an Excel column; every
            // other row stays read-only.
            if (gvMain.GetFocusedRowCellValue("AllowEmpty").ConvertToBool() && !string.IsNullOrWhiteSpace(gvMain.GetFocusedRowCellValue("ExcelField").ConvertToString()))
                gvMain.OptionsBehavior.Editable = true;
            else
                gvMain.OptionsBehavior.Editable = false;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (!CheckData())
                return;

            // Preview runs the same checks and conversion as Import but only shows the rows,
            // sending nothing.
            DataTable dtImportData = Import();

            if (gvMain.RowCount == 0)
                return;

            if (!GenericCommon.IsHasRow(dtImportData))
                return;

            GridViewerForm fm = new GridViewerForm(dtImportData);
            fm.ShowDialog();

        }

        private DataTable Import()
        {
            // Each missing input shows a message and yields null instead of a table.
            if (bteFile.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择导入文件！"));
                return null;
            }

            if (!File.Exists(bteFile.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "文件不存在，请检查！"));
                return null;
            }
            if (cboSheetName.Text.Trim() == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择工作表名！"));
                return null;
            }

            DataTable dt = (DataTable)dgMain.DataSource;
            DataTable dtMain = new DataTable("RecordTable");

            foreach (DataRow dr in dt.Rows)
            {
                // DataType text chooses the column type: int becomes int, Numeric becomes decimal,
                // Date becomes DateTime, and anything else becomes string.
                Type type = null;
                string dataType = dr["DataType"].ConvertToString();
                if (dataType.Equals("int", StringComparison.OrdinalIgnoreCase))
                    type = typeof(int);
                else if (dataType.Equals("Numeric", StringComparison.OrdinalIgnoreCase))
                    type = typeof(decimal);
                else if (dataType.Equals("Date", StringComparison.OrdinalIgnoreCase))
                    type = typeof(DateTime);
                else
                    type = typeof(string);

                if (!dr["Select"].ConvertToBool())
                    continue;

                string fieldID = dr["FieldID"].ConvertToString();

                // Record columns are keyed by FieldID and captioned with FieldName; unselected
                // fields get no column.
                dtMain.Columns.Add(fieldID, type);
                dtMain.Columns[fieldID].Caption = dr["FieldName"].ConvertToString();
            }

            using (FileStream stream = File.OpenRead(bteFile.Text))
            using (FormWaiting wait = new FormWaiting())
            {
                wait.Text = "导入";
                wait.ShowText = "正在导入数据......";
                wait.Show();
                wait.Refresh();

                IWorkbook wk = WorkbookFactory.Create(stream);
                ISheet sheet = wk.GetSheet(cboSheetName.Text);

                // LastRowNum is the zero-based index of the last row, so the loop runs from 1,
                // after the header, up to it inclusively.
                wait.ProgressBarLength = sheet.LastRowNum;

                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    wait.SetProgressValue();
                    IRow drRow = sheet.GetRow(i);
                    if (drRow is null)
                        continue;

                    // A row whose first cell is missing or blank is treated as empty and skipped.
                    if (drRow.GetCell(0) is null || string.IsNullOrWhiteSpace(drRow.GetCell(0).ConvertToString()))
                        continue;

                    DataRow drImportMain = dtMain.NewRow();
                    dtMain.Rows.Add(drImportMain);

                    #region 分单据明细表
                    for (int j = 0; j < drRow.LastCellNum; j++)
                    {
                        string hhh = "";
                        // A cell's field is found from the header text in the same column of row
                        // 0, matched against FieldName; cells under a blank header are skipped.
                        if (drRow.GetCell(j) != null && sheet.GetRow(0).GetCell(j) != null)
                            hhh = sheet.GetRow(0).GetCell(j).StringCellValue;
                        else
                            continue;

                        DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("FieldName = '{0}'", (hhh ?? "").Replace("'", "''")));
                        if (dr != null)
                        {
                            string fieldID = dr["FieldID"].ConvertToString();

                            if (drRow.GetCell(j) is null)
                                continue;

                            // Columns in the sheet whose fields were not selected are ignored.
                            if (!dtMain.Columns.Contains(fieldID))
                                continue;

                            if (dtMain.Columns[fieldID].DataType == typeof(decimal) || dtMain.Columns[fieldID].DataType == typeof(int))
                            {
                                // NumericCellValue is a double and is stored into the int or
                                // decimal column.
                                drImportMain[fieldID] = drRow.GetCell(j).NumericCellValue;
                            }
                            else if (dtMain.Columns[fieldID].DataType == typeof(DateTime))
                            {
                                drImportMain[fieldID] = drRow.GetCell(j).DateCellValue;
                            }
                            else
                            {
                                // Remark fields keep inner line breaks and are only trimmed; other
                                // text has CR and LF removed, so "A\r\nB" becomes "AB".
                                if (fieldID.Equals("Remark", StringComparison.OrdinalIgnoreCase) || fieldID.Equals("Remarks", StringComparison.OrdinalIgnoreCase))
                                {
                                    drImportMain[fieldID] = drRow.GetCell(j).ConvertToString().Trim();
                                   
                                }
                                else
                                {
                                    string value = drRow.GetCell(j).ConvertToString().Trim();
                                    value = value.Replace("\r", "");
                                    value = value.Replace("\n", "");
                                    drImportMain[fieldID] = value;
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Final progress step after the last row.
                wait.SetProgressValue();
            }


            return dtMain;
        }

        private void gvMain_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

        }

    }
}
