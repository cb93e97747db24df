namespace Torvoza.Com.Agent
{
    using System;
    using System.Data;

    public partial class SPromoEx
    {
        /// <summary>
        /// 时间戳之后的促销，只留在 date 仍有效（结束日期不早于 date）的促销单头
        /// </summary>
        public static DataSet NewDataForOffline(string customerID, DateTime date, long timestamp)
        {
            DataSet ds = NewDataForOffline(customerID, timestamp);
            if (ds != null && ds.Tables.Contains("SPromoEx") && ds.Tables["SPromoEx"].Columns.Contains("EndDate"))
            {
                foreach (DataRow row in ds.Tables["SPromoEx"].Select())
                    if (row["EndDate"] != DBNull.Value && Convert.ToDateTime(row["EndDate"]).Date < date.Date) row.Delete();
                ds.Tables["SPromoEx"].AcceptChanges();
            }
            return ds;
        }
    }
}
