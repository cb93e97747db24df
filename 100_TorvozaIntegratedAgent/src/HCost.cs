/*
 * Gives access to cost month-end (HCost) records and runs. Almost every method forwards its
 * arguments to Torvoza.Finance.Agent.HCost and returns that result. The one-argument Exists
 * instead queries the HCost table directly through Generic.GetTableData. Exec, UpdateBillCostPrice
 * and UpdatePlanTable are separate calls, and nothing here ties them together in one order.
 */
using System;
using System.Data;
using Torvoza.Com.Agent;

namespace Torvoza.Integrated.Agent
{
    public class HCost
    {
        public static DataSet SelectByID(Guid id)
        {
            return Torvoza.Finance.Agent.HCost.SelectByID(id);
        }

        /// <summary>
        /// The two-argument Exists adds a date and is answered by the finance agent, not by a
        /// direct table read.
        /// </summary>
        public static bool Exists(string costAccountNo, DateTime date)
        {
            return Torvoza.Finance.Agent.HCost.Exists(costAccountNo, date);
        }

        public static bool Exists(string costAccountNo)
        {
            // Only the CostAccountNo column is read. The value is placed in the condition with its
            // single quotes doubled, and a null costAccountNo throws NullReferenceException at
            // Replace.
            DataTable dt = Generic.GetTableData("HCost", "CostAccountNo", string.Format("AND CostAccountNo='{0}'", costAccountNo.Replace("'", "''"))).Tables[0];
            // The result is true for one or more matching rows, so duplicate numbers still count
            // as existing.
            return dt.Rows.Count >= 1;
        }

        /// <summary>
        /// 查询最大执行日期?
        /// </summary>
        /// <param name="costAccountNo">出入账日期范围编辑</param>
        /// <returns>最大执行日期</returns>
        public static DateTime GetMaxDate(string costAccountNo)
        {
            return Torvoza.Finance.Agent.HCost.GetMaxDate(costAccountNo);
        }

        /// <summary>
        /// 取得成本月结数据和计划表
        /// </summary>
        /// <param name="costAccountNo">出入账日期范围编辑</param>
        /// <param name="hCostDate">执行日期编辑</param>
        /// <param name="columnNames">列名称</param>
        /// <returns>成本月结数据和计划表</returns>
        /// <remarks>返回DataSet.Tables[0]为成本月结数据，DataSet.Tables[1]为计划表，不查询计划表时不返回</remarks>
        public static DataSet SelectData(string costAccountNo, string hCostDate, string columnNames)
        {
            // columnNames and the string hCostDate are forwarded unchanged; no date parsing
            // happens here.
            return Torvoza.Finance.Agent.HCost.SelectData(costAccountNo, hCostDate, columnNames);
        }


        /// <summary>
        /// 查询成本月结表中以进行成本月结的记录数
        /// </summary>
        /// <param name="costAccountNo"></param>
        public static int HCostCount(string costAccountNo)
        {
            return Torvoza.Finance.Agent.HCost.HCostCount(costAccountNo);
        }

        public static int Delete(Guid id, string userNo)
        {
            return Torvoza.Finance.Agent.HCost.Delete(id, userNo);
        }

        /// <summary>
        /// Returns the Guid that the finance agent gives back for the saved record.
        /// </summary>
        public static Guid Save(DataSet ds, bool isModify, Guid id, string userNo)
        {
            return Torvoza.Finance.Agent.HCost.Save(ds, isModify, id, userNo);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            return Torvoza.Finance.Agent.HCost.Find(dsFindCondition);
        }



        /// <summary>
        /// 执行成本月结
        /// </summary>
        /// <returns></returns>
        public static DataSet Exec(string costAccountNo, DateTime hCostDate, string userNo)
        {
            // The DataSet produced by the run is returned as the finance agent gives it.
            return Torvoza.Finance.Agent.HCost.Exec(costAccountNo, hCostDate, userNo);
        }

        public static void UpdateBillCostPrice(string costAccountNo, DateTime hCostDate, string userNo)
        {
            Torvoza.Finance.Agent.HCost.UpdateBillCostPrice(costAccountNo, hCostDate, userNo);
        }


        /// <summary>
        /// 更新HCost计划表的记录(已经执行过成本月结)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static void UpdatePlanTable(Guid id)
        {
            Torvoza.Finance.Agent.HCost.UpdatePlanTable(id);
        }
    }
}
