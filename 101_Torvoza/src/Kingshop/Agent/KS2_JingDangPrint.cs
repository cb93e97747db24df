using System.Data;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    /// <summary>
    /// 京东订单打印
    /// </summary>
    public class KS2_JingDangPrint
    {
        /// <summary>
        /// 查询京东待打印订单
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            return Service.GetResultDataSet("KS2_JingDangPrint.Find", new { dsCondition = dsCondition }).Result;
        }

        /// <summary>
        /// 修改分拣单的包裹数
        /// </summary>
        public static Result UpDatePackageBySortingID(string sortingID, int package)
        {
            return Service.GetResult("KS2_JingDangPrint.UpDatePackageBySortingID", new { sortingID = sortingID, package = package });
        }

        /// <summary>
        /// 按分拣单取打印数据
        /// </summary>
        public static DataSet GetPrintBillBySortingID(DataSet dsSortingID)
        {
            return Service.GetResultDataSet("KS2_JingDangPrint.GetPrintBillBySortingID", new { dsSortingID = dsSortingID }).Result;
        }
    }
}
