/*
 * Reads and updates shelf data for one customer ID through the Fgs service. The read reply is
 * decompressed, and the DataSet is compressed before the update, which returns the service's int.
 */
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class Shelf
    {
        public static DataSet GetData(string customer_ID)
        {
            byte[] bs = Service.GetFgsService().ShelfGetData(customer_ID);
            return ZIP.DecompressDS(bs);
        }

        public static int UpdateData(DataSet ds, string customer_ID)
        {
            byte[] bs = ZIP.CompressDS(ds);
            return Service.GetFgsService().ShelfUpdateData(bs, customer_ID);
        }
    }
}
