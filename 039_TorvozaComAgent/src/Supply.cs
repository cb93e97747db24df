/*
 * Fetches supply data for offline use by timestamp, always sending the fixed condition text "AND
 * Type=1"; null bytes give null, else the unpacked DataSet.
 */
namespace Torvoza.Com.Agent
{
    using System;
    using System.Data;

    public class Supply
    {
        public static DataSet NewMallDataForOffline(long timestamp)
        {
            byte[] objValue = Service.GetCommonService().SupplyNewDataForOffline(timestamp, "AND Type=1");
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }
    }
}
