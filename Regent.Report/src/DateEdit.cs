namespace Regent.Report.Component
{
    /// <summary>
    /// 报表条件的日期：Checked 为 false 时该日期不作条件。
    /// </summary>
    public class DateEdit : DevExpress.XtraEditors.DateEdit
    {
        public bool Checked { get; set; }
    }
}
