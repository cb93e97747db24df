/*
 * Day-end balance calls for a tenant on the POS service: reading the latest balance date, checking
 * whether a date is balanced, searching balance history, and writing a new balance record. Only
 * the history search moves a DataSet, packed with RegentZip.ZIP. The other methods pass scalar
 * values and return the service's DateTime, bool or nothing as it comes.
 */
using System;
using System.Data;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    ///  租户日结
    /// </summary>
    public class PosDayBalance
    {
        /// <summary>
        /// 获取租户日结的最大时间
        /// </summary>
        /// <param name="customer_ID">租户编号</param>
        /// <returns>DateTime类型时间</returns>
        public static DateTime GetMaxBalanceDate(string customer_ID)
        {
            // The DateTime comes straight from the service; this wrapper has no separate case for
            // a tenant without any balance.
            return Service.GetService().PosDayBalanceGetMaxBalanceDate(customer_ID);
        }

        /// <summary>
        /// 是否做过日结
        /// </summary>
        /// <param name="customerId">租户编号</param>
        /// <param name="date">日期</param>
        /// <returns>Bool类型，有做过日结返回</returns>
        public static bool IsPosBalance(string customerId, DateTime date)
        {
            return Service.GetService().IsPosBalance(customerId, date);
        }

        /// <summary>
        /// 查询租户历史日结
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>日结历史数据集</returns>
        public static DataSet QueryDayBalance(DataSet dsFindCondition)
        {
            // A null condition goes to the service as a null buffer, and a null reply is returned
            // as null.
            byte[] buf = null;
            if (dsFindCondition != null)
                buf = RegentZip.ZIP.CompressDS(dsFindCondition);
            
            byte[] buf1 = Service.GetService().PosDayBalanceQueryDayBalance(buf);
            
            if (buf1 == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf1);
        }

        /// <summary>
        /// 写入租户日结
        /// </summary>
        /// <param name="customerId">租户编号</param>
        /// <param name="balanceDate">日结日期</param>
        /// <param name="reserveMoney">最低备用金</param>
        /// <param name="inputDate">日结生成日期</param>
        public static void WritePosBalanceDate(string customerId, DateTime balanceDate, decimal reserveMoney, DateTime inputDate)
        {
            // balanceDate and inputDate are separate arguments of the same type, so swapping them
            // still compiles; reserveMoney goes through as a decimal unchanged.
            Service.GetService().WritePosBalanceDate(customerId, balanceDate, reserveMoney, inputDate);
        }
    }
}
