using System;
using System.Data;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 租户客流信息
    /// </summary>
    public class InShopCount
    {
        /// <summary>
        /// 获取客流信息
        /// </summary>
        /// <param name="customer_ID">租户编号</param>
        /// <returns>客流量</returns>
        public static int GetInShopCount(string customer_ID, DateTime datetime)
        {
            // Returns one count for the given date and time; the range overload returns a table
            // instead.
            return Service.GetService().GetInShopCountEx(customer_ID, datetime);
        }

        /// <summary>
        /// 获取客流信息
        /// </summary>
        /// <param name="customer_ID">租户编号</param>
        /// <param name="dateTimeBegin">查询起始时间</param>
        /// <param name="dateTimeEnd">查询终止时间</param>
        public static DataTable GetInShopCount(string customer_ID, DateTime dateTimeBegin, DateTime dateTimeEnd)
        {
            // A null reply returns null. A non-null reply is assumed to hold at least one table.
            byte[] buff = Service.GetService().GetInShopCount(customer_ID, dateTimeBegin, dateTimeEnd);
            if (buff == null)
                return null;
            DataSet ret = RegentZip.ZIP.DecompressDS(buff);
            return ret.Tables[0];
        }

        /// <summary>
        /// 保存客流信息
        /// </summary>
        /// <param name="customerId">租户代码</param>
        /// <param name="count">客流数</param>
        /// <param name="isSummary">是否有目标</param>
        /// <returns>保存成功返回1，否者返回0</returns>
        public static int Save(string customerId, int count, bool isSummary)
        {
            // Per the documentation, 1 means saved and 0 means not saved. That value comes
            // straight from the service.
            return Service.GetService().SaveInShopCount(customerId, count, isSummary);
        }

        /// <summary>
        /// 保存客流信息
        /// </summary>
        /// <param name="customerId">租户代码</param>
        /// <param name="count">客流数</param>
        /// <param name="isSummary">是否有目标</param>
        /// <param name="datetime">日期</param>
        /// <returns>保存成功返回1，否者返回0</returns>
        public static int Save(string customerId, int count, bool isSummary, DateTime datetime)
        {
            // Same as the overload above but with an explicit date, sent to a separate service
            // method.
            return Service.GetService().SaveInShopCountEx(customerId, count, isSummary, datetime);
        }

    }
}
