using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Fgs.DAL;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 单号
    /// </summary>
    public static class IDHelper
    {
        /// <summary>
        /// 表中前缀为 prefix 的下一个单号, 总长 length(前缀后补零的流水号), 在事务中取得
        /// </summary>
        public static string GetBillNo(Database db, DbConnection conn, DbTransaction trans, string prefix, string tableName, string fieldName, string customer_ID, int length)
        {
            return Generic.GetMaxIDEx(db, trans, tableName, fieldName, prefix + customer_ID, length - prefix.Length - customer_ID.Length);
        }
    }
}
