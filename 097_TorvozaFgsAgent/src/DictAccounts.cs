/*
 * Reads and saves the account dictionary through the service and moves DataSets as byte arrays
 * packed by RegentZip.ZIP. SelectAll returns null for a null reply. Save sends userNo along with
 * the packed set, or with null when it is given no DataSet.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class DictAccounts
    {
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>数据</returns>
        public static DataSet SelectAll()
        {
            byte[] returnValue = Service.GetFgsService().DictAccountsSelectAll();
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        public static void Save(DataSet ds, string userNo)
        {
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (ds != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(ds);

            Service.GetFgsService().DictAccountsSave(zippedRetailShippingBoxesReqStream, userNo);
        }
    }
}
