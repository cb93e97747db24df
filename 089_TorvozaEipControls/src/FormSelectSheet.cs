/*
 * Shows an Excel file read-only so the user can pick a worksheet. The caller sets ExcelFile before
 * showing the dialog. Load opens the file, and OK copies the active sheet's name into SheetName.
 * Both buttons close the form through their DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip.Controls
{
    public partial class FormSelectSheet : XtraForm
    {
        public FormSelectSheet()
        {
            InitializeComponent();
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK.DialogResult = DialogResult.OK;
        }

        public string ExcelFile { get; set; }
        public string SheetName { get; set; }

        private void FormSelectSheet_Load(object sender, EventArgs e)
        {
            // 设置文档不允许超链接和编辑，防止用户打开弹出警告对话框
            this.spreadsheetControl1.ReadOnly = true;
            DevExpress.Spreadsheet.IWorkbook wb = this.spreadsheetControl1.Document;
            wb.LoadDocument(this.ExcelFile);
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.SheetName = this.spreadsheetControl1.ActiveWorksheet.Name;
        }

        
    }
}
