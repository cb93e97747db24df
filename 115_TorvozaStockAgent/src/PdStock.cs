/*
 * Reads stocktake dates and stock summaries for a warehouse through PdStock service methods. The
 * date list arrives as a DataTable directly, while the summary arrives compressed and is unpacked
 * to its first table.
 */
using System.Data;
using Torvoza.Stock.Agent.StockService;

namespace Torvoza.Stock.Agent
{
    public class PdStock
    {
        #region 根据盘点日期

        /// <summary>
        /// 根据盘点日期
        /// </summary>
        /// <param name="unitID">仓库ID</param>
        /// <returns>盘点过的日期列表</returns>
        public static DataTable GetPdStockDate(string unitID, PdStockBillType billType)
        {
            // The DataTable is returned as the service built it, with no compression involved.
            return Service.GetService().PdStockGetPdStockDate(unitID, billType);
        }

        #endregion

        #region 根据盘点日期，仓库ID，商品列表获取库存数据

        /// <summary>
        /// 根据盘点日期，商品列表获取库存数据
        /// </summary>
        /// <param name="unitID">仓库ID</param>
        /// <param name="date">盘点日期，yyyy-MM-dd</param>
        /// <param name="dsGoods">商品查询数据集（使用GoodsFindRanges）</param>
        /// <param name="billType">单据类型（见PdStockBillType枚举类型）</param>
        /// <returns>返回指定商品列表的库存查询结果</returns>
        public static DataTable GetSummary(string unitID, string date, DataSet dsGoods, PdStockBillType billType)
        {
            // date is a yyyy-MM-dd string passed unparsed, and only the first table of the reply
            // is returned.
            byte[] bytes = Service.GetService().PdStockGetSummary(unitID, date, RegentZip.ZIP.CompressDS(dsGoods), billType);
            DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
            return ds.Tables[0];
        }

        #endregion
    }
}
