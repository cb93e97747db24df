/*
 * Two offline-data fetches for VIP records: one by group, timestamp and count, and one by a single
 * VIP value. Both return null when the service sends no bytes, otherwise the unpacked DataSet.
 */
namespace Torvoza.Com.Agent
{
    using System.Data;

    public class CustomerVip
    {
        public static DataSet NewDataForOffline(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper)
        {
            // columnsToTrimAndUpper is only passed through; nothing here trims or upper-cases.
            byte[] objValue = Service.GetCommonService().CustomerVipNewDataForOffline(vipUseGroup, timestamp, count, columnsToTrimAndUpper);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }

        public static DataSet NewDataForOfflineBySingle(string vip)
        {
            byte[] objValue = Service.GetCommonService().CustomerVipNewDataForOfflineBySingle(vip);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }
    }
}
