/*
 * Reads and saves in-shop visitor counts per customer through the service. The single-date
 * GetInShopCount and both Save overloads return the service's int unchanged. The date-range
 * GetInShopCount unpacks the reply with RegentZip.ZIP and returns only its first table. The
 * four-argument Save sends an explicit date to SaveInShopCountEx, while the three-argument one
 * sends no date.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class InShopCount
    {
        /// <summary>
        ///     获得人流量信息
        /// </summary>
        /// <param name="customer_ID">商家ID</param>
        /// <param name="datetime">系统日期</param>
        /// <returns>人流量</returns>
        public static int GetInShopCount(string customer_ID, DateTime datetime)
        {
            // Calls the service's GetInShopCountEx, which takes one date, not the two-date
            // GetInShopCount.
            return Service.GetFgsService().GetInShopCountEx(customer_ID, datetime);
        }

        /// <summary>
        ///     获得人流量信息
        /// </summary>
        /// <param name="customer_ID">商家ID</param>
        /// <param name="dateTimeBegin">开始日期</param>
        /// <param name="dateTimeEnd">结束日期</param>
        /// <returns>Columns:CustomerID,InDate,Quantity,InfoWriteDate,InfoWriteTime,IsSummary,AddUser,ModifyDate,ModifyTime,ModifyUser,CustomerName</returns>
        public static DataTable GetInShopCount(string customer_ID, DateTime dateTimeBegin, DateTime dateTimeEnd)
        {
            // dateTimeBegin and dateTimeEnd are sent as given; this method does not check their
            // order.
            byte[] returnValue = Service.GetFgsService().GetInShopCount(customer_ID, dateTimeBegin, dateTimeEnd);

            // Only a null reply is turned into null here.
            if (returnValue == null)
                return null;

            DataSet dsReturnValue = RegentZip.ZIP.DecompressDS(returnValue);
            // Returns the first table only. The unpacked set is indexed directly, so a reply must
            // hold at least one table. For example, a set with tables A and B returns A, and B is
            // dropped.
            return dsReturnValue.Tables[0];
        }

        /// <summary>
        /// 保存人流量信息记录
        /// </summary>
        /// <param name="customerId">商家ID</param>
        /// <param name="count">人流量</param>
        /// <param name="isSummary">是否进行小计</param>
        /// <returns>日销售总数</returns>
        public static int Save(String customerId, int count, bool isSummary)
        {
            // Sends no date and returns the service's int unchanged.
            return Service.GetFgsService().SaveInShopCount(customerId, count, isSummary);
        }

        /// <summary>
        /// 保存人流量信息记录
        /// </summary>
        /// <param name="customerId">商家ID</param>
        /// <param name="count">人流量</param>
        /// <param name="isSummary">是否进行小计</param>
        /// <param name="datetime">日期</param>
        /// <returns>日销售总数</returns>
        public static int Save(String customerId, int count, bool isSummary, DateTime datetime)
        {
            // Of the two Save overloads, this is the one that carries a date; it goes to
            // SaveInShopCountEx.
            return Service.GetFgsService().SaveInShopCountEx(customerId, count, isSummary, datetime);
        }
    }
}
