/*
 * Builds barcode label data for picked goods in stages, keeping state in three form fields.
 * RefreshGrid queries goods rows and a size-class table, and the user types quantities into the
 * "s"-plus-digits size columns of the input grid. Refresh detail sends a copy of the input table
 * to a service and shows the returned rows in the second tab; build-label requests them again with
 * an option flag. The detail table is then exported to an .xls file, or written to a fixed cache
 * workbook before a BarTender template beside the executable is opened and printed. Size-column
 * captions and editability come from the size-class table for the focused row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using System.IO;
using Microsoft.Win32;
using System.Threading;
using System.ComponentModel;
using Seagull.BarTender.Print;
using System.Diagnostics;
using DevExpress.Utils;
using Torvoza.Eip;
using Regent.Common;
using Torvoza.Common;
using Torvoza.Core;
using DevExpress.XtraGrid.Views.Base;

namespace Torvoza.Base
{
    public partial class PrintBarCode : Torvoza.Controls.Form
    {
        /// <summary>
        /// Goods rows bound to gdInput and edited in place, so its size-column cells hold the
        /// quantities later sent to the service. Null until the first count.
        /// </summary>
        private DataTable _dtGoodsInput = null;
        /// <summary>
        /// Rows of SizeClass, FieldName and Size that map each size column of a class to its
        /// displayed size; read both for captions and to decide which cells may be edited.
        /// </summary>
        private DataTable _dtSizeClass = null;
       
        /// <summary>
        /// Rows returned by the service and the only source for export, print and the detail grid;
        /// null until refresh or build-label runs.
        /// </summary>
        private DataTable _dtDetail = null;

        public PrintBarCode()
        {
            InitializeComponent();
        }
        #region 网格事件
        /// <summary>
        /// Fires when RefreshGrid binds _dtGoodsInput, so the query must return every column named
        /// here. The hidden __SizeClass__ column stays in each row for the editor and focus
        /// handlers.
        /// </summary>
        private void gdInput_DataSourceChanged(object sender, EventArgs e)
        { 
            gvInput.Columns["Goods_No"].Caption = "货号";
            gvInput.Columns["Goods_Name"].Caption = "品名";
            gvInput.Columns["ColorID"].Caption = "颜色";
            gvInput.Columns["Color"].Caption = "颜色描述";
            gvInput.Columns["Long"].Caption = "内长";


            gvInput.FocusedColumn = gvInput.Columns["Long"];
            // Blanks all size headers first so sizes from an earlier result never remain;
            // RefreshGrid then fills them for the first row.
            ClearSizeCaption();

            GenericCommon.GridViewBestFitColumns(gvInput);
            gvInput.Columns["__SizeClass__"].Visible = false;
        }

        /// <summary>
        /// A cell is editable only if its column is a size column and the row's size class defines
        /// that column. Example: with SizeClass rows A/s1 and A/s2, a class-A row can edit s1 but
        /// not s3, and "Goods_No" is always refused.
        /// </summary>
        private void gvInput_ShowingEditor(object sender, CancelEventArgs e)
        { 
            if (!IsSizeColumn(gvInput.FocusedColumn.FieldName.ToString().ToLower()))
            {
                e.Cancel = true;
            }
            else
            {
                string colName = gvInput.FocusedColumn.FieldName.ToString();
                string goods_no = gvInput.GetFocusedRowCellValue("Goods_No").ToString();
                string SizeClass = gvInput.GetFocusedRowCellValue("__SizeClass__").ToString();

                // No matching row means this size does not exist for the row's class, so the cell
                // stays read-only.
                DataRow[] dr = _dtSizeClass.Select("SizeClass = '" + SizeClass + "' AND FieldName = '" + colName + "'");
                if (dr.Length == 0)
                {
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Rows of different size classes share the same s-columns, so headers are rewritten on
        /// every focus move; the null check covers focus changes before any query has run.
        /// </summary>
        private void gvInput_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (_dtSizeClass != null)
            {
                string SizeClass = Convert.ToString(gvInput.GetFocusedRowCellValue("__SizeClass__"));
                ShowSizeCaption(SizeClass);
            }
        }

        #endregion

        #region 明细处理
        /// <summary>
        /// Export needs at least one detail row; the save dialog opens in the folder remembered in
        /// the registry, or "D:" if none is stored.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (_dtDetail == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可导出的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_dtDetail.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有设置数量,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string outputPath = GetOutPutPath();
            try
            {
                SaveFileDialog file = new SaveFileDialog();
                file.Filter = "Excel(*.xls)|*.xls";
                file.FilterIndex = 1;
                file.RestoreDirectory = true;
                file.InitialDirectory = outputPath;
                file.FileName = "条形码数据";
                if (file.ShowDialog() == DialogResult.OK)
                {
                    DataTableToExcel(_dtDetail, file.FileName);

                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("保存文件成功,是否要打开文件?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (dr == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(file.FileName);
                        // The folder is remembered only when the user chooses to open the file.
                        // Cutting at the last backslash keeps the directory, e.g.
                        // "D:\out\data.xls" gives "D:\out".
                        SetFileOutPath(file.FileName.Substring(0, file.FileName.LastIndexOf("\\")));
                    }
                }


            }
            catch (Exception ex)
            { throw ex; }


        }

        /// <summary>
        /// A DataTable can belong to only one DataSet, so a copy of the bound input table is added
        /// and renamed InputDetail; the grid's own table is left untouched. Only the first returned
        /// table is kept.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (_dtGoodsInput == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先统计输入明细!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (WaitDialogForm dlg = new WaitDialogForm("重新获取明细,请稍候..."))
            { 
                DataSet ds = new DataSet();
                ds.Tables.Add(_dtGoodsInput.Copy());
                ds.Tables[0].TableName = "InputDetail";

                _dtDetail = Torvoza.Fgs.Agent.PrintBarCode.GetPrintBarCodeData(ds).Tables[0];

                dlg.Text = "显示网格数据,请稍候...";
                tabControl1.SelectedTab = tabPage2;
                gdDetail.DataSource = _dtDetail;
                gvDetail.OptionsBehavior.Editable = false;
                gvDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
                gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
                // The returned detail must contain a "货号" column or this width setting fails.
                gvDetail.Columns["货号"].Width = 300;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_dtDetail == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_dtDetail.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The template must sit in the application base directory; that path already ends with
            // a separator, so plain concatenation yields a full file name.
            string btwFileName = System.AppDomain.CurrentDomain.BaseDirectory + "BarCode.btw";
            if (!System.IO.File.Exists(btwFileName))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("条码模板不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {

                using (WaitDialogForm dlg = new WaitDialogForm("正在调用 Bartender 打印,请稍候..."))
                {
                    // The cache folder is under the current working directory, which can differ
                    // from the base directory used for the template.
                    string tmpPath = System.Environment.CurrentDirectory + "\\BarCode";
                    dlg.Caption = "创建缓存文件夹,请稍候...";
                    if (!Directory.Exists(tmpPath))
                    {
                        Directory.CreateDirectory(tmpPath);
                    }

                    // The same file is deleted and rewritten on each print, so it always holds the
                    // current _dtDetail.
                    string fileName = tmpPath + "\\BarCodeData.xls";
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
     
                   // Each of the three pauses blocks the form for one second while the wait dialog
                   // shows its stage text.
                   System.Threading.Thread.Sleep(1000);
                    dlg.Caption = "生成缓存文件,请稍候...";
                    DataTableToExcel(_dtDetail, fileName);
                    System.Threading.Thread.Sleep(1000);
                    dlg.Caption = "调用BarTender模板,请稍候...";
                    System.Threading.Thread.Sleep(1000);

                    // The engine is disposed by the using block even if printing throws; closing
                    // with DoNotSaveChanges leaves the .btw file unmodified.
                    using (Seagull.BarTender.Print.Engine btEngine = new Seagull.BarTender.Print.Engine(true))
                    {
                        Seagull.BarTender.Print.LabelFormatDocument btFormat = btEngine.Documents.Open(btwFileName);
                        btFormat.Print();
                        btFormat.Close(Seagull.BarTender.Print.SaveOptions.DoNotSaveChanges);
                        btEngine.Stop();
                    }
                }
            }
            catch (Exception ex)
            { throw ex; }

        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion



        /// <summary>
        /// Builds the query filter, runs it, and binds the result; goods picked in pemGoods each
        /// add one m_g_goods_no condition.
        /// </summary>
        private void RefreshGrid()
        {
            using (WaitDialogForm dlg = new WaitDialogForm("统计数据,请稍候..."))
            {

                //查询条件
                DataSet ds = BusinessCommon.GetFilterDataSet();
                DataTable dtFilter = ds.Tables[0];


                DataTable dt = (DataTable)(pemGoods.ResultValue);
                // With nothing picked the query runs with only the default filter set.
                if (dt != null)
                {
                    dt.TableName = "Goods";

                    foreach (DataRow dr in dt.Rows)
                    {
                        BusinessCommon.AddFilter("m_g_goods_no", dr["货号"], dtFilter);
                    }
                }

                dlg.Text = "获取查询条件,请稍候...";
  

                DataSet dsResult = Torvoza.Fgs.Agent.PrintBarCode.QueryGoodsData(ds);
                // An empty result set leaves the previous tables and grid binding in place.
                if (dsResult.Tables.Count > 0)
                {
                    dlg.Text = "绑定数据,请稍候...";
                    // Both fields are set before DataSource because the DataSourceChanged handler
                    // reads _dtGoodsInput through ClearSizeCaption.
                    _dtGoodsInput = dsResult.Tables["QueryGoodsData"];
                    _dtSizeClass = dsResult.Tables["SizeClass"];

                    gdInput.DataSource = _dtGoodsInput;

                    if (_dtGoodsInput.Rows.Count > 0)
                    {
                        tabControl1.SelectedTab = tabPage1;
                        // Headers initially follow the first row's size class, matching the row
                        // the grid focuses first.
                        string SizeClass = _dtGoodsInput.Rows[0]["__SizeClass__"].ToString();
                        ShowSizeCaption(SizeClass);
                    }
                }
            }

        }


        /// <summary>
        /// True when the name has more than one character, starts with "s" in either case and the
        /// rest is only digits: "s12" and "S3" pass, while "s", "size" and "s1a" do not.
        /// </summary>
        public static bool IsSizeColumn(string colName)
        {
            if (colName.Length > 1)
            {
                if (colName.Substring(0, 1).ToLower() == "s" && System.Text.RegularExpressions.Regex.IsMatch(colName.Substring(1), "^[0-9]+$"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes an .xls (HSSF) workbook: row 0 holds the trimmed column names, then one row per
        /// data row, every cell stored as trimmed text, with DBNull giving an empty string. HSSF
        /// sheets cap at 65,536 rows and 256 columns.
        /// </summary>
        private void DataTableToExcel(DataTable dtExport, string filepath)
        {
            IWorkbook workbook = null;

            workbook = new HSSFWorkbook();

            ISheet sheet = workbook.CreateSheet("Sheet1");


            // Data rows start at index 1 because row 0 is the header.
            int rowCount = 1;

            IRow headerRow = sheet.CreateRow(0);

            int cellIndex = 0;
            //建字段名称
            foreach (DataColumn c in dtExport.Columns)
            {
                ICell cell = headerRow.CreateCell(cellIndex);
                cell.SetCellType(CellType.String);
                cell.SetCellValue(c.ColumnName.ToString().Trim());
                cellIndex = cellIndex + 1;
            }

            //初始化明细资料
            foreach (DataRow dr in dtExport.Rows)
            {

                headerRow = sheet.CreateRow(rowCount);
                cellIndex = 0;

                foreach (DataColumn c in dtExport.Columns)
                {
                    ICell cell = headerRow.CreateCell(cellIndex);
                    cell.SetCellType(CellType.String);
                    cell.SetCellValue(dr[c.ColumnName].ToString().Trim());
                    cellIndex = cellIndex + 1;
                }
                rowCount = rowCount + 1;
            }

            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            workbook = null;
            // FileMode.Create overwrites an existing file; the bytes are built in memory first and
            // copied in one write.
            using (FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write))
            {
                byte[] data = ms.ToArray();
                fs.Write(data, 0, data.Length);
                fs.Flush();
            }
            ms.Close();
            ms.Dispose();

        }

        /// <summary>
        /// Stores the export folder under the machine-wide registry hive; an empty or null path is
        /// ignored.
        /// </summary>
        private void SetFileOutPath(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                RegistryKey registry = Registry.LocalMachine;
                RegistryKey key1;
                try
                {
                    key1 = registry.CreateSubKey("SOFTWARE\\RegentPlugin");
                }
                catch (UnauthorizedAccessException)
                {
                    // A user who may not write the machine's settings keeps the exported file; the
                    // folder is just not remembered.
                    return;
                }
                key1.SetValue("OutPut", path.Trim());
                key1.Close();
                registry.Close();
            }
        }

        /// <summary>
        /// Returns "D:" when the key or its value is missing; the key is closed only when it was
        /// opened.
        /// </summary>
        private string GetOutPutPath()
        {
            RegistryKey registry = Registry.LocalMachine;
            RegistryKey key1 = registry.OpenSubKey("SOFTWARE\\RegentPlugin");
            string outputPath = key1 == null ? "D:" : key1.GetValue("OutPut", "D:").ToString();
            if (key1 != null) key1.Close();
            return outputPath;
        }


        #region 尺码处理

        /// <summary>
        /// Gives every size column of the input table a blank header so sizes outside the current
        /// class show nothing. Requires _dtGoodsInput to be set.
        /// </summary>
        private void ClearSizeCaption()
        {

            foreach (DataColumn c in _dtGoodsInput.Columns)
            {
                if (IsSizeColumn(c.ColumnName.ToLower()))
                {
                    gvInput.Columns[c.ColumnName].Caption = " ";
                }

            }

        }

        /// <summary>
        /// Example: rows (A, s1, "S") and (A, s2, "M") give s1 the header "S" and s2 "M", while
        /// other size columns stay blank. Every FieldName listed for the class must exist as a grid
        /// column.
        /// </summary>
        private void ShowSizeCaption(string SizeClass)
        {
            ClearSizeCaption();


            DataRow[] dr = _dtSizeClass.Select("SizeClass = '" + SizeClass + "'");
            if (dr.Length == 0) return;
            foreach (DataRow r in dr)
            {
                if (IsSizeColumn(r["FieldName"].ToString()))
                {
                    gvInput.Columns[r["FieldName"].ToString()].Caption = r["Size"].ToString();
                }
            }

        }


        #endregion
        #region 打印

        /// <summary>
        /// Starts bartend.exe from filePath with the template and print-and-exit switches only when
        /// the executable exists there; otherwise it returns without doing anything or raising an
        /// error.
        /// </summary>
        public void PrintBarCode2(string filePath,string BTW_File_Name)
        {
            try
            {
               

                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "bartend.exe";
                if (File.Exists(Path.Combine(filePath, "bartend.exe")))
                {
                    proc.StartInfo.FileName = "bartend.exe";
                    proc.StartInfo.Arguments = "\"/f=" + BTW_File_Name + "\" /p /x";

                    proc.StartInfo.WorkingDirectory = filePath;

                    proc.Start();

                    System.Diagnostics.Process[] _p = System.Diagnostics.Process.GetProcessesByName("bartend.exe");
                    foreach (var p in _p)
                    {
                        p.Kill();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            

        }



        #endregion

        /// <summary>
        /// Opens the settings dialog modally; nothing from it is read back here.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            SettingForm frm = new SettingForm();
            frm.ShowDialog();
        
        }

        /// <summary>
        /// Needs detail rows that include a "条形码" column, which the earlier refresh only has when
        /// barcode output was chosen. On confirmation it requests the detail again with
        /// IsBuildLabel set to 1 and replaces _dtDetail.
        /// </summary>
        private void btnBuildLabel_Click(object sender, EventArgs e)
        {
            if (_dtDetail == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_dtDetail.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!_dtDetail.Columns.Contains("条形码"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出条形码，不则不允许生成空标签!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("是否生成空状态标签?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                DataSet ds = BusinessCommon.GetFilterDataSet();
                BusinessCommon.AddFilter("IsBuildLabel", "1", ds.Tables[0]);
                // The option table and the copied input table are both named so the service
                // receives Options and InputDetail together in one set.
                ds.Tables[0].TableName = "Options";
                ds.Tables.Add(_dtGoodsInput.Copy());
                ds.Tables[1].TableName = "InputDetail";

                _dtDetail = Torvoza.Fgs.Agent.PrintBarCode.GetPrintBarCodeData(ds).Tables[0];

                tabControl1.SelectedTab = tabPage2;
                gdDetail.DataSource = _dtDetail;
                gvDetail.OptionsBehavior.Editable = false;
                gvDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
                gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
                gvDetail.Columns["货号"].Width = 300;
                DevExpress.XtraEditors.XtraMessageBox.Show("生成标签成功!");
            }

        }

        /// <summary>
        /// Size cells whose value converts to 0 show empty text; only the display changes and the
        /// stored value stays 0.
        /// </summary>
        private void gvDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                    e.DisplayText = "";
            }
        }
    }
}
