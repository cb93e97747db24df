/*
 * Fetches one salesperson's performance for a customer and date, and turns a failure reported by
 * the service into an exception.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class ShopSalesBusiness
    {
        /// <summary>
        /// 获取导购业绩
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="date"></param>
        /// <param name="salesman_id"></param>
        /// <returns></returns>
        public static DataTable GetSalesManPerformance(string customer_id,
            DateTime date, string salesman_id)
        {
            // Starts at 1, so a flag the service leaves untouched counts as success. Any other
            // value coming back, such as 0, throws with err_msg as the message.
            int is_ok = 1;
            String err_msg = string.Empty;
            Byte[] saveByte = Service.GetFgsService().GetSalesManPerformance(customer_id, date, salesman_id, ref is_ok, ref err_msg);
            if (is_ok != 1)
            {
                throw new Exception(err_msg);
            }
            else
            {
                DataSet ds = RegentZip.ZIP.DecompressDS(saveByte);
                return ds.Tables[0];
            }
        }
    }
}
