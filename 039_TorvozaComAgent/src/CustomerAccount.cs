/*
 * Passes a customer ID straight to the service and returns its date reply unchanged.
 */
namespace Torvoza.Com.Agent
{
    using System;

    public class CustomerAccount
    {
        public static DateTime GetMaxHReceivableDate(string customer_ID)
        {
            return Service.GetCommonService().GetMaxHReceivableDate(customer_ID);
        }
    }
}
