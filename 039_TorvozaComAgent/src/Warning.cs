/*
 * Asks the service whether a customer exception exists for a customer ID and day count, and
 * returns its answer.
 */
namespace Torvoza.Com.Agent
{
    public class Warning
    {
        public static bool ExistCustomerException(string customer_ID, int days)
        {
            return Service.GetCommonService().WarningExistCustomerException(customer_ID, days);
        }
    }
}
