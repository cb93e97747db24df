/*
 * Returns every row of the DictAccounts table as a DataSet through a new DataAccess instance, with
 * no filter and no ordering.
 */
using Regent.DB;
using System.Data;
namespace Torvoza.Fgs.DAL
{
    public class BankAccounts
    {
        /// <summary>
        /// 查询所有公司银行账户
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectAll()
        {
            string strSQL = "SELECT * FROM DictAccounts";
            DataAccess pDataAccess = new DataAccess();
            return pDataAccess.ExecuteQueryDataSet(strSQL);
        }
    }
}
