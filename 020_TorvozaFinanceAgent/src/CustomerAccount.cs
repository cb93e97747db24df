/*
 * Queries 未入账 and 未记账 sales data for customers up to a given date, along with credit figures,
 * through Service.GetService(). The single-customer overloads wrap the id in a one-column
 * Customer_ID table and call the batch overloads. The batch overloads place that table in a
 * DataSet, pack it with ZIP.CompressDS, unpack the reply and return only its first table. The
 * credit methods pass their arguments straight through to the service.
 */
using System;
using System.Data;
using Torvoza.Com.Agent;
using RegentZip;
using Torvoza.Core;
namespace Torvoza.Finance.Agent
{
    public class CustomerAccount
    {
        /// <summary>
        /// 取某一客户、截至某时点之前未入账的销售数据
        /// </summary>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="date">截至的时点</param>
        public static DataTable GetUnPostedBillByCustomerAccount(string customer_ID, DateTime date)
        {
            // For example, customer_ID "C01" produces a table with one column, Customer_ID, and
            // one row ["C01"], which is the shape the batch overload expects.
            DataTable dtCustomer = new DataTable();
            dtCustomer.Columns.Add("Customer_ID");
            dtCustomer.Rows.Add(new object[] { customer_ID });
            return GetUnPostedBillByCustomerAccount(dtCustomer, date);
        }

        /// <summary>
        /// 取某一客户、截至某时点之前未记账的销售数据
        /// </summary>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="date">截至的时点</param>
        public static DataTable GetUnJiZhangBillByCustomerAccount(string customer_ID, DateTime date)
        {
            DataTable dtCustomer = new DataTable();
            dtCustomer.Columns.Add("Customer_ID");
            dtCustomer.Rows.Add(new object[] { customer_ID });
            return GetUnJiZhangBillByCustomerAccount(dtCustomer, date);
        }
        /// <summary>
        /// 取某一批客户、截至某时点之前未入账的销售数据
        /// </summary>
        /// <param name="dtCustomer">客户编号表，Customer_ID客户编号</param>
        /// <param name="date">截至的时点</param>
        public static DataTable GetUnPostedBillByCustomerAccount(DataTable dtCustomer, DateTime date)
        {
            DataSet ds = null;
            // A null table skips packing entirely, and null is sent as the customer payload.
            if (dtCustomer != null)
            {
                // A DataTable can belong to only one DataSet, so an owning DataSet is reused
                // because adding the table to another would throw. The whole owning DataSet is
                // packed, including any other tables it holds.
                ds = dtCustomer.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    // Adding the table attaches the caller's table to this new DataSet, so its
                    // DataSet property stays set after the call returns.
                    ds.Tables.Add(dtCustomer);
                }
            }
            byte[] buffer = Service.GetService().GetUnPostedBillByCustomerAccount(ds == null?null:ZIP.CompressDS(ds),date);
            DataSet dsResult = ZIP.DecompressDS(buffer);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// 取某一批客户、截至某时点之前未记账的销售数据
        /// </summary>
        /// <param name="dtCustomer">客户编号表，Customer_ID客户编号</param>
        /// <param name="date">截至的时点</param>
        public static DataTable GetUnJiZhangBillByCustomerAccount(DataTable dtCustomer, DateTime date)
        {
            // Packing works exactly as in the 入账 batch overload; only the service method differs.
            DataSet ds = null;
            if (dtCustomer != null)
            {
                ds = dtCustomer.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtCustomer);
                }
            }
            byte[] buffer = Service.GetService().GetUnJiZhangBillByCustomerAccount(ds == null?null:ZIP.CompressDS(ds), date);
            DataSet dsResult = ZIP.DecompressDS(buffer);
            return dsResult.Tables[0];
        }

        public static DateTime GetMaxHReceivableDate(string customer_ID)
        {
            return Service.GetService().GetMaxHReceivableDate(customer_ID);
        }

        public static DataSet GetCreditData(string customer_ID, DateTime endDate, string excludeSortingID)
        {
            return ZipService.Decompress2DataSet(Service.GetService().CustomerAccountGetCreditData(customer_ID, endDate, excludeSortingID));
        }

        /// <summary>
        /// The bool from the service is returned as is; cmbType and dblSortingAmount pass through
        /// unchanged.
        /// </summary>
        public static bool CalculateCredit(string customer_ID, DateTime endDate, string excludeSortingID, bool posted, string cmbType, decimal dblSortingAmount)
        {
            return Service.GetService().CustomerAccountCalculateCredit(customer_ID, endDate, excludeSortingID, posted, cmbType, dblSortingAmount);
        }
        public static decimal GetCreditBalance(string customer_id, DateTime date)
        {
            return Service.GetService().CustomerAccountGetCreditBalance(customer_id, date);
        }
    }
}
