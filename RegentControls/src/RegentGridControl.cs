using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace RegentControls
{
    /// <summary>
    /// 表格控件的共同部分：DataSource 为数据表（查询结果），GridView 为主视图，SizeTable 为结果的尺码组表。
    /// </summary>
    public class BaseGridControl : GridControl
    {
        /// <summary>
        /// 每次设定数据表时按其栏位重建表格的列
        /// </summary>
        public new DataTable DataSource
        {
            get { return base.DataSource as DataTable; }
            set
            {
                ((ColumnView)MainView).Columns.Clear();
                base.DataSource = value;
            }
        }

        public GridView GridView { get { return (GridView)MainView; } }
        public GridControl GridControl { get { return this; } }
        public DataTable SizeTable { get; set; }
    }

    /// <summary>
    /// 明细表格：ExportToXls 让用户选择文件后导出表格所示内容。
    /// </summary>
    public class RegentGridControl : BaseGridControl
    {
        public bool AloneWhenEmptyBand { get; set; }
        public char BandedSeparator { get; set; } = '$';
        public bool IgnoreGroupHeaderWhenExport { get; set; }
        public bool IgnoreZeroToEmpty { get; set; }
        public string Local { get; set; }
        public bool NotAutoFitColumns { get; set; }
        public bool ShowGridHelperControl { get; set; }
        public bool ShowProgressBar { get; set; }
        public string SizeClassFieldName { get; set; } = "Size_Class";
        public bool UseCustomSummary { get; set; }
        public bool UseDefaultExcludedSummaryColumns { get; set; }
        public string XlsExportTitle { get; set; }
        public string XlsSheetName { get; set; } = "Sheet1";

        public void ExportToXls()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = XlsExportTitle ?? FindForm()?.Text })
            {
                if (dialog.ShowDialog() == DialogResult.OK) ExportToXls(dialog.FileName);
            }
        }
    }
}
