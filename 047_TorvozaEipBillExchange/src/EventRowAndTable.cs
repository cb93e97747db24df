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
