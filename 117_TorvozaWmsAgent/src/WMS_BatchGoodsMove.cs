using Torvoza.Core;
using Torvoza.Wms.Agent;
using System;
using System.Data;
namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 批量移库
    /// </summary>
    public class WMS_BatchGoodsMove
    {
        /// <summary>
        /// 获取新的工作单号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // "M" and the table and key column names are passed to the shared numbering call. The
            // table and column must match the real bill table.
            return Service.GetWmsService().GetNewBillNo("M", "WMS_BatchGoodsMove", "BatchGoodsMoveID", "");
        }

        /// <summary>
        /// 得到对应的数据实体
        ///</summary>
        ///<param name="batchGoodsMoveID">编号</param>
        /// <returns></returns>
        public static DataSet SelectByID(string batchGoodsMoveID)
        {
            // Decompressed with ZipService; no null check.
            byte[] results = Service.GetWmsService().WMS_BatchGoodsMoveSelectByID(batchGoodsMoveID);
            return ZipService.Decompress2DataSet(results);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="batchGoodsMoveID"></param>
        /// <param name="userNo"></param>
        public static int DeleteByID(string batchGoodsMoveID, string userNo)
        {
            return Service.GetWmsService().WMS_BatchGoodsMoveDeleteByID(batchGoodsMoveID, userNo);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ds">单据数据</param>
        /// <param name="isModify">是否是修改</param>
        /// <param name="batchGoodsMoveID">历史单据编号</param>
        /// <param name="userNo">用户账号</param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string batchGoodsMoveID, string userNo)
        {
            // Returns the saved bill number, and the set goes through ZipService compression.
            return Service.GetWmsService().WMS_BatchGoodsMoveSave(ZipService.CompressFromDataSet(ds), isModify, batchGoodsMoveID, userNo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dtCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataTable dtCondition)
        {
            // The service expects a DataSet. A table that already belongs to a set sends its whole
            // set, including any other tables in it.
            DataSet dsCondition = null;
            if (dtCondition != null)
            {
                dsCondition = dtCondition.DataSet;
                if (dsCondition == null)
                {
                    // A copy is added, so the caller's dtCondition stays free of this set.
                    dsCondition = new DataSet();
                    dsCondition.Tables.Add(dtCondition.Copy());
                }
            }
            // A null condition is passed to CompressFromDataSet as null.
            byte[] results = Service.GetWmsService().WMS_BatchGoodsMoveFind(ZipService.CompressFromDataSet(dsCondition));
            // Only the first table is returned. An empty reply throws.
            return ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="batchGoodsMoveID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(String batchGoodsMoveID, String userNo)
        {
            return Service.GetWmsService().WMS_BatchGoodsMovePost(batchGoodsMoveID, userNo);
        }

        /// <summary>
        /// 查询打印数据
        /// </summary>
        /// <param name="batchGoodsMoveID">单据编号</param>
        public static System.Data.DataSet GetPrintDataByID(string batchGoodsMoveID)
        {
            // The print data is decompressed without a null check.
            byte[] results = Service.GetWmsService().WMS_BatchGoodsMoveGetPrintDataByID(batchGoodsMoveID);
            return ZipService.Decompress2DataSet(results);
        }
    }
}
