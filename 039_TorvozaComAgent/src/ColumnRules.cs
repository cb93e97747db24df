/*
 * Fetches a table's column rules from the common service and returns null when no bytes arrive,
 * otherwise the decompressed DataSet.
 */
namespace Torvoza.Com.Agent
{
    public class ColumnRules
    {
        public static System.Data.DataSet SelectByID(string tableName)
        {
            byte[] b = Service.GetCommonService().ColumnRulesSelectByID(tableName);
            if (b == null)
                return null;

            return RegentZip.ZIP.DecompressDS(b);
        }
    }
}
