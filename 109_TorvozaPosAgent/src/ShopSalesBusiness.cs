/*
 * Fetches salesperson performance and the sales list used for exchanges, reporting status through
 * return codes as well as exceptions. GetSalesManPerformance calls the remote service and turns
 * any status other than 1 into an exception. Both GetShopSalesListForExchange overloads reach a
 * business class by name through General.InvokeMemberZip and set returnId to 0, 1 or -1. The two
 * overloads differ only in the vipCard argument, which changes the argument array sent.
 */
using System;
using System.Data;
using Torvoza.General.Agent;
using RegentZip;
namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 处理营业员业绩统计
    /// </summary>
    public class ShopSalesBusiness
    {
        /// <summary>
        /// 得到营业员业绩统计表
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="date"></param>
        /// <param name="salesman_id"></param>
        /// <returns></returns>
        public static DataTable GetSalesManPerformance(string customer_id, DateTime date, string salesman_id)
        {
            // Starts at 1, so if the service never writes the ref value the call counts as
            // success; the service can overwrite both returnId and returnMessage.
            int returnId = 1;
            string returnMessage = "";
            byte[] bytesRevert = Service.GetService().GetSalesManPerformance(customer_id, date, salesman_id, ref returnId, ref returnMessage);
            // Any value other than 1, for example 0 or -1, throws with the service's message, so
            // the reply is decompressed only on success.
            if (returnId != 1) throw new Exception(returnMessage);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytesRevert);
            return ds.Tables[0];
        }
        #region GetShopSalesListForExchange

        /// <summary>
        /// 查询要换货的零售清单数据
        /// </summary>
        /// <param name="customer_ID">当前门店机构ID</param>
        /// <param name="checkID">指定的零售单编码</param>
        /// <param name="date">要查询的时间段的最后时间</param>
        /// <param name="isExchange">否 是否查询已换货退货的零售单</param>
        /// <param name="useVipSystem">否 是否请选择VIP卡系统</param>
        /// <param name="manualID">选填 VIP卡编码</param>
        /// <param name="marketCheckID">否  超市小票单据ID（对应的零售单）</param>
        /// <param name="goodsNo">否 货号</param>
        /// <param name="vipCard">否 VIP卡编码</param>
        /// <param name="returnMessage"></param>
        /// <returns></returns>
        public static DataSet GetShopSalesListForExchange(string customer_ID, string checkID, DateTime date,
            bool isExchange, bool useVipSystem, string manualID, string marketCheckID,
            string goodsNo, string vipCard, ref int returnId, ref string returnMessage)
        {
            // Reset before the call so a stale value from the caller never survives; 0 means the
            // call completed but found no rows.
            returnId = 0;
            returnMessage = "";
            try
            {
                // The values follow this method's parameter order, nine in all ending with
                // vipCard; the other overload sends eight, without vipCard.
                System.Object[] ps = new object[] { customer_ID, checkID, 
                    date, isExchange, useVipSystem, manualID, marketCheckID , goodsNo, vipCard };
                DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip(
                    "RegentLibBusiness.dll",
                    "Regent.Business.ShopSalesBusiness", "GetShopSalesListForExchange",
                    ps);
                // Example: one or more rows sets returnId to 1, while zero rows leaves it at 0 and
                // the DataSet is still returned.
                if (ds.Tables[0].Rows.Count >= 1)
                    returnId = 1;
                return ds;
            }
            catch (Exception e)
            {
                // Because returnId and returnMessage are ref parameters, a caller that catches the
                // rethrown exception still sees -1 and the message. A result with no tables also
                // lands here, since Tables[0] throws inside the try.
                returnId = -1;
                returnMessage = e.Message;
                throw e;
            }
        }
        #endregion
        #region GetShopSalesListForExchange

        /// <summary>
        /// 查询要换货的零售清单数据
        /// </summary>
        /// <param name="customer_ID">当前门店机构ID</param>
        /// <param name="checkID">指定的零售单编码</param>
        /// <param name="date">要查询的时间段的最后时间</param>
        /// <param name="isExchange">否 是否查询已换货退货的零售单</param>
        /// <param name="useVipSystem">否 是否请选择VIP卡系统</param>
        /// <param name="manualID">选填 VIP卡编码</param>
        /// <param name="marketCheckID">否  超市小票单据ID（对应的零售单）</param>
        /// <param name="goodsNo">否 货号</param>
        /// <param name="returnMessage"></param>
        /// <returns></returns>
        public static DataSet GetShopSalesListForExchange(string customer_ID, string checkID, DateTime date,
            bool isExchange, bool useVipSystem, string manualID, string marketCheckID,
            string goodsNo,  ref int returnId, ref string returnMessage)
        {
            returnId = 0;
            returnMessage = "";
            try
            {
                System.Object[] ps = new object[] { customer_ID, checkID, 
                    date, isExchange, useVipSystem, manualID, marketCheckID , goodsNo };
                // Same target as the nine-argument overload, but with eight values and no vipCard.
                DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip(
                    "RegentLibBusiness.dll",
                    "Regent.Business.ShopSalesBusiness", "GetShopSalesListForExchange",
                    ps);
                if (ds.Tables[0].Rows.Count >= 1)
                    returnId = 1;
                return ds;
            }
            catch (Exception e)
            {
                returnId = -1;
                returnMessage = e.Message;
                throw e;
            }
        }
        #endregion

    }
}
