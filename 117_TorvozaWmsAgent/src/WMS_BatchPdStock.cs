using Torvoza.Core;
using Torvoza.Wms.Agent;
using System;
using System.Data;
namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 批量盘点
    /// </summary>
    public class WMS_BatchPdStock
    {
        /// <summary>
        /// 获取新的工作单号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // "P" and the table and key column names drive the shared numbering call.
            return Service.GetWmsService().GetNewBillNo("P", "WMS_BatchPdStock", "BatchPdStockID", "");
        }

        /// <summary>
        /// 得到对应的数据实体
        ///</summary>
        ///<param name="batchPdStockID">编号</param>
        /// <returns></returns>
        public static DataSet SelectByID(string batchPdStockID)
        {
            // No null check is made on the reply.
            byte[] results = Service.GetWmsService().WMS_BatchPdStockSelectByID(batchPdStockID);
            return ZipService.Decompress2DataSet(results);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="batchPdStockID"></param>
        /// <param name="userNo"></param>
        public static int DeleteByID(string batchPdStockID, string userNo)
        {
            return Service.GetWmsService().WMS_BatchPdStockDeleteByID(batchPdStockID, userNo);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ds">单据数据</param>
        /// <param name="isModify">是否是修改</param>
        /// <param name="batchPdStockID">历史单据编号</param>
        /// <param name="userNo">用户账号</param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string batchPdStockID, string userNo)
        {
            // Returns the saved bill number.
            return Service.GetWmsService().WMS_BatchPdStockSave(ZipService.CompressFromDataSet(ds), isModify, batchPdStockID, userNo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dtCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataTable dtCondition)
        {
            // The table is wrapped in a DataSet as the service expects. A table that already has a
            // parent set sends that whole set.
            DataSet dsCondition = null;
            if (dtCondition != null)
            {
                dsCondition = dtCondition.DataSet;
                if (dsCondition == null)
                {
                    // A copy is added, so dtCondition.DataSet stays as the caller left it.
                    dsCondition = new DataSet();
                    dsCondition.Tables.Add(dtCondition.Copy());
                }
            }
            byte[] results = Service.GetWmsService().WMS_BatchPdStockFind(ZipService.CompressFromDataSet(dsCondition));
            return ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="batchPdStockID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(String batchPdStockID, String userNo)
        {
            return Service.GetWmsService().WMS_BatchPdStockPost(batchPdStockID, userNo);
        }

        /// <summary>
        /// 查询打印数据
        /// </summary>
        /// <param name="batchPdStockID">单据编号</param>
        public static System.Data.DataSet GetPrintDataByID(string batchPdStockID)
        {
            byte[] results = Service.GetWmsService().WMS_BatchPdStockGetPrintDataByID(batchPdStockID);
            return ZipService.Decompress2DataSet(results);
        }

        /// <summary>
        /// 判断批量盘点单是否存在
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string warehouse_No, DateTime date)
        {
            // The existence check is made per warehouse and date on the service.
            return Service.GetWmsService().WMS_BatchPdStockExists(warehouse_No, date);
        }

        /// <summary>
        /// Excel导入之前数据校验
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_No"></param>
        /// <param name="dtDetail"></param>
        /// <returns></returns>
        public static DataTable ParseImportData(string userNo,string warehouse_No, DataTable dtDetail)
        {
            // Wraps the table the same way as Find, as a copy.
            DataSet ds = null;
            if (dtDetail != null)
            {
                ds = dtDetail.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtDetail.Copy());
                }
            }

            // The service checks the imported rows and sends back a table, read here from
            // Tables[0].
            byte[] results = Service.GetWmsService().WMS_BatchPdStockParseImportData(userNo, warehouse_No, ZipService.CompressFromDataSet(ds));
            return ZipService.Decompress2DataSet(results).Tables[0];
        }
    }
}
