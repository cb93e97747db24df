using System;
using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的供应商（商场店用），按时间戳从服务端下载
    /// </summary>
    public class Supply
    {
        public static long GetMaxSupplyTimestamp()
        {
            if (!new GenericBusiness().ExistsTable("Supply")) return -1;
            object value = Common.Scalar("SELECT MAX(Timestamp) FROM Supply");
            return value == null || value == DBNull.Value ? -1 : Convert.ToInt64(value);
        }

        /// <summary>
        /// 写入下载的供应商（首表），同一供应商的旧行被替换
        /// </summary>
        public static void WriteSupply(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            GenericBusiness generic = new GenericBusiness();
            if (generic.ExistsTable("Supply"))
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                    Common.Query("DELETE FROM Supply WHERE Supply_No = @ID", "@ID", ConvertService.ConvertToString(row["Supply_No"]));
            }
            generic.WriteTableToDB(ds.Tables[0], "Supply");
        }
    }
}
