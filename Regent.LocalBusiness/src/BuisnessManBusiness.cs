using System.Data;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的营业员资料：按时间戳从服务端分批下载
    /// </summary>
    public class BuisnessManBusiness
    {
        /// <summary>
        /// 本地营业员资料的最大时间戳，没有资料时为 -1
        /// </summary>
        public long GetMaxBuisnessManTimestamp()
        {
            if (!new GenericBusiness().ExistsTable("BuisnessMan")) return -1;
            object value = Common.Scalar("SELECT MAX(Timestamp) FROM BuisnessMan");
            return value == null || value == System.DBNull.Value ? -1 : System.Convert.ToInt64(value);
        }

        /// <summary>
        /// 写入下载的营业员资料（首表），同一营业员的旧行被替换
        /// </summary>
        public void WriteBuisnessMan(DataSet dsBuisnessMan)
        {
            if (dsBuisnessMan == null || dsBuisnessMan.Tables.Count == 0 || dsBuisnessMan.Tables[0].Rows.Count == 0) return;
            DataTable table = dsBuisnessMan.Tables[0];
            GenericBusiness generic = new GenericBusiness();
            if (generic.ExistsTable("BuisnessMan"))
            {
                foreach (DataRow row in table.Rows)
                    Common.Query("DELETE FROM BuisnessMan WHERE BuisnessManID = @ID", "@ID", row["BuisnessManID"]);
            }
            generic.WriteTableToDB(table, "BuisnessMan", true);
        }
    }
}
