/*
 * Reads and records POS day-end balance state for a customer. Most calls go to the FGS service,
 * but IsPosBalance goes through the generic service. QueryDayBalance compresses its conditions,
 * sends null when none are given, and returns null for a null reply.
 */
using System;
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class PosDayBalance
	{
		//Function 取得最大化日结日期
		public static DateTime GetMaxBalanceDate(string customer_ID)
		{
			// The date comes straight from the service; because DateTime is a value type, this
			// method can never return null.
			return Service.GetFgsService().PosDayBalanceGetMaxBalanceDate(customer_ID);
		}

        //Function 判断是否已经进行了排出结帐操作
        public static bool IsPosBalance(string customerId, DateTime date)
        {
            return Service.GetGenericService().IsPosBalance(customerId,date);
        }

		//Function 日结数据查询
		public static DataSet QueryDayBalance(DataSet dsFindCondition)
		{
			byte[] buf = null;

			if(dsFindCondition != null)
				buf = ZIP.CompressDS(dsFindCondition);

			byte[] returnBuf = Service.GetFgsService().PosDayBalanceQueryDayBalance(buf);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

        //Function 更新在pos系统"日销售汇总"进行日结的状态表
        public static void WritePosBalanceDate(string customerId, DateTime balanceDate, decimal reserveMoney,DateTime inputDate)
        {
            // The balance date, reserve amount and input date are written in a single call, and
            // nothing is returned.
            Service.GetFgsService().WritePosBalanceDate(customerId, balanceDate, reserveMoney,inputDate);
        }
	}
}
