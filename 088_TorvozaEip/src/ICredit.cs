/*
 * Declares customer credit and receivable queries that return ADO.NET DataSet or DataTable
 * results.
 */
using System;
using System.Collections.Generic;

namespace Torvoza.Eip
{
    /// <summary>
    /// 应收账款提供对外的外部接口
    /// </summary>
    public interface ICredit
    {
        System.Data.DataSet GetCreditInformation(string customer_id);

        System.Data.DataTable SelectReceivableDataEx(string customer_ID, DateTime date, string sortingID);

        /// <summary>
        /// Adds a warehouse number and a dictionary of extra named arguments to the customer, date
        /// and sorting keys.
        /// </summary>
        System.Data.DataTable GetCreditData(string Customer_ID, string WarehouseNo, DateTime date, string sortingID, Dictionary<string, object> DictExpand);
    }
}
