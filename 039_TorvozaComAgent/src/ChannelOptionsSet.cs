/*
 * Fetches a customer's channel options from the shared service proxy and unpacks the returned
 * bytes into a DataSet, returning null when the service sends none.
 */
namespace Torvoza.Com.Agent
{
    using System.Data;

    public class ChannelOptionsSet
    {
        public static DataSet SelectCustomerOptionsByID(string customer_id)
        {
            byte[] objValue = Service.GetCommonService().ChannelOptionsSetSelectCustomerOptionsByID(customer_id);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }
    }
}
