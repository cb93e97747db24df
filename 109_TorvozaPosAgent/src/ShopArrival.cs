/*
 * Client calls for tenant receipt notices on the POS service. Most methods go through the proxy's
 * generic MathodRouting operations, always passing 50 as the first argument, and pack DataSets
 * with RegentZip.ZIP. FindByPageIndex and FindCount instead call dedicated ShopArrival operations
 * and pack with Torvoza.Core.ZipService. No method here checks its inputs or replies for null.
 */
using System.Data;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 租户配货收货通知
    /// </summary>
    public class ShopArrival
    {
        /// <summary>
        /// 通过收货单号获取收货通知
        /// </summary>
        /// <param name="puReceiptID">收货单ID</param>
        /// <returns>数据集</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            // The reply goes straight to DecompressDS, so a null reply is not turned into null
            // here the way most other agent classes do it.
            byte[] buf = Service.GetService().MathodRoutingSelectByID(50, puReceiptID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 删除收获通知
        /// </summary>
        /// <param name="puReceiptID">收货单编号</param>
        /// <param name="userNo">人员号码</param>
        public static int DeleteByID(string puReceiptID, string userNo)
        {
            // The service's int is returned unchanged.
            return Service.GetService().MathodRoutingDeleteByID(50, puReceiptID, userNo);
        }

        /// <summary>
        /// 保存收获通知
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="isModify">修改状态</param>
        /// <param name="arrivalID">收货通知单ID</param>
        /// <param name="userNo">人员编码</param>
        /// <returns>返回申请的编号</returns>
        public static string Save(DataSet ds, bool isModify, string arrivalID, string userNo)
        {
            // ds is compressed whatever its value, and the service's string is returned unchanged.
            byte[] bData = RegentZip.ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(50, bData, isModify, arrivalID, userNo);
        }

        /// <summary>
        /// 查询收货通知
        /// </summary>
        /// <param name="dsFindCondition">查询条件数据集</param>
        /// <returns>数据表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bData = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] buf = Service.GetService().MathodRoutingFind(50, bData);
            DataSet ret = RegentZip.ZIP.DecompressDS(buf);
            // Only the first table is returned, so the reply must contain at least one table.
            return ret.Tables[0];
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageSize">每页行数</param>
        /// <returns>数据表</returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Paging and counting use Torvoza.Core.ZipService packing rather than RegentZip.ZIP;
            // passing the same condition set to both keeps the count in line with the pages.
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] buf = Service.GetService().ShopArrivalFindByPageIndex(buff, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf).Tables[0];
        }

        /// <summary>
        /// 获取收货通知查询的记录条数
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>记录条数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buff = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopArrivalFindCount(buff);
        }

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="arrivalID">收货通知单ID</param>
        public static int Post(string arrivalID, string userNo)
        {
            // Post returns the service's int unchanged.
            return Service.GetService().MathodRoutingPost(50, arrivalID, userNo);
        }

        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="puReceiptID">收货单ID</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            // Print data comes back as a whole DataSet, unlike Find, which returns only the first
            // table.
            byte[] buf = Service.GetService().MathodRoutingGetPrintDataByID(50, puReceiptID);
            return RegentZip.ZIP.DecompressDS(buf);
        }
    }
}
