/*
 * Fetches the customer list as an unpacked DataSet, and imports a set packed with ZIP.CompressDS,
 * passing type to the service unchanged.
 */
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class CustomerWhiteBlack
    {
        public static DataSet Find()
        {
            byte[] dsFind = Service.GetService().CustomerWhiteBlackFind();
            return ZIP.DecompressDS(dsFind);
        }

        public static void Import(DataSet ds, int type)
        {
            Service.GetService().CustomerWhiteBlackImport(ZIP.CompressDS(ds), type);
        }
    }
}
