/*
 * A dialog that imports a promotion sheet from an .xls file into a DataTable, which the caller
 * reads through ImportData. The value written through SPromoTypeID decides which columns are
 * required: 26 adds colour, and 27 adds inner length, colour and size. The import-type combo then
 * adds either discount or retail price as the last column. Picking a file lists its sheets using
 * NPOI. Import reads the chosen sheet with Aspose.Cells, drops blank rows, checks that each
 * required caption is present, renames those columns to field names and closes with OK. Download
 * writes the same caption list as the header row of a new .xls file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Regent.Windows;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using NPOI.HSSF.UserModel;

namespace Torvoza.Eip
{
    public partial class ImportDataForm : FormDialogRegent
    {
        /// <summary>
        /// Caption list for the current type, rebuilt by both the download and the import handlers;
        /// each row maps a FieldName to the header text expected in the sheet.
        /// </summary>
        private DataTable _dtExport = null;
        /// <summary>
        /// Assigned on every successful read, even when the later caption check rejects the file;
        /// only after an OK result has it had its columns renamed to field names.
        /// </summary>
        private DataTable _dtImport = null;
        /// <summary>
        /// Stays 0 unless set; only 26 and 27 add extra required columns, and only 7, 26 and 27
        /// give the template a suggested file name.
        /// </summary>
        private int _SPromoTypeID = 0;
        public DataTable ImportData { get { return _dtImport; } }
        public int SPromoTypeID { set { _SPromoTypeID = value; } }

        public ImportDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs InitControls, whose selection of index 0 also fills the tip label, so SPromoTypeID
        /// must already be set when the form loads for that label to match.
        /// </summary>
        private void ImportDataForm_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        private void btnExcel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel(*.xls)|*.xls";
            ofd.Title = "选择导入文件";
            if (ofd.ShowDialog() == DialogResult.OK && ofd.FileName.Length > 0)
            {
                // The chosen path is stored only as the editor's text, which BatchImport later
                // opens as the file path.
                btnExcel.Text = ofd.FileName;
                LoadXlsSheet(ofd.FileName);
            }
        }

        private void cbxImportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Base list of codes for the type; the switch then appends the value column, so type
            // 27 with index 1 shows four codes followed by retail price.
            string tips = "货号";
            if (_SPromoTypeID == 26)
                tips = "货号,颜色编号";
            else if (_SPromoTypeID == 27)
                tips = "货号,内长,颜色编号,尺码";

            // Index 0 and 1 follow the order in which InitControls adds the two items; any other
            // index leaves the label unchanged.
            switch (cbxImportType.SelectedIndex)
            {
                case 0:
                    lblFieldTip.Text = tips + ",折扣";
                    break;
                case 1:
                    lblFieldTip.Text = tips + ",零售价";
                    break;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Both checks only test for empty text; they do not check that the file still exists
            // or that the sheet name is in the workbook.
            if (string.IsNullOrEmpty(btnExcel.Text))
            {
                XtraMessageBox.Show("请选择导入文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(cbxSheet.Text))
            {
                XtraMessageBox.Show("请选择工作表!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Passing true makes every column of the resulting table string-typed.
            BatchImport(true);
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            // Builds the same caption list as the switch in BatchImport; the two must stay in
            // step, because template headers that differ from the expected captions fail the
            // import's caption check.
            switch (cbxImportType.SelectedIndex)
            {
                case 0:
                    ImportData importdata = new ImportData();
                    importdata.AddExportItem("Goods_No", "货号");

                    if(_SPromoTypeID ==26)
                        importdata.AddExportItem("ColorID", "颜色编号");

                    if (_SPromoTypeID == 27)
                    {
                        importdata.AddExportItem("Long", "内长");
                        importdata.AddExportItem("ColorID", "颜色编号");
                        importdata.AddExportItem("Size", "尺码");
                    }
                    importdata.AddExportItem("Discount", "折扣");
                    _dtExport = importdata.ExportDataTable;
                    break;
                case 1:
                    ImportData importdata2 = new ImportData();
                    importdata2.AddExportItem("Goods_No", "货号");

                    if (_SPromoTypeID == 26)
                        importdata2.AddExportItem("ColorID", "颜色编号");

                    if (_SPromoTypeID == 27)
                    {
                        importdata2.AddExportItem("Long", "内长");
                        importdata2.AddExportItem("ColorID", "颜色编号");
                        importdata2.AddExportItem("Size", "尺码");
                    }

                    importdata2.AddExportItem("UnitPrice", "零售价");
                    _dtExport = importdata2.ExportDataTable;
                    break;
            }


            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Filter = "Excel(*.xls)|*.xls";
            ofd.Title = "保存模板";

            // Types other than 7, 26 and 27 get no suggested file name.
            if (_SPromoTypeID == 7)
                ofd.FileName = "零售价促销";
            else if (_SPromoTypeID == 26)
                ofd.FileName = "零售价促销(颜色)";
            else if (_SPromoTypeID == 27)
                ofd.FileName = "零售价促销(到SKU)";

            // Cancelling the dialog leaves _dtExport rebuilt but writes no file.
            if (ofd.ShowDialog() == DialogResult.OK && ofd.FileName.Length > 0)
            {
                //create new excel workbook
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Export");
                IRow headerrow = sheet.CreateRow(0);
                int i = 0;

                // Header cells follow the order of the AddExportItem calls, so type 26 with
                // discount gives three columns: item, colour code and discount.
                foreach (DataRow dr in _dtExport.Rows)
                {
                    ICell cell = headerrow.CreateCell(i);
                    cell.SetCellValue(dr["Caption"].ToString());

                    // A new style and font are created for each header cell, and each is centred
                    // at 9 points.
                    ICellStyle styletitle = workbook.CreateCellStyle();
                    styletitle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    IFont fonttitle = workbook.CreateFont();
                    fonttitle.FontName = "宋体";
                    fonttitle.FontHeightInPoints = 9;
                    styletitle.SetFont(fonttitle);
                    cell.CellStyle = styletitle;
                    i++;
                }

                ICellStyle stylerow;
                stylerow = workbook.CreateCellStyle();
                // Cell format "@" makes values typed into these columns stay text rather than
                // being converted to numbers.
                stylerow.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");  //设置文本格式

                //set 文本格式
                sheet.SetDefaultColumnStyle(0, stylerow);
                sheet.SetDefaultColumnStyle(1, stylerow);
                if (_SPromoTypeID == 27)
                {
                    sheet.SetDefaultColumnStyle(2, stylerow);
                    sheet.SetDefaultColumnStyle(3, stylerow);
                }

                // FileMode.Create overwrites a file that already exists at the chosen path.
                using (FileStream fileoutput = new FileStream(ofd.FileName, FileMode.Create))
                {
                    workbook.Write(fileoutput);
                    fileoutput.Close();
                    XtraMessageBox.Show("保存至:" + ofd.FileName, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitControls()
        {
            // Typing is disabled, so only the two listed entries can be selected.
            cbxImportType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbxImportType.Properties.Items.Add("按折扣");
            cbxImportType.Properties.Items.Add("按零售价");
            // Changing the index from none to 0 raises SelectedIndexChanged, which is wired in the
            // designer and sets the tip label.
            cbxImportType.SelectedIndex = 0;
        }

        /// <summary>
        /// 加載excel
        /// </summary>
        /// <param name="path"></param>
        private void LoadXlsSheet(string path)
        {
            // The previous file's sheet names are cleared first so that a newly chosen file does
            // not mix its sheets with the old ones.
            cbxSheet.Properties.Items.Clear();

            IWorkbook wk;
            // The stream is closed as soon as the workbook is built; the workbook is used only to
            // list sheet names.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                wk = WorkbookFactory.Create(stream);
            }


            //循环遍历出的excel的sheet表
            int sheetCount = wk.NumberOfSheets;
            // A workbook with no sheets leaves the combo empty, so Import then stops at the sheet
            // check.
            if (sheetCount > 0)
            {
                for (int i = 0; i < sheetCount; i++)
                {
                    string name = wk.GetSheetName(i);
                    cbxSheet.Properties.Items.Add(name);
                }
                cbxSheet.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 批量导入
        /// </summary>
        private void BatchImport(bool IsAsString = false)
        {
            string path = btnExcel.Text;
            string sheetname = cbxSheet.Text;

            // The file is opened a second time, now with Aspose.Cells, and the sheet is looked up
            // by the name shown in the combo.
            Aspose.Cells.Workbook workbook = new Aspose.Cells.Workbook(path);
            Aspose.Cells.Worksheet sheet = workbook.Worksheets[sheetname];
            Aspose.Cells.Cells cells = sheet.Cells;

            try
            {
                if (IsAsString)
                {
                    // Row 0 becomes the column names. MaxDataRow + 1 and MaxColumn + 1 set the
                    // rows and columns read; for example, MaxColumn 3 reads four columns.
                    _dtImport = sheet.Cells.ExportDataTableAsString(0, 0, cells.MaxDataRow + 1, cells.MaxColumn + 1, true);
                }
                else
                {
                    // Here column types come from Aspose's export rather than all being strings;
                    // the only caller passes true.
                    _dtImport = sheet.Cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxColumn + 1, true);
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                // An error whose message mentions both ColumnName and DataTable is replaced with a
                // fixed message about an empty column name; any other error text is shown as it
                // is, and the dialog stays open.
                if (ex.Message.Contains("ColumnName ") && ex.Message.Contains("DataTable"))
                {
                    msg = "列名不能为空，请检查。";
                }

                XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // All-blank rows are collected first and removed afterwards, because removing while
            // indexing by i would skip the row that moves into slot i.
            List<DataRow> delLst = new List<DataRow>();
            for (int i = 0; i < _dtImport.Rows.Count; i++)
            {
                bool isNull = true;

                for (int j = 0; j < _dtImport.Columns.Count; j++)
                {
                    // A DBNull cell gives an empty string from ToString, so empty cells count as
                    // blank along with whitespace.
                    if (!string.IsNullOrWhiteSpace(_dtImport.Rows[i][j].ToString().Trim()))
                    {
                        isNull = false;
                    }
                }

                if (isNull)
                {
                    delLst.Add(_dtImport.Rows[i]);
                }
            }

            for (int i = 0; i < delLst.Count; i++)
            {
                _dtImport.Rows.Remove(delLst[i]);
            }


            // Same caption list as btnDownLoad_Click, rebuilt here so that validation uses the
            // current type and SPromoTypeID.
            switch (cbxImportType.SelectedIndex)
            {
                case 0:
                    ImportData importdata = new ImportData();
                    importdata.AddExportItem("Goods_No", "货号");

                    if (_SPromoTypeID == 26)
                        importdata.AddExportItem("ColorID", "颜色编号");

                    if (_SPromoTypeID == 27)
                    {
                        importdata.AddExportItem("Long", "内长");
                        importdata.AddExportItem("ColorID", "颜色编号");
                        importdata.AddExportItem("Size", "尺码");
                    }

                    importdata.AddExportItem("Discount", "折扣");
                    _dtExport = importdata.ExportDataTable;
                    break;
                case 1:
                    ImportData importdata2 = new ImportData();
                    importdata2.AddExportItem("Goods_No", "货号");

                    if (_SPromoTypeID == 26)
                        importdata2.AddExportItem("ColorID", "颜色编号");

                    if (_SPromoTypeID == 27)
                    {
                        importdata2.AddExportItem("Long", "内长");
                        importdata2.AddExportItem("ColorID", "颜色编号");
                        importdata2.AddExportItem("Size", "尺码");
                    }

                    importdata2.AddExportItem("UnitPrice", "零售价");
                    _dtExport = importdata2.ExportDataTable;
                    break;
            }

            // Every required caption is checked before any column is renamed, so a missing caption
            // leaves the header names unchanged and the dialog does not return OK.
            foreach (DataRow dr in _dtExport.Rows)
            {
                if (!_dtImport.Columns.Contains(dr["Caption"].ToString()))
                {
                    XtraMessageBox.Show("导入文件中没有找到 [" + dr["Caption"].ToString() + "] 字段 ");
                    return;
                }
            }

            foreach (DataRow dr in _dtExport.Rows)
            {
                // Renames by caption, so a header matching the item caption becomes Goods_No;
                // sheet columns that are not in the list keep their header names.
                _dtImport.Columns[dr["Caption"].ToString()].ColumnName = dr["FieldName"].ToString();
            }

            // An OK result is the signal that ImportData holds the cleaned and renamed table.
            DialogResult = DialogResult.OK;
            Close();
        }

        //获取单元格操作方法
        private object GetValueType(ICell cell)
        {
            // Returns the cell value boxed by its type: null for a missing or blank cell, bool, an
            // error code, a double or a string.
            if (cell == null)
                return null;
            switch (cell.CellType)
            {
                case CellType.Blank: //空型
                    return null;
                case CellType.Boolean: //布尔日期
                    return cell.BooleanCellValue;
                case CellType.Error:   //错误
                    return cell.ErrorCellValue;
                case CellType.Numeric: //数值日期
                    return cell.NumericCellValue;
                case CellType.String: //字符型
                    return cell.StringCellValue;
            }
            // Reached for formula cells and any other type, which are returned as "=" followed by
            // the formula text.
            return "=" + cell.CellFormula;
        }
    }
}
