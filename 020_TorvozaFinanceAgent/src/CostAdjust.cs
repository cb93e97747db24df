/*
 * Wrapper for 成本调整单 records keyed by a string costAdjustID. Every method calls the matching
 * CostAdjust method on Service.GetService(). DataSet arguments are packed with
 * ZipService.CompressFromDataSet and replies are unpacked with ZipService.Decompress2DataSet.
 * Unlike Charges, Find returns the whole DataSet rather than its first table, and the class keeps
 * no state between calls.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Finance.Agent
{
    public class CostAdjust
    {
        public static DataSet SelectByID(string costAdjustID)
        {
            byte[] buffer = Service.GetService().CostAdjustSelectByID(costAdjustID);
            return ZipService.Decompress2DataSet(buffer); 
        }
        public static int DeleteByID(string costAdjustID, string userNo)
        {
            return Service.GetService().CostAdjustDeleteByID(costAdjustID, userNo);
        }

        /// <summary>
        /// The service's string result is returned as is, and isModify and costAdjustID go through
        /// unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string costAdjustID, string userNo)
        {
            return Service.GetService().CostAdjustSave(ZipService.CompressFromDataSet(ds), isModify, costAdjustID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] buffer = Service.GetService().CostAdjustFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(buffer);
        }
        /// <summary>
        /// 根据搜索条件，取裂分页后的某一页的内容
        /// </summary>
        /// <param name="dsFindCondition">搜索条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每一页的记录数</param>
        /// <returns>数据集，含有一张表</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // The condition is packed the same way here as in Find and FindCount, so one
            // dsFindCondition can be passed to all three.
            byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] btResult = Service.GetService().CostAdjustFindByPageIndex(btQuery, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(btResult);
        }

        /// <summary>
        /// 根据搜索条件，查询记录总数
        /// </summary>
        /// <param name="dsFindCondition">搜索条件</param>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().CostAdjustFindCount(btQuery);
        }
        /// <summary>
        /// 入账
        /// </summary>
        /// <param name="costAdjustID">成本调整单编号</param>
        /// <param name="userNo">操作人</param>
        public static int Post(string costAdjustID, string userNo)
        {
            return Service.GetService().CostAdjustPost(costAdjustID, userNo);
        }

        /// <summary>
        /// Print data is fetched through CostAdjustSelectByID, so this returns what that call
        /// returns, the same as SelectByID does for the same id.
        /// </summary>
        public static DataSet GetPrintDataByID(string billId)
        {
            byte[] btResult = Service.GetService().CostAdjustSelectByID(billId);
            return ZipService.Decompress2DataSet(btResult);
        }
    }
}
