/*
 * Forwards the tenant retail-adjustment query to Torvoza.Com.Agent.RetailPayment rather than to
 * the POS service proxy, and returns that class's DataSet unchanged.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 零售调差
    /// </summary>
    public class RetailPayment
    {
        /// <summary>
        /// 获取租户调差单
        /// </summary>
        /// <param name="customer_ID">租户编号</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerRetailPayment(string customer_ID)
        {
            return Torvoza.Com.Agent.RetailPayment.GetCustomerRetailPayment(customer_ID);
        } 
    }
}
