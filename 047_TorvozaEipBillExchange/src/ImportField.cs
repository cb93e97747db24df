namespace Torvoza.Eip
{
    /// <summary>
    /// 导入字段：Excel 中的列名、说明、次序，是否可空、是否选用。
    /// </summary>
    public class ImportField
    {
        public string FieldName { get; set; }
        public string Remark { get; set; }
        public int OrderIndex { get; set; }
        public bool AllowEmpty { get; set; }
        public bool Select { get; set; }
    }
}

namespace Torvoza.Eip.BillExchange
{
    /// <summary>
    /// 读入一行并加入导入表之后：该行与导入表。
    /// </summary>
    public class EventRowAndTable : System.EventArgs
    {
        public System.Data.DataRow dr;
        public System.Data.DataTable dt;
    }
}
