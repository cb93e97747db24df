/*
 * Loads the DepositCardUse rows whose CheckID equals the given value, largest Amount first, by
 * building a parameterized SQL query and running it through DataAccess.
 */
using System.Text;

using Regent.DB;
using System.Data;

namespace Torvoza.Fgs.DAL
{
    public class DepositCardUse
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="checkID">单号</param>
        public static DataSet SelectByCheckID(string checkID)
        {
            StringBuilder strSql = new StringBuilder();
            DataAccess m_da = new DataAccess();

            strSql.AppendLine("SELECT  a.*");
            strSql.AppendLine("FROM    DepositCardUse a");
            strSql.AppendLine("WHERE   a.CheckID = @CheckID");
            // Rows with equal Amount come back in no guaranteed order.
            strSql.AppendLine("ORDER BY a.Amount DESC");
 
            IDataParameter[] parameters = new IDataParameter[]
			{
                m_da.AddParameter("@CheckID", DataAccess.DataType.Varchar),
 			};

            // The check ID is bound as a Varchar parameter value, not concatenated into the SQL
            // text.
            parameters[0].Value = checkID;

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandText = strSql.ToString();
            cs.Parameters = parameters;
            cs.CommandType = CommandType.Text;
            // The DataSet is returned exactly as DataAccess produces it, with no mapping or
            // filtering here.
            return m_da.ExecuteQueryDataSet(cs);
        }
    }
}
