/*
 * Builds KPI report requests and fetches their results. Each report method fills a one-table
 * DataSet named Condition with Id, Data and CompareType rows, then hands it with a fixed module
 * name to GetData. GetData compresses the condition with ZipService, calls KPIGetData on
 * Service.GetService() and decompresses the reply with ZIP. Most reports come in pairs: a one-day
 * form sending a Date row and a period form sending BeginDate and EndDate rows. The ranking
 * reports also have shorter overloads that fill in a default count and sort mode.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Security.Cryptography;
using System.Resources;
using Torvoza.General.Agent;
using RegentZip;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Pos.Agent
{
    ///<summary>
    /// 绩效指标
    ///</summary>
    public class KPI
    {
        /// <summary>
        /// These numeric codes reach the server through the KPISortMode condition row as (int)sort:
        /// SortByAmount is sent as 10 and SortByQuantity as 20. Changing the values changes what
        /// the server receives.
        /// </summary>
        public enum KPISortMode
        {
            /// <summary>
            /// 按销售额排序
            /// </summary>
            SortByAmount=10,
            /// <summary>
            /// 按销售量排序
            /// </summary>
            SortByQuantity=20
        }

        /// <summary>
        /// 获取KPI数据表
        /// </summary>
        public static DataSet GetData(string module, DataSet filter)
        {
            // module selects the report on the server side; each caller passes its own method
            // name, such as "SaleStruct". The filter is compressed with ZipService, but the reply
            // is read with ZIP.DecompressDS and returned as the whole DataSet, not a single table.
            Byte[] bCondition = ZipService.CompressFromDataSet(filter);
            Byte[] bRes = Service.GetService().KPIGetData(module, bCondition);
            return ZIP.DecompressDS(bRes);
        }

        /// <summary>
        /// 取得销售目标达成比表数据
        /// </summary>
        public static DataSet SalesTargetEfficiency(string customer_ID, DateTime date)
        {
            // Each condition row holds Id (a field name), Data (its value) and CompareType, and
            // every row here uses CompareType 1. The columns are added with no type, so they are
            // string columns and the integer 1 is stored as text.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            // date.Date drops the time of day before formatting, so 14:30 on a day and midnight on
            // that day give the same string. ToString() formats it with the current culture.
            dt.Rows.Add(new object[] { "Date", date.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("SalesTargetEfficiency", ds);
        }

        /// <summary>
        /// 取得销售目标达成比表数据
        /// </summary>
        public static DataSet SalesTargetEfficiencyByCycle(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            // In this period form, BeginDate and EndDate go in as DateTime values with their time
            // of day kept, rather than as date-only strings. The string column stores their
            // converted text.
            dt.Rows.Add(new object[] { "BeginDate", beginDate, 1 });
            dt.Rows.Add(new object[] { "EndDate", endDate, 1 });
            ds.Tables.Add(dt);
            return GetData("SalesTargetEfficiencyByCycle", ds); 
        }

        /// <summary>
        /// 取得畅销排行榜表数据
        /// </summary>
        public static DataSet BestSellersRankingList(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // Defaults to the top 10 ranked by amount. For example, BestSellersRankingList(id, b,
            // e) sends TopQuantity "10" and KPISortMode 10.
            return BestSellersRankingList(customer_ID, beginDate, endDate, 10, KPISortMode.SortByAmount);
        }

        /// <summary>
        /// 取得畅销排行榜表数据
        /// </summary>
        /// <param name="TopQuantity">前几名-忽略排序模式</param>
        public static DataSet BestSellersRankingList(string customer_ID, DateTime beginDate, DateTime endDate, int TopQuantity)
        {
            // The caller picks the count, while the sort mode still defaults to SortByAmount.
            return BestSellersRankingList(customer_ID, beginDate, endDate, TopQuantity, KPISortMode.SortByAmount);
        }

        /// <summary>
        /// 取得畅销排行榜表数据
        /// </summary>
        /// <param name="TopQuantity">前几名-忽略排序模式</param>
        /// <param name="sort">排序模式</param>
        public static DataSet BestSellersRankingList(string customer_ID, DateTime beginDate, DateTime endDate, int TopQuantity, KPISortMode sort)
        {
            // Builds five condition rows, all with CompareType 1: Customer_ID, BeginDate and
            // EndDate as date-only strings, TopQuantity as text, and KPISortMode as the enum's
            // integer code.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            dt.Rows.Add(new object[] { "BeginDate", beginDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "EndDate", endDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "TopQuantity", TopQuantity.ToString(), 1 });
            dt.Rows.Add(new object[] { "KPISortMode", (int)sort, 1 });
            ds.Tables.Add(dt);
            // AcceptChanges marks the five added rows as Unchanged before the set is sent. The
            // other report builders send their rows still in the Added state.
            dt.AcceptChanges();

            return GetData("BestSellersRankingList", ds);
        }

        /// <summary>
        /// 取得滞销排行榜表数据
        /// </summary>
        public static DataSet UnsalableRankingList(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            // Uses the same defaults as BestSellersRankingList: a count of 10, sorted by amount.
            return UnsalableRankingList(customer_ID, beginDate, endDate, 10, KPISortMode.SortByAmount);
        }

        /// <summary>
        /// 取得滞销排行榜表数据
        /// </summary>
        /// <param name="TopQuantity">最差几名-忽略排序模式</param>
        public static DataSet UnsalableRankingList(string customer_ID, DateTime beginDate, DateTime endDate, int TopQuantity)
        {
            // The caller sets the count, and the sort mode falls back to SortByAmount.
            return UnsalableRankingList(customer_ID, beginDate, endDate, TopQuantity, KPISortMode.SortByAmount);
        }

        /// <summary>
        /// 取得滞销排行榜表数据
        /// </summary>
        /// <param name="TopQuantity">最差几名-忽略排序模式</param>
        /// <param name="sort">排序模式</param>
        public static DataSet UnsalableRankingList(string customer_ID, DateTime beginDate, DateTime endDate, int TopQuantity, KPISortMode sort)
        {
            // Builds the same five condition rows as BestSellersRankingList, but without calling
            // AcceptChanges, and sends them under the UnsalableRankingList module name.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            dt.Rows.Add(new object[] { "BeginDate", beginDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "EndDate", endDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "TopQuantity", TopQuantity.ToString(), 1 });
            dt.Rows.Add(new object[] { "KPISortMode", (int)sort, 1 });
            ds.Tables.Add(dt);
            return GetData("UnsalableRankingList", ds);
        }

        /// <summary>
        /// 导购员业绩表 - 当日表
        /// </summary>
        public static DataSet SalesmanPerformance(string customer_ID, DateTime date)
        {
            // One-day form: sends a Customer_ID row and a Date row holding date.Date as a string,
            // each with CompareType 1.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            dt.Rows.Add(new object[] { "Date", date.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("SalesmanPerformance", ds);
        }

        /// <summary>
        /// 导购员业绩表 - 区间段
        /// </summary>
        public static DataSet SalesmanPerformanceByCycle(string customer_ID, DateTime beginDate, DateTime endDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            // As in SalesTargetEfficiencyByCycle, the period bounds are stored as DateTime values
            // with the time of day kept.
            dt.Rows.Add(new object[] { "BeginDate", beginDate, 1 });
            dt.Rows.Add(new object[] { "EndDate", endDate, 1 });
            ds.Tables.Add(dt);
            return GetData("SalesmanPerformanceByCycle", ds);
        }

        /// <summary>
        /// 销售结构分析表
        /// </summary>
        public static DataSet SaleStruct(string customer_ID, DateTime date)
        {
            // One-day structure report. Its condition layout matches SalesmanPerformance; only the
            // module name sent to GetData differs.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            dt.Rows.Add(new object[] { "Date", date.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("SaleStruct", ds);
        }

        /// <summary>
        /// 销售结构分析表
        /// </summary>
        public static DataSet SaleStructByCycle(string customer_ID, DateTime BeginDate, DateTime EndDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            // This period form truncates both bounds to the date. For example, a range from 09:00
            // on the first day to 18:00 on the last is sent as the strings for those two
            // midnights.
            dt.Rows.Add(new object[] { "BeginDate", BeginDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "EndDate", EndDate.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("SaleStructByCycle", ds);
        }

        /// <summary>
        /// 销售分析表 - 当日表
        /// </summary>
        public static DataSet SaleAnalysis(string customer_ID, DateTime date)
        {
            // Sends the same Customer_ID and Date rows as the other one-day reports, under the
            // SaleAnalysis module name.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            dt.Rows.Add(new object[] { "Date", date.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("SaleAnalysis", ds);
        }

        /// <summary>
        /// 销售分析表 - 区间段
        /// </summary>
        public static DataSet SaleAnalysisByCycle(string customer_ID, DateTime BeginDate, DateTime EndDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            // Both bounds are truncated with .Date before ToString(), as in SaleStructByCycle.
            dt.Rows.Add(new object[] { "BeginDate", BeginDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "EndDate", EndDate.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("SaleAnalysisByCycle", ds);
        }
        /// <summary>
        /// 资金现状表
        /// </summary>
        public static DataSet FundsStatus(string customer_ID, DateTime date)
        {
            // One-day funds report, built the same way as the other one-day forms.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            dt.Rows.Add(new object[] { "Date", date.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("FundsStatus", ds);
        }

        /// <summary>
        /// 资金现状表
        /// </summary>
        public static DataSet FundsStatusByCycle(string customer_ID, DateTime BeginDate, DateTime EndDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");                         
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            // Both bounds are truncated to midnight and sent as strings, so any time of day passed
            // in is lost.
            dt.Rows.Add(new object[] { "BeginDate", BeginDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "EndDate", EndDate.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("FundsStatusByCycle", ds);
        }

        /// <summary>
        /// 会员消费统计表
        /// </summary>
        public static DataSet VipConsume(string customer_ID, DateTime date)
        {
            // One-day VIP consumption report, with the same two condition rows as the other
            // one-day forms.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            dt.Rows.Add(new object[] { "Date", date.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("VipConsume", ds);
        }

        /// <summary>
        /// 会员消费统计表
        /// </summary>
        public static DataSet VipConsumeByCycle(string customer_ID, DateTime BeginDate, DateTime EndDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("Condition");
            dt.Columns.Add("Id");
            dt.Columns.Add("Data");
            dt.Columns.Add("CompareType");
            dt.Rows.Add(new object[] { "Customer_ID", customer_ID, 1 });
            // Date-only strings for both bounds, as in the other truncating period forms.
            dt.Rows.Add(new object[] { "BeginDate", BeginDate.Date.ToString(), 1 });
            dt.Rows.Add(new object[] { "EndDate", EndDate.Date.ToString(), 1 });
            ds.Tables.Add(dt);
            return GetData("VipConsumeByCycle", ds);
        }
    }
}
