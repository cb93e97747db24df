/*
 * Contract for querying retail orders from a filter DataSet for one user.
 */
using System.Data;

namespace Torvoza.Kingshop.OrdersProcess.Interface
{
    public interface IExchangeFind
    {
        /// <summary>
        /// 检索零售订单-维护强化筛选
        /// </summary>
        DataSet Find(DataSet dsFilter, string userNo);
    }
}
