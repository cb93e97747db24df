using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Kingshop.NewDal.Safe
{
    /// <summary>
    /// Reads of retail orders for the platforms' data-security calls.
    /// </summary>
    public class SafeRetailOrder
    {
        /// <summary>
        /// The rows of a query.
        /// </summary>
        public DataSet GetTableBySql(string sql)
        {
            Database db = DatabaseService.NewDatabase();
            return db.ExecuteDataSet(CommandType.Text, sql);
        }
    }
}
