/*
 * Wrappers for supply-balance history records of a supplier and customer pair, reached through the
 * FGS service. Records are keyed either by a Guid or by supply_No, customer_ID and a date. Several
 * lookups return a ref bool ok or ref int errorCode that the service can set alongside the
 * returned DateTime, Guid or DataSet. DataSets are unpacked with ZIP.DecompressDS. The
 * two-argument Exists checks for rows through the common service's GetTableDataEx. No state is
 * kept between calls.
 */
using System;
using System.Data;
using Torvoza.Core;
using System.Collections;//引用非泛型集合要加上
using System.Collections.Generic;//引用泛型集合要加上
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// HSupplyBalance 的摘要描述
    /// </summary>
    public class HSupplyBalance
    {     
        public static Guid Save(
            string supply_No, string customer_ID,
            DateTime date, string userNo
            )
        {
            // Save sends only the keys, the date and the user, with no DataSet payload, and
            // returns the Guid the service gives back.
            return Service.GetFgsService().
                HSupplyBalanceSave(supply_No, customer_ID, date, userNo);
        }      
        public static DataSet SelectByID(Guid hSupplyBalanceID)
        {
            // The record found by Guid is unpacked from the service's compressed reply.
            return ZIP.DecompressDS(Service.GetFgsService().
                HSupplyBalanceSelectByID(hSupplyBalanceID));
        }
        /// <summary>
        /// 取某一日期之前最近的回配日期
        /// </summary>
        /// <param name="supply_No"></param>
        /// <param name="customer_ID"></param>
        /// <param name="date"></param>
        /// <param name="ok"></param>
        /// <returns></returns>
        public static DateTime GetDate(
            string supply_No, string customer_ID, DateTime date,
            ref bool ok
            )
        {
            // ok is passed by ref, so the service's value replaces the caller's; check it before
            // relying on the returned date.
            return Service.GetFgsService().
                HSupplyBalanceGetDate(supply_No, customer_ID, date, ref ok);
        }
        /// <summary>
        /// 取某一日期之前最近的回配ID
        /// </summary>
        /// <param name="supply_No"></param>
        /// <param name="customer_ID"></param>
        /// <param name="date"></param>
        /// <param name="ok"></param>
        /// <returns></returns>
        public static Guid GetSupplyBalanceID(
            string supply_No, string customer_ID, DateTime date,
            ref bool ok
            )
        {
            // This follows the same ref ok pattern as GetDate but returns a Guid instead of a
            // date.
            return Service.GetFgsService().
                HSupplyBalanceGetSupplyBalanceID(supply_No, customer_ID, date, ref ok);
        }
        /// <summary>
        /// 删除回配新晶账
        /// </summary>
        /// <param name="supply_No"></param>
        /// <param name="customer_ID"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static int Delete(string supply_No, string customer_ID, DateTime date, string userNo)
        {
            // Delete works on the supplier, customer and date key and returns the service's int;
            // DeleteByID below works on the Guid and returns nothing.
            return Service.GetFgsService().
                HSupplyBalanceDelete(supply_No, customer_ID, date, userNo);
        }
        public static void DeleteByID(
            Guid hSupplyBalanceID,
            string userNo)
        {
            Service.GetFgsService().
                HSupplyBalanceDeleteByID(
                    hSupplyBalanceID, userNo);
        }
        public static bool Exists(string supply_No, string customer_ID, DateTime date)
        {
            // This overload asks the FGS service about one specific date.
            return Service.GetFgsService().
                HSupplyBalanceExists(supply_No, customer_ID, date);
        }
        /// <summary>
        /// 取某一日期之前最近的已经结帐的上月的那一天
        /// </summary>
        /// <param name="supply_No"></param>
        /// <param name="customer_ID"></param>
        /// <param name="date"></param>
        /// <param name="ok"></param>
        /// <returns></returns>
        public static DateTime GetPreviousHDate(
            string supply_No, string customer_ID, DateTime date,
            ref bool ok
            )
        {
            // Like GetDate, this returns a date with a ref ok flag that the service sets.
            return Service.GetFgsService().
                HSupplyBalanceGetPreviousHDate(supply_No, customer_ID, date, ref ok);
        }
        public static DataSet Select(
           string supply_No, string customer_ID, DateTime date, ref int errorCode
           )
        {
            // errorCode is passed by ref so the service can report a code beside the unpacked
            // DataSet.
            return ZIP.DecompressDS(Service.GetFgsService().
                HSupplyBalanceSelect(supply_No, customer_ID, date, ref errorCode));
        }
        public static bool Exists(string supply_No, string customer_ID)
        {
            // Single quotes are doubled in both values before they go into the filter, so a value
            // A'B is written as 'A''B'.
            string strFilter = string.Format("AND Supply_No='{0}' AND Customer_ID='{1}'",
                    supply_No.Replace("'", "''"),
                    customer_ID.Replace("'", "''"));

            // Only the HSupplyBalanceID column is requested, since this call only counts rows.
            DataSet innerDs = ZipService.Decompress2DataSet(Service.GetCommonService().
               GetTableDataEx("HSupplyBalance", "HSupplyBalanceID", strFilter));

            // Any row for the pair gives true, whatever its date, unlike the three-argument
            // Exists, which asks the service about one date.
            return innerDs.Tables[0].Rows.Count >= 1;
        }
    }
}
