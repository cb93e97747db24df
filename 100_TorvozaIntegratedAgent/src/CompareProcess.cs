/*
 * Forwards compare-process work to the object from Service.GetService(): reading process data for
 * a condition, changing processes, and checking for over-stock. DataSets travel as bytes made by
 * RegentZip.ZIP.CompressDS and are read back with DecompressDS. In the read and check calls, a
 * null argument is sent as null bytes.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class CompareProcess
    {
        public static System.Data.DataTable GetCompareProcessData(DataSet dsFindCondition)
        {
            byte[] buf = null;
            if (dsFindCondition != null)
            {
                buf = RegentZip.ZIP.CompressDS(dsFindCondition);
            }
            byte[] value = Service.GetService().CompareProcessGetCompareProcessData(buf);
            DataSet ds = RegentZip.ZIP.DecompressDS(value);
            return ds.Tables[0];
        }

        public static void ChangeProcess(DataSet dsProcess, string userNo)
        {
            byte[] buffer = RegentZip.ZIP.CompressDS(dsProcess);
            Service.GetService().CompareProcessChangeProcess(buffer, userNo);
        }

        public static DataSet CheckOverStock(DataSet dsProcess, string userNo)
        {
            byte[] buf = null;
            if (dsProcess != null)
            {
                buf = RegentZip.ZIP.CompressDS(dsProcess);
            }
            // The check's reply is returned as a whole DataSet, not reduced to its first table.
            byte[] value=Service.GetService().CompareProcessCheckOverStock(buf, userNo);
            return RegentZip.ZIP.DecompressDS(value);
        }
    }
}
