/*
 * Fetches promotion data for offline use by customer and timestamp, unpacking it with
 * ZipService.DecompressBigData rather than ZIP.DecompressDS.
 */
namespace Torvoza.Com.Agent
{
    using Torvoza.Core;
    using System.Data;

    public partial class SPromoEx
    {
        public static DataSet NewDataForOffline(string customerID, long timestamp)
        {
            byte[] zipData = Service.GetCommonService().SPromoExNewDataForOffline(customerID, timestamp);
            return ZipService.DecompressBigData(zipData);
        }
    }
}
