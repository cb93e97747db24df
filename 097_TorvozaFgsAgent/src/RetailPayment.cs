/*
 * Fetches a retail customer's payment data through Service.GetCommonService() and unpacks it with
 * ZIP.DecompressDS; a null reply returns null.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class RetailPayment
    {
        /// <summary>
        /// 获取终端客户对应的收银信息
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataSet GetCustomerRetailPayment(string customer_ID)
        {
            byte[] bt = Service.GetCommonService().GetCustomerRetailPayment(customer_ID);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
    }
}
