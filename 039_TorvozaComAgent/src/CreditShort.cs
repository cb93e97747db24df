/*
 * Sends a date and user number to CreditShortGetExecCust and returns the first table of the
 * unpacked reply, so the reply must hold at least one table.
 */
namespace Torvoza.Com.Agent
{
    using System;
    using System.Data;

    public class CreditShort
    {
        public static DataTable GetExecCust(DateTime date, string userNo)
        {
            byte[] buffer = Service.GetCommonService().CreditShortGetExecCust(date, userNo);
            DataSet set = RegentZip.ZIP.DecompressDS(buffer);
            return set.Tables[0];
        }
    }
}
