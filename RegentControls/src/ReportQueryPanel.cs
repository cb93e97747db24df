using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace RegentControls
{
    /// <summary>
    /// 报表结果面板：查询、导出、打印、关闭按钮及结果表格。
    /// </summary>
    public class ReportQueryPanel : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton queryButton = new ToolStripButton("查询");
        private readonly ToolStripButton exportButton = new ToolStripButton("导出");
        private readonly ToolStripButton printButton = new ToolStripButton("打印");
        private readonly ToolStripButton closeButton = new ToolStripButton("关闭");

        public ReportQueryPanel()
        {
            GridControl = new ReportGridControl { Dock = DockStyle.Fill };
            toolStrip.Items.AddRange(new ToolStripItem[] { queryButton, exportButton, printButton, closeButton });
            Controls.Add(GridControl);
            Controls.Add(toolStrip);
            queryButton.Click += (s, e) => QueryClick?.Invoke(this, EventArgs.Empty);
            exportButton.Click += (s, e) => Export();
            printButton.Click += (s, e) => GridControl.ShowPrintPreview();
            closeButton.Click += (s, e) => FindForm()?.Close();
        }

        public event EventHandler QueryClick;

        public ReportGridControl GridControl { get; }
        public string Locale { get; set; }
        public bool QueryButtonVisible { get { return queryButton.Visible; } set { queryButton.Visible = value; } }
        public bool ExportButtonVisible { get { return exportButton.Visible; } set { exportButton.Visible = value; } }
        public bool PrintButtonVisible { get { return printButton.Visible; } set { printButton.Visible = value; } }
        public bool CloseButtonVisible { get { return closeButton.Visible; } set { closeButton.Visible = value; } }

        private void Export()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = FindForm()?.Text })
            {
                if (dialog.ShowDialog() == DialogResult.OK) GridControl.ExportToXls(dialog.FileName);
            }
        }
    }

    /// <summary>
    /// 报表表格（多层表头的视图）：XlsHeader 为导出时表格上方的标题行（查询条件）。
    /// </summary>
    public class ReportGridControl : BaseGridControl
    {
        public ReportGridControl()
        {
            MainView = new AdvBandedGridView();
        }

        public new AdvBandedGridView GridView { get { return (AdvBandedGridView)MainView; } }
        public List<string> XlsHeader { get; } = new List<string>();

        public new void ExportToXls(string filePath)
        {
            base.ExportToXls(filePath);
            if (XlsHeader.Count == 0) return;
            NPOI.HSSF.UserModel.HSSFWorkbook book;
            using (FileStream stream = File.OpenRead(filePath)) book = new NPOI.HSSF.UserModel.HSSFWorkbook(stream);
            NPOI.SS.UserModel.ISheet sheet = book.GetSheetAt(0);
            sheet.ShiftRows(0, Math.Max(sheet.LastRowNum, 0), XlsHeader.Count);
            for (int i = 0; i < XlsHeader.Count; i++) sheet.CreateRow(i).CreateCell(0).SetCellValue(XlsHeader[i]);
            using (FileStream stream = File.Create(filePath)) book.Write(stream);
        }
    }
}
