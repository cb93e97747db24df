using System;
using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的门店日结日期（PosDayBalanceDate）：离线日结先记在本地，联网上传后标为已处理（Dealed）
    /// </summary>
    public class PosDayBalanceBusiness
    {
        public PosDayBalanceBusiness()
        {
            LocalTable.Ensure("PosDayBalanceDate", "Customer_ID TEXT, BalanceDate DATETIME, ReserveMoney NUMERIC, Input_Date DATETIME, Dealed INTEGER, PRIMARY KEY (Customer_ID, BalanceDate)");
        }

        /// <summary>
        /// 门店的全部日结日期
        /// </summary>
        public DataTable GetPosDayBalanceDateDataTable(string shopID)
        {
            return LocalTable.Select("PosDayBalanceDate", "Customer_ID = @Shop ORDER BY BalanceDate", "@Shop", shopID);
        }

        /// <summary>
        /// 门店已处理（dealed 为 true）或未处理的日结日期
        /// </summary>
        public DataTable GetPosDayBalanceDateDataTable(string shopID, bool dealed)
        {
            return LocalTable.Select("PosDayBalanceDate", "Customer_ID = @Shop AND IFNULL(Dealed, 0) = @Dealed ORDER BY BalanceDate", "@Shop", shopID, "@Dealed", dealed ? 1 : 0);
        }

        public bool IsDealed(string shopID, DateTime balanceDate)
        {
            return ConvertService.ConvertToInt(Common.Scalar("SELECT Dealed FROM PosDayBalanceDate WHERE Customer_ID = @Shop AND BalanceDate = @Date",
                "@Shop", shopID, "@Date", balanceDate.Date)) == 1;
        }

        public void DeletePosDayBalanceDate(string shopID, DateTime balanceDate)
        {
            Common.Query("DELETE FROM PosDayBalanceDate WHERE Customer_ID = @Shop AND BalanceDate = @Date", "@Shop", shopID, "@Date", balanceDate.Date);
        }

        /// <summary>
        /// 记下门店的一个日结日期（未处理）；同日已有则覆盖
        /// </summary>
        public void WritePosDayBalanceDate(string shopID, DateTime balanceDate, decimal reserveMoney = 0)
        {
            Common.Query("INSERT OR REPLACE INTO PosDayBalanceDate (Customer_ID, BalanceDate, ReserveMoney, Input_Date, Dealed) VALUES (@Shop, @Date, @Money, @Input, 0)",
                "@Shop", shopID, "@Date", balanceDate.Date, "@Money", reserveMoney, "@Input", DateTime.Now);
        }

        /// <summary>
        /// 不晚于 balanceDate 的日结日期标为已处理（服务端已有这些日结）
        /// </summary>
        public void DealPosDayBalance(string shopID, DateTime balanceDate)
        {
            Common.Query("UPDATE PosDayBalanceDate SET Dealed = 1 WHERE Customer_ID = @Shop AND BalanceDate <= @Date", "@Shop", shopID, "@Date", balanceDate.Date);
        }

        /// <summary>
        /// 门店最近的日结日期，没有日结时为 DateTime.MinValue
        /// </summary>
        public DateTime GetPosDayBalanceDate(string shopID)
        {
            object value = Common.Scalar("SELECT MAX(BalanceDate) FROM PosDayBalanceDate WHERE Customer_ID = @Shop", "@Shop", shopID);
            return value == null || value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
        }
    }
}
