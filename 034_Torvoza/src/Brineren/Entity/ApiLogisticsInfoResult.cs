/*
 * Builds a logistics query result from a DataRow, copying only the columns that the row's table
 * actually has.
 */
using System;
using System.Linq;
using System.Data;


namespace Torvoza.Brineren.Entity
{
    /// <summary>
    /// 返回查询结果通用实体
    /// </summary>
   public class ApiLogisticsInfoResult : ApiResult
    {
         /// <summary>
         /// 单号
         /// </summary>
       public string Id { get; set; }

        /// <summary>
        /// 快递单号
        /// </summary>
       public string ExpressNo { get; set; }

       public string PrintData{ get; set; }

        /// <summary>
        /// 和结果集原样返回的数据
        /// </summary>
       public string ResultData { get; set; }



       /// <summary>
       /// Each column is checked by name first, so rows with fewer columns convert without error.
       /// An absent column leaves its property null, and the inherited Code and Msg stay unset.
       /// </summary>
       public static explicit operator ApiLogisticsInfoResult(DataRow row)
       {
           var obj = new ApiLogisticsInfoResult();

           // The OrderNO column feeds Id. A database null becomes an empty string, because
           // DBNull.ToString returns empty.
           if (row.Table.Columns.Contains("OrderNO"))
               obj.Id = row["OrderNO"]?.ToString();

           if (row.Table.Columns.Contains("ExpressNo"))
               obj.ExpressNo = row["ExpressNo"]?.ToString();

           if (row.Table.Columns.Contains("ResultData"))
               obj.ResultData = row["ResultData"]?.ToString();

           if (row.Table.Columns.Contains("PrintingData"))
               obj.PrintData = row["PrintingData"]?.ToString();
           return obj;
       }
    }
}
