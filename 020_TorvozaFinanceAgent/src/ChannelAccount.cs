/*
 * Passes a customer id straight to the finance service and returns the decimal amount it reports,
 * with no local processing.
 */
namespace Torvoza.Finance.Agent
{
    public class ChannelAccount
    {
        public static decimal GetSubscriptionAmount(string customer_ID)
        {
            return Service.GetService().ChannelAccountGetSubscriptionAmount(customer_ID);
        }
    }
}
