using System.Data;
using Regent.Report.Define;

namespace Regent.Report.Component
{
    /// <summary>
    /// 资料多选（如货品）：可选项目为模块（Module）的报表数据，按 ExtWhere 过滤；ResultValue 为选中的
    /// 行，没有选择时为 null。
    /// </summary>
    public class PopupEditM2 : PopupEditE
    {
        public string EditText { get; set; }
        public string ExtWhere { get; set; }
        public bool IsExcludeShutout { get; set; }
        public bool IsUseEditRight { get; set; }
        public bool IsUseRight { get; set; }
        public bool ShowFilterPanel { get; set; }

        public override object ResultValue
        {
            get { return DataTable2 != null && DataTable2.Rows.Count > 0 ? DataTable2 : null; }
        }

        protected override string DisplayColumn(DataTable table)
        {
            return table.Columns[0].ColumnName;
        }

        protected override void LoadItems()
        {
            DataSet condition = new DataSet(Module);
            DataTable other = new DataTable("OtherFilter");
            other.Columns.Add("ID", typeof(string));
            other.Columns.Add("Data", typeof(string));
            if (!string.IsNullOrEmpty(ExtWhere)) other.Rows.Add("ExtWhere", ExtWhere);
            condition.Tables.Add(other);
            DataSet data = Torvoza.Fgs.Agent.Report.GetRptData(Module, condition, ReportHelper.Operator);
            DataTable1 = data.Tables.Contains("ReportData") ? data.Tables["ReportData"] : (data.Tables.Count > 0 ? data.Tables[0] : null);
        }
    }
}
