/*
 * Calls the service's select-all method, unpacks the compressed reply with RegentZip.ZIP and
 * returns only the first table of the resulting DataSet.
 */
using System.Data;
namespace Torvoza.Finance.Agent
{
    public class BankAccounts
    {
        //取得_表表中所有行数据
        public static DataTable SelectAll()
        {
            byte[] data = Service.GetService().BankAccountsSelectAll();

            DataSet ds = RegentZip.ZIP.DecompressDS(data);

            return ds.Tables[0];
        }
    }
}
