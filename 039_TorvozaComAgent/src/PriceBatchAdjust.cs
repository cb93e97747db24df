/*
 * Asks the service for batch price adjustments to execute for a date and user; null bytes give
 * null, otherwise the first unpacked table is returned.
 */
namespace Torvoza.Com.Agent
{
    using System;
    using System.Data;

    public class PriceBatchAdjust
    {
        public static DataTable SelectToExecute(DateTime date, string userNo)
        {
            byte[] objValue = Service.GetCommonService().PriceBatchAdjustSelectToExecute(date, userNo);
            if (objValue == null)
            {
                return null;
            }
            DataSet set = RegentZip.ZIP.DecompressDS(objValue);
            return set.Tables[0];
        }
    }
}
