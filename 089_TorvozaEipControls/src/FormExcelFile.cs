using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;

namespace Torvoza.Eip.Controls.Base
{
    /// <summary>
    /// 导入失败时显示导入文件(第 2 列标有各行的错误); 改好文件后「重新导入」再读, 「取消」结束导入
    /// </summary>
    public class FormExcelFile : XtraForm
    {
        private readonly SpreadsheetControl spreadsheetControl = new SpreadsheetControl { Dock = DockStyle.Fill };
        private readonly SimpleButton btnRetry = new SimpleButton { Text = "重新导入", DialogResult = DialogResult.Retry };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };

        public FormExcelFile()
        {
            Text = "导入失败的数据";
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnRetry);
            Controls.Add(spreadsheetControl);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            Load += FormExcelFile_Load;
        }

        public string ExcelFile { get; set; }

        public string SheetName { get; set; }

        private void FormExcelFile_Load(object sender, EventArgs e)
        {
            spreadsheetControl.ReadOnly = true;
            spreadsheetControl.LoadDocument(ExcelFile);
        }
    }
}
