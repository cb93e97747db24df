using DevExpress.XtraEditors;

namespace Torvoza.Report.Core
{
    /// <summary>
    /// 报表窗体的基类: 所显示的报表; 设置报表时报表记下其窗体
    /// </summary>
    public class FormReportBase : XtraForm
    {
        private BaseReport report;

        public BaseReport Report
        {
            get { return report; }
            set
            {
                report = value;
                if (value == null) return;
                value.MainForm = this as FormReport;
                value.FormReportType = GetType();
            }
        }
    }

    /// <summary>
    /// 报表某一层的明细窗体(IReportDetail 按层打开)
    /// </summary>
    public class FormReportDetail : XtraForm
    {
        public FormReportDetail()
        {
            ReportControl = new ReportControl { Dock = System.Windows.Forms.DockStyle.Fill };
            Controls.Add(ReportControl);
        }

        public int LayerIndex { get; set; }

        public ReportControl ReportControl { get; private set; }
    }

    /// <summary>
    /// 报表忙时(切换方案等)显示的等待窗体
    /// </summary>
    public class FormWait : DevExpress.XtraWaitForm.WaitForm
    {
        private readonly DevExpress.XtraWaitForm.ProgressPanel progressPanel = new DevExpress.XtraWaitForm.ProgressPanel
        {
            Dock = System.Windows.Forms.DockStyle.Fill, Caption = "请稍候", Description = "正在加载..."
        };

        public FormWait()
        {
            Width = 260;
            Height = 66;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Controls.Add(progressPanel);
        }

        public override void SetCaption(string caption)
        {
            progressPanel.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            progressPanel.Description = description;
        }
    }

    /// <summary>
    /// 透视表; ISShowZeroNumber 为 false 时值为 0 的格子显示为空
    /// </summary>
    public class PivotGridEx : DevExpress.XtraPivotGrid.PivotGridControl
    {
        public PivotGridEx()
        {
            CustomCellDisplayText += (s, e) =>
            {
                if (!ISShowZeroNumber && e.Value is decimal && (decimal)e.Value == 0) e.DisplayText = string.Empty;
            };
        }

        public bool ISShowZeroNumber { get; set; }
    }
}
