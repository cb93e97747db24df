/*
 * Reads and saves month sales by brand through the object from Service.GetService(). SelectAll
 * unpacks the reply and returns its first table. Save sends a DataSet packed by
 * ZipService.CompressFromDataSet together with the user number.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class MonthSaleOfBrand
    {

        public static DataTable SelectAll()
        {
            byte[] buffer = Service.GetService().MonthSaleOfBrandSelectAll();
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buffer);
            return dsResult.Tables[0];
        }

        public static void Save(DataSet ds, string userNo)
        {
            Service.GetService().MonthSaleOfBrandSave(ZipService.CompressFromDataSet(ds), userNo);
        }
    }
}
