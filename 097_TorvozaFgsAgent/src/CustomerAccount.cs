using System;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 客户往来对帐
	/// </summary>
	public class CustomerAccount
	{
        /// <summary>
        /// 根据客户ID取得未和账单
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="date">帐龄截至日期</param>
        /// <returns>未和账单表</returns>
		public static DataTable GetUnPostedBillByCustomerAccount(string customer_ID, DateTime date)
		{
			// This wraps the single ID in a one-column, one-row table so it can reuse the overload
			// that takes a list. The column name Customer_ID is what goes to the service.
			DataTable dt = new DataTable();
			dt.Columns.Add("Customer_ID");
			dt.Rows.Add(customer_ID);
			return GetUnPostedBillByCustomerAccount(dt, date);
		} // GetUnPostedBillByCustomerAccount

        /// <summary>
        /// 根据客户ID取得未记账单
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="date">帐龄截至日期</param>
        /// <returns>未记账单表</returns>
        public static DataTable GetUnJiZhangBillByCustomerAccount(string customer_ID, DateTime date)
        {
            // This builds the same one-row Customer_ID table as the unposted-bill overload does.
            DataTable dt = new DataTable();
            dt.Columns.Add("Customer_ID");
            dt.Rows.Add(customer_ID);
            return GetUnJiZhangBillByCustomerAccount(dt, date);
        } // GetUnJiZhangBillByCustomerAccount


        /// <summary>
        /// 根据客户ID取得未和账单
        /// </summary>
        /// <param name="dtCustomer">客户ID列表</param>
        /// <param name="date">帐龄截至日期</param>
        /// <returns>未和账单表</returns>
		public static DataTable GetUnPostedBillByCustomerAccount(DataTable dtCustomer, DateTime date)
		{
            DataSet dsCustomer = null;
            
			// When the table is null, a null payload is sent instead of compressed bytes.
			if (dtCustomer != null)
			{
				// If the table already belongs to a data set, that whole data set is compressed,
				// including any other tables in it.
				dsCustomer = dtCustomer.DataSet;
				if (dsCustomer == null)
				{
					// A table can belong to only one data set at a time, so a copy is put in a new
					// one only when it has no owner.
					dsCustomer = new DataSet();
					dsCustomer.Tables.Add(dtCustomer.Copy());
				}
			}

            byte[] btResponse = Service.GetFgsService().GetUnPostedBillByCustomerAccount(dsCustomer == null ? null : ZIP.CompressDS(dsCustomer), date);
            DataSet ds = ZIP.DecompressDS(btResponse);
            // Only the first table of the reply is returned.
            return ds.Tables[0];
		} // GetUnPostedBillByCustomerAccount


        /// <summary>
        /// 根据客户ID取得未记账单
        /// </summary>
        /// <param name="dtCustomer">客户ID列表</param>
        /// <param name="date">帐龄截至日期</param>
        /// <returns>未记账单表</returns>
        public static DataTable GetUnJiZhangBillByCustomerAccount(DataTable dtCustomer, DateTime date)
        {
            DataSet dsCustomer = null;

            // This null handling and data set wrapping mirror the unposted-bill overload exactly.
            if (dtCustomer != null)
            {
                dsCustomer = dtCustomer.DataSet;
                if (dsCustomer == null)
                {
                    dsCustomer = new DataSet();
                    dsCustomer.Tables.Add(dtCustomer.Copy());
                }
            }

            byte[] btResponse = Service.GetFgsService().GetUnJiZhangBillByCustomerAccount(dsCustomer == null ? null : ZIP.CompressDS(dsCustomer), date);
            DataSet ds = ZIP.DecompressDS(btResponse);
            return ds.Tables[0];
        } // GetUnJiZhangBillByCustomerAccount

        /// <summary>
        /// 取得客户的最大应收账日期
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>应收账龄截至日期</returns>
        public static DateTime GetMaxHReceivableDate(string customer_ID)
        {
            return Service.GetFgsService().GetMaxHReceivableDate(customer_ID);
        } // GetMaxHReceivableDate

        /// <summary>
        /// 获取客户信用数据
        /// </summary>
        /// <param name="customer_ID">客户id</param>
        /// <param name="endDate">截至date</param>
        /// <param name="excludeSortingID">套出库id</param>
        /// <returns>信用数据</returns>
        public static DataSet GetCreditData(string customer_ID, DateTime endDate, string excludeSortingID)
        {
            // This unpacks the reply with the Decompress2DataSet extension instead of
            // ZIP.DecompressDS.
            return Service.GetFgsService().CustomerAccountGetCreditData(customer_ID, endDate, excludeSortingID).Decompress2DataSet();
        } // GetCreditData

        /// <summary>
        /// 计算客户信用数据
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="endDate">截至日期</param>
        /// <param name="excludeSortingID">套出库id</param>
        /// <param name="cmbType">结算帐套</param>
        /// <param name="dblSortingAmount">订做出库金额</param>
        /// <param name="posted">是否在计算前执行审核应收款</param>
        /// <returns>成功返回true,失败则返回false</returns>
        public static bool CalculateCredit(string customer_ID, DateTime endDate, string excludeSortingID, bool posted, string cmbType, decimal dblSortingAmount)
        {
            // The arguments are passed in the order the service expects. posted comes before
            // cmbType here, which differs from the order in the XML doc.
            return Service.GetFgsService().CustomerAccountCalculateCredit(customer_ID, endDate, excludeSortingID, posted, cmbType, dblSortingAmount);
        } // CalculateCredit

        /// <summary>
        /// 取得客户信用余额
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="date">截至日期</param>
        /// <returns>信用余额</returns>
        public static decimal GetCreditBalance(string customer_id, DateTime date)
        {
            return Service.GetFgsService().CustomerAccountGetCreditBalance(customer_id, date);
        } // GetCreditBalance
	} // CustomerAccount
}
