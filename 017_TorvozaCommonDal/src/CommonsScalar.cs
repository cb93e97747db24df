using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Common.Dal
{
    public partial class Commons
    {
        /// <summary>
        /// The first column of the first row of a query with its parameters (none when null); null when there is no row.
        /// </summary>
        public static object GetScalar(string sql, params DbParameter[] parameters)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            if (parameters != null) cmd.Parameters.AddRange(parameters);
            return db.ExecuteScalar(cmd);
        }
    }
}
