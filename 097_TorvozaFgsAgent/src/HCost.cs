/*
 * Wrappers for HCost records, which are keyed by Guid and grouped by cost account number. Most
 * methods forward straight to the FGS service and use ZipService to compress or decompress any
 * DataSet. The single-argument Exists instead queries the common service through GetTableDataEx,
 * using a filter string built here. GetChannelHStock decodes with RegentZip.ZIP and returns null
 * on a null reply. Nothing is shared between calls.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// HCost 的摘要描述
    /// </summary>
    public class HCost
    {
        public static DataSet SelectByID(Guid id)
        {
            byte[] baOutputData = Service.GetFgsService().
                        HCostSelectByID(id);
            return ZipService.Decompress2DataSet(baOutputData);
        }
        /// <summary>
        /// This overload asks the FGS service about one account on one date, while the overload
        /// below looks for any row of the account at all.
        /// </summary>
        public static bool Exists(string costAccountNo, DateTime date)
        {
            return Service.GetFgsService().
                HCostExists(costAccountNo, date);
        }
        public static bool Exists(string costAccountNo)
        {
            // The filter is built as AND CostAccountNo='...' with each single quote doubled, so an
            // account number A'1 becomes 'A''1' inside the literal; only the CostAccountNo column
            // is fetched.
            DataTable dt = ZipService.Decompress2DataSet(Service.GetCommonService().
                                GetTableDataEx("HCost", "CostAccountNo",
                                 string.Format("AND CostAccountNo='{0}'", costAccountNo.Replace("'", "''")))).Tables[0];

            // One matching row or more gives true, and zero rows gives false.
            return dt.Rows.Count >= 1;
        }
        public static DateTime GetMaxDate(string costAccountNo)
        {
            // The latest date for the account comes directly from the service.
            return Service.GetFgsService().
                     HCostGetMaxDate(costAccountNo);
        }
        /// <summary>
        /// 查詢出日期在某一階段的多筆任錄
        /// </summary>
        /// <param name="costAccountNo">財務成本計算標準</param>
        /// <param name="hCostDate">間隔時間，如 ：2008 OR 2008-3 OR 2008-3-1</param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        public static DataSet SelectData(string costAccountNo, string hCostDate, string columnNames)
        {
            // hCostDate is a string so that a year, a month or a day can mark the period;
            // columnNames is passed through untouched.
            return ZipService.Decompress2DataSet(
                Service.GetFgsService().
                     HCostSelectData(costAccountNo, hCostDate, columnNames));
        }
        /// <summary>
        /// 查詢歷史庫的行数
        /// </summary>
        /// <param name="costAccountNo"></param>
        /// <returns></returns>
        public static int HCostCount(string costAccountNo)
        {
            return Service.GetFgsService().HCostCount(costAccountNo);
        }
        public static int Delete(Guid id, string userNo)
        {
            return Service.GetFgsService().
                        HCostDelete(id, userNo);
        }
        /// <summary>
        /// Save compresses the DataSet with ZipService and returns the Guid the service gives back.
        /// </summary>
        public static Guid Save(
            DataSet ds,
              bool isModify,
              Guid id,
              string userNo)
        {
            byte[] abRequestData = ZipService.CompressFromDataSet(ds);
            return Service.GetFgsService().
                        HCostSave(abRequestData, isModify, id, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] baOutputData = Service.GetFgsService().
                                    HCostFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(baOutputData);
        }
        public static DataSet Exec(string costAccountNo, DateTime hCostDate, string userNo)
        {
            // The cost run's compressed reply is unpacked into a DataSet for the caller.
            byte[] baOutputData = Service.GetFgsService().HCostExec(costAccountNo, hCostDate, userNo);
            return ZipService.Decompress2DataSet(baOutputData);
        }
        public static void UpdateBillCostPrice(string costAccountNo, DateTime hCostDate, string userNo)
        {
            // This call and UpdatePlanTable return nothing, so the caller receives no result from
            // either.
            Service.GetFgsService().HCostUpdateBillCostPrice(costAccountNo, hCostDate, userNo);
        }
        public static void UpdatePlanTable(Guid id)
        {
            Service.GetFgsService().HCostUpdatePlanTable(id);
        }


        /// <summary>
        /// 核算帐套的渠道结存
        /// </summary>
        public static DataSet GetChannelHStock(string costAccountNo, DateTime hCostDate)
        {
            byte[] buff = Service.GetFgsService().HCostGetChannelHStock(costAccountNo, hCostDate);
            // A null reply is returned as null instead of being handed to the decompressor.
            if (buff == null)
                return null;
            // This method decodes with RegentZip.ZIP rather than the ZipService used elsewhere in
            // the class.
            return RegentZip.ZIP.DecompressDS(buff);
        }
    }
}
