/*
 * Pulls option data by timestamp from the shared service proxy; a null byte reply gives null, and
 * anything else is unpacked into a DataSet.
 */
namespace Torvoza.Com.Agent
{
    using System.Data;

    public class Options
    {
        public static DataSet GetOptionsDataSetByTimestamp(long timestamp)
        {
            byte[] objValue = Service.GetCommonService().GetOptionsDataSetByTimestamp(timestamp);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }
    }
}
