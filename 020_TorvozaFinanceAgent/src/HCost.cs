/*
 * Wrapper for HCost records, which are keyed by Guid and grouped by costAccountNo. Each method
 * calls the matching HCost method on Service.GetService() and unpacks DataSet replies with
 * ZipService.Decompress2DataSet. Exec runs the 高速成本计算 for an account from a given date and returns
 * the recomputed rows. UpdateBillCostPrice and UpdatePlanTable are separate calls with no return
 * value. One Exists overload reads through Generic.GetTableData instead of the service.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Com.Agent;
using Torvoza.Core;


namespace Torvoza.Finance.Agent
{
    public class HCost
    {
        public static DataSet SelectByID(Guid id)
        {
            byte[] btResult = Service.GetService().HCostSelectByID(id);
            return ZipService.Decompress2DataSet(btResult);
        }

        /// <summary>
        /// This check includes the date and is done by the service; the overload below checks only
        /// the account number.
        /// </summary>
        public static bool Exists(string costAccountNo, DateTime date)
        {
            return Service.GetService().HCostExists(costAccountNo, date);
        }

        public static bool Exists(string costAccountNo)
        {
            // Single quotes are doubled, so a value such as A'1 becomes 'A''1' in the condition
            // text, which starts with AND. costAccountNo must not be null, because Replace is
            // called on it.
            DataTable dt= Generic.GetTableData("HCost", "CostAccountNo", string.Format("AND CostAccountNo='{0}'", costAccountNo.Replace("'", "''"))).Tables[0];
            // The result is true for one or more matching rows at any date.
            return dt.Rows.Count >= 1;
        }

        public static DateTime GetMaxDate(string costAccountNo)
        {
            return Service.GetService().HCostGetMaxDate(costAccountNo);
        }
        /// <summary>
        /// Unlike Exec and UpdateBillCostPrice, hCostDate is a string here, and columnNames is
        /// passed through exactly as given.
        /// </summary>
        public static DataSet SelectData(string costAccountNo, string hCostDate, string columnNames)
        {
            byte[] btResult = Service.GetService().HCostSelectData(costAccountNo, hCostDate, columnNames);
            return ZipService.Decompress2DataSet(btResult);
        }

        public static int HCostCount(string costAccountNo)
        {
            return Service.GetService().HCostCount(costAccountNo);
        }

        public static int Delete(Guid id, string userNo)
        {
            return Service.GetService().HCostDelete(id, userNo);
        }

        /// <summary>
        /// Returns the Guid the service hands back for the saved record.
        /// </summary>
        public static Guid Save(DataSet ds, bool isModify, Guid id, string userNo)
        {
            return Service.GetService().HCostSave(ZipService.CompressFromDataSet(ds), isModify, id, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] buffer = Service.GetService().HCostFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(buffer);
        }
        /// <summary>
        /// 执行高速成本计算
        /// </summary>
        /// <param name="costAccountNo">成本账户编号</param>
        /// <param name="hCostDate">重算时点</param>
        /// <param name="userNo">操作人</param>
        /// <returns>重算过的记录（高速成本计算表）</returns>
        public static DataSet Exec(string costAccountNo, DateTime hCostDate, string userNo)
        {
            byte[] buffer = Service.GetService().HCostExec(costAccountNo, hCostDate, userNo);
            return ZipService.Decompress2DataSet(buffer);
        }

        public static void UpdateBillCostPrice(string costAccountNo, DateTime hCostDate, string userNo)
        {
            Service.GetService().HCostUpdateBillCostPrice(costAccountNo, hCostDate, userNo);
        }

        public static void UpdatePlanTable(Guid id)
        {
            Service.GetService().HCostUpdatePlanTable(id);
        }
    }
}
