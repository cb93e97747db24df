/*
 * Thin facade over Finance.Agent.HSupplyBalance for supply balance records, which are keyed either
 * by supply number, customer ID and date or by a Guid. Every member except the two-argument Exists
 * forwards its arguments and results untouched. Ref parameters are passed through too, so whatever
 * the finance agent writes to ok or errorCode reaches the caller. The two-argument Exists instead
 * queries the HSupplyBalance table directly through Generic.GetTableData with a condition string
 * it builds.
 */
using System;
using System.Data;
using Torvoza.Com.Agent;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class HSupplyBalance
    {
        public static Guid Save(string supply_No, string customer_ID, DateTime date, string userNo)
        {
            return Finance.Agent.HSupplyBalance.Save(supply_No, customer_ID, date, userNo);
        }
        public static DataSet SelectByID(Guid hSupplyBalanceID)
        {
            return Finance.Agent.HSupplyBalance.SelectByID(hSupplyBalanceID);
        }
        /// <summary>
        /// ok is filled in by the finance agent. As C# requires for ref arguments, callers must
        /// initialise it first, and they should read it after the call.
        /// </summary>
        public static DateTime GetDate(string supply_No, string customer_ID, DateTime date, ref bool ok)
        {
            return Finance.Agent.HSupplyBalance.GetDate(supply_No, customer_ID,date, ref ok);
        }
        public static Guid GetSupplyBalanceID(string supply_No, string customer_ID, DateTime date, ref bool ok)
        {
            return Finance.Agent.HSupplyBalance.GetSupplyBalanceID(supply_No, customer_ID, date, ref ok);
        }
        public static int Delete(string supply_No, string customer_ID, DateTime date, string userNo)
        {
            return Finance.Agent.HSupplyBalance.Delete(supply_No, customer_ID, date, userNo);
        }
        public static void DeleteByID(Guid hSupplyBalanceID, string userNo)
        {
            Finance.Agent.HSupplyBalance.DeleteByID(hSupplyBalanceID, userNo);
        }
        public static bool Exists(string supply_No, string customer_ID, DateTime date)
        {
            return Finance.Agent.HSupplyBalance.Exists(supply_No, customer_ID, date);
        }
        public static DateTime GetPreviousHDate(string supply_No, string customer_ID, DateTime date, ref bool ok)
        {
            return Finance.Agent.HSupplyBalance.GetPreviousHDate(supply_No, customer_ID, date, ref ok);
        }
        public static DataSet Select(string supply_No, string customer_ID, DateTime date, ref int errorCode)
        {
            return Finance.Agent.HSupplyBalance.Select(supply_No, customer_ID, date, ref errorCode);
        }
        /// <summary>
        /// Ignores the date, unlike the three-argument overload, and checks the table itself
        /// instead of going through the finance agent.
        /// </summary>
        public static bool Exists(string supply_No, string customer_ID)
        {
            //判断是否存在
            string cond = string.Format(@"AND Supply_No='{0}' AND Customer_ID='{1}'", supply_No.Replace("'", "''"), customer_ID.Replace("'", "''"));
            // The condition built above doubles each single quote in both IDs, so a quote stays
            // inside its SQL literal: A'B becomes A''B. A null ID makes Replace throw before any
            // query runs. Only the HSupplyBalanceID column is requested.
            DataSet ds = Generic.GetTableData("HSupplyBalance", "HSupplyBalanceID", cond);
            // True when at least one row matches; this assumes the result holds at least one
            // table.
            return ds.Tables[0].Rows.Count >= 1;
        }
    }
}
