/*
 * Reads and saves the region dictionary through the service and moves DataSets as byte arrays
 * packed by RegentZip.ZIP. SelectAll returns null for a null reply. Save sends userNo along with
 * the packed dsRegion, or with null when dsRegion is null.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class DictRegion
    {
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>数据</returns>
        public static DataSet SelectAll()
        {
            byte[] returnValue = Service.GetFgsService().DictRegionSelectAll();
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        public static void Save(DataSet dsRegion, string userNo)
        {
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsRegion != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsRegion);

            Service.GetFgsService().DictRegionSave(zippedRetailShippingBoxesReqStream, userNo);
        }
    }
}
