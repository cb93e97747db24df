/*
 * Fetches DictAccounts data from the service and returns the ZIP-decompressed DataSet, or null
 * when the service returns null.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class DictAccounts
    {
        public static DataSet SelectAll()
        {
            byte[] bytesData = Service.GetService().DictAccountsSelectAll();
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }
    }
}
