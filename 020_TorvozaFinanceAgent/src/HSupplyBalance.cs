/*
 * Wrapper for HSupplyBalance rows, identified either by a Guid or by the triple supply_No,
 * customer_ID and date. Each method forwards to the matching call on Service.GetService() and
 * unpacks DataSets with ZIP.DecompressDS. Several lookups pass a ref bool or ref int to the
 * service, and the returned value is read together with it. Exists(supply_No, customer_ID) queries
 * through Generic.GetTableData instead of the service.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Com.Agent;

namespace Torvoza.Finance.Agent
{
    public class HSupplyBalance
    {
        public static Guid Save(string supply_No, string customer_ID, DateTime date, string userNo)
        {
            return Service.GetService().HSupplyBalanceSave(supply_No, customer_ID, date, userNo);
        }

        public static DataSet SelectByID(Guid hSupplyBalanceID)
        {
            return ZIP.DecompressDS(Service.GetService().HSupplyBalanceSelectByID(hSupplyBalanceID));
        }

        /// <summary>
        /// ok is passed by ref, so whatever value the service leaves in it is visible to the caller
        /// after the call returns.
        /// </summary>
        public static DateTime GetDate(string supply_No, string customer_ID, DateTime date, ref bool ok)
        {
            return Service.GetService().HSupplyBalanceGetDate(supply_No, customer_ID, date, ref ok);
        }

        public static Guid GetSupplyBalanceID(string supply_No, string customer_ID, DateTime date, ref bool ok)
        {
            return Service.GetService().HSupplyBalanceGetSupplyBalanceID(supply_No, customer_ID, date, ref ok);
        }

        public static int Delete(string supply_No, string customer_ID, DateTime date, string userNo)
        {
            return Service.GetService().HSupplyBalanceDelete(supply_No, customer_ID, date, userNo);
        }

        /// <summary>
        /// Unlike Delete by key triple, this returns no value.
        /// </summary>
        public static void DeleteByID(Guid hSupplyBalanceID,string userNo)
        {
            Service.GetService().HSupplyBalanceDeleteByID(hSupplyBalanceID, userNo);
        }

        /// <summary>
        /// 存在证明
        /// </summary>
        /// <param name="supply_No">业务编号</param>
        /// <param name="customer_ID">往来单位编号</param>
        /// <param name="date">时点</param>
        /// <returns>存在证明</returns>
        public static bool Exists(string supply_No, string customer_ID, DateTime date)
        {
            return Service.GetService().HSupplyBalanceExists(supply_No, customer_ID, date);
        }

        /// <summary>
        /// Follows the same key triple and ref ok pattern as GetDate.
        /// </summary>
        public static DateTime GetPreviousHDate(string supply_No, string customer_ID, DateTime date, ref bool ok)
        {
            return Service.GetService().HSupplyBalanceGetPreviousHDate(supply_No, customer_ID, date, ref ok);
        }

        /// <summary>
        /// errorCode is passed by ref, and the DataSet is unpacked whatever value errorCode ends up
        /// with.
        /// </summary>
        public static DataSet Select(string supply_No, string customer_ID, DateTime date, ref int errorCode)
        {
            return ZIP.DecompressDS(Service.GetService().HSupplyBalanceSelect(supply_No, customer_ID, date, ref errorCode));
        }
        /// <summary>
        /// 存在证明
        /// </summary>
        /// <param name="supply_No">业务编号</param>
        /// <param name="customer_ID">往来单位编号</param>
        /// <returns>存在证明</returns>
        public static bool Exists(string supply_No, string customer_ID)
        {
            // Both values have their single quotes doubled, so customer_ID A'1 becomes 'A''1'.
            // Neither argument may be null, because Replace is called on each.
            string spaceCondition = string.Format("AND Supply_No='{0}' AND Customer_ID='{1}'", supply_No.Replace("'", "''"), customer_ID.Replace("'", "''"));
            System.Data.DataSet  ds = Generic.GetTableData("HSupplyBalance", "HSupplyBalanceID", spaceCondition);
            
            // Matches on supply_No and customer_ID only, at any date, and is true when one or more
            // rows come back.
            return ds.Tables[0].Rows.Count >= 1;
            
        }

    }
}
