/*
 * Fetches a customer's retail payment data; returns null when the service sends no bytes,
 * otherwise the DataSet unpacked by ZIP.DecompressDS.
 */
namespace Torvoza.Com.Agent
{
    using System.Data;

    public class RetailPayment
    {
        public static DataSet GetCustomerRetailPayment(string customer_ID)
        {
            byte[] objValue = Service.GetCommonService().GetCustomerRetailPayment(customer_ID);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }
    }
}
