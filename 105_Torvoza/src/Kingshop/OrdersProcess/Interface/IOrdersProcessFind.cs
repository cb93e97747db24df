/*
 * Paged retail order query: FindCount gives the total matches for a filter, and FindByPageIndex
 * returns one page of them for that user.
 */
using System.Data;

namespace Torvoza.Kingshop.OrdersProcess.Interface
{
   public interface IOrdersProcessFind
    {
       /// <summary>
       /// 检索零售订单-维护强化单据数量
       /// </summary>
       int FindCount(DataSet dsFilter, string userNo);
       /// <summary>
       /// 检索零售订单-维护强化分页
       /// </summary>
       DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize,  string userNo);

    }
}
