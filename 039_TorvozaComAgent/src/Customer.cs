/*
 * Fetches the customer data for a user number from the shared service proxy, returning null when
 * no bytes come back and the unpacked DataSet otherwise.
 */
namespace Torvoza.Com.Agent
{
    using System.Data;

    public class Customer
    {
        public static DataSet GetCustomerDataSetByUserNo(string userNo)
        {
            byte[] objValue = Service.GetCommonService().GetCustomerDataSetByUserNo(userNo);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }
    }
}
