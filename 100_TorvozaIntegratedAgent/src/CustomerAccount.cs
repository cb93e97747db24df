using System;
using System.Web.Services;
using System.Data;
using Torvoza.Com.Agent;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// Customer account queries. Single-customer overloads wrap the ID in a one-column table and
    /// then delegate to the finance module.
    /// </summary>
    public class CustomerAccount
    {
        /// <summary>
        /// 取得客户未过帐发货数据。(DataTable)
        /// </summary>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="date">截止日期</param>
        /// <returns>未过帐发货数据</returns>
        /// <remarks>如果核帐日期大于或等于截止日期则返回空白DataTable</remarks>
        public static DataTable GetUnPostedBillByCustomerAccount(string customer_ID, DateTime date)
        {
            // Builds a one-row table with a Customer_ID column, which is the input shape the table
            // overload expects.
            DataTable dtCustomer = new DataTable();
            dtCustomer.Columns.Add("Customer_ID");
            dtCustomer.Rows.Add(new string[] { customer_ID });
            return GetUnPostedBillByCustomerAccount(dtCustomer, date);
        }

        /// <summary>
        /// 取得客户未核帐发货数据。(DataTable)
        /// </summary>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="date">截止日期</param>
        /// <returns>未核帐发货数据</returns>
        /// <remarks>返回的列(H_Sales.*, ChkCnt SMALLINT, CredAmt DECIMAL(17,2) DEFAULT 0)</remarks>
        public static DataTable GetUnJiZhangBillByCustomerAccount(string customer_ID, DateTime date)
        {
            // This uses the same one-row Customer_ID wrapper as the unposted-bill overload.
            DataTable dtCustomer = new DataTable();
            dtCustomer.Columns.Add("Customer_ID");
            dtCustomer.Rows.Add(new string[] { customer_ID });
            return GetUnJiZhangBillByCustomerAccount(dtCustomer, date);
        }

        /// <summary>
        /// 取得客户未过帐发货数据。(DataTable)
        /// </summary>
        /// <param name="dtCustomer">客户编号(查询列Customer_ID)。</param>
        /// <param name="date">截止日期</param>
        /// <returns>未过帐发货数据</returns>
        /// <remarks>如果核帐日期大于或等于截止日期则返回空白DataTable</remarks>
        public static DataTable GetUnPostedBillByCustomerAccount(DataTable dtCustomer, DateTime date)
        {
            return Torvoza.Finance.Agent.CustomerAccount.GetUnPostedBillByCustomerAccount(dtCustomer, date);
        }

        /// <summary>
        /// 取得客户未核帐发货数据。(DataTable)
        /// </summary>
        /// <param name="dtCustomer">客户编号(查询列Customer_ID)。</param>
        /// <param name="date">截止日期</param>
        /// <returns>未核帐发货数据</returns>
        /// <remarks>返回的列(H_Sales.*, ChkCnt SMALLINT, CredAmt DECIMAL(17,2) DEFAULT 0)</remarks>
        public static DataTable GetUnJiZhangBillByCustomerAccount(DataTable dtCustomer, DateTime date)
        {
            return Torvoza.Finance.Agent.CustomerAccount.GetUnJiZhangBillByCustomerAccount(dtCustomer, date);
        }

        public static DateTime GetMaxHReceivableDate(string customer_ID)
        {
            return Torvoza.Finance.Agent.CustomerAccount.GetMaxHReceivableDate(customer_ID);
        }

        /// <summary>
        /// 取得客户核帐信息。
        /// </summary>
        /// <param name="customer_ID">客户编号。</param>
        /// <param name="endDate">计算截止日期。</param>
        /// <param name="excludeSortingID">不计算的分货单单号。</param>
        /// <returns>取得客户核帐信息</returns>
        public static DataSet GetCreditData(string customer_ID, DateTime endDate, string excludeSortingID)
        {
            return Torvoza.Finance.Agent.CustomerAccount.GetCreditData(customer_ID, endDate, excludeSortingID);
        }

        /// <summary>
        /// 计算截至日期并在库信用警戒数量。
        /// </summary>
        /// <param name="customer_ID">客户编号。</param>
        /// <param name="endDate">计算截止日期。</param>
        /// <param name="excludeSortingID">不计算的分货单单号。</param>
        /// <param name="posted">是否核帐。true=核帐,false=生成草稿。如果是绑定分货单，必须为真。</param>
        /// <param name="cmbType"></param>
        /// <param name="dblSortingAmount"></param>
        /// <returns>性能监视器大于阈值则返回true，否则返回false</returns>
        public static bool CalculateCredit(string customer_ID, DateTime endDate, string excludeSortingID, bool posted, string cmbType, decimal dblSortingAmount)
        {
            // This is passed straight through. The rule that posted must be true when bound to a
            // sorting bill is not enforced here.
            return Torvoza.Finance.Agent.CustomerAccount.CalculateCredit(customer_ID, endDate, excludeSortingID, posted, cmbType, dblSortingAmount);
        }

        /// <summary>
        /// 取得客户信用余额。
        /// </summary>
        /// <param name="customer_id">客户编号。</param>
        /// <param name="date">截至日期。</param>
        /// <returns>客户信用余额。</returns>
        public static decimal GetCreditBalance(string customer_id, DateTime date)
        {
           return Torvoza.Finance.Agent.CustomerAccount.GetCreditBalance(customer_id, date);
        }

    }
}
