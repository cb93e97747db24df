/*
 * Fetches price adjustments to execute for a date, with take-effect and lapse flags, either
 * without or with a customer ID. Both overloads return null when the service sends no bytes, else
 * the first unpacked table.
 */
namespace Torvoza.Com.Agent
{
    using System;
    using System.Data;

    public class PriceAdjust
    {
        public static DataTable SelectToExecute(DateTime date, bool toTakeEffect, bool toLapse, string userNo)
        {
            byte[] objValue = Service.GetCommonService().PriceAdjustSelectToExecute(date, toTakeEffect, toLapse, userNo);
            if (objValue == null)
            {
                return null;
            }
            DataSet set = RegentZip.ZIP.DecompressDS(objValue);
            return set.Tables[0];
        }

        public static DataTable SelectToExecute(string customer_ID, DateTime date, bool toTakeEffect, bool toLapse, string userNo)
        {
            // The customer-scoped overload calls a separate service method,
            // PriceAdjustSelectToExecuteByCust, with the customer ID first.
            byte[] objValue = Service.GetCommonService().PriceAdjustSelectToExecuteByCust(customer_ID, date, toTakeEffect, toLapse, userNo);
            if (objValue == null)
            {
                return null;
            }
            DataSet set = RegentZip.ZIP.DecompressDS(objValue);
            return set.Tables[0];
        }
    }
}
