/*
 * Reads and saves the profit dictionary through the object from Service.GetService(). SelectAll
 * unpacks the reply and returns its first table, and Save sends the DataSet packed by
 * ZipService.CompressFromDataSet together with the user number.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class DictProfit
    {
        public static DataTable SelectAll()
        {
            byte[] buffer = Service.GetService().DictProfitSelectAll();
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buffer);
            return dsResult.Tables[0];
        }

        public static void Save(DataSet ds, string userNo)
        {
             Service.GetService().DictProfitSave(ZipService.CompressFromDataSet(ds), userNo);
        }
    }
}
