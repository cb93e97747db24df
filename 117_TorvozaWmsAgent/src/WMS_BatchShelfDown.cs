/*
 * Client-side wrapper for batch shelving bills. Bill calls for numbering, select, delete, save,
 * search, audit and print go to dedicated service methods and unpack replies with Torvoza.Core's
 * ZipService. It also pulls Sorting, ApplyOut and PuRenotice source bills: first as lists per user
 * and warehouse, then one by ID. The by-ID reads rename each source's tables and key columns to
 * one Main/Goods/Detail layout with BillID and BillGoodsID, so callers can treat the three sources
 * alike.
 */
using Torvoza.Core;
using Torvoza.Wms.Agent;
using RegentZip;
using System;
using System.Data;
namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 批量上/下架
    /// </summary>
    public class WMS_BatchShelfDown
    {
        /// <summary>
        /// 批量上/下架- 获取出库类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBatchStockOutType()
        {
            // Reads a whole table by name through the generic table-data call; both a null reply
            // and a null decompressed set give null.
            byte[] results = Service.GetWmsService().GetTableData("WMS_BatchStockOutType");
            if (results == null)
                return null;
            DataSet ds = ZIP.DecompressDS(results);
            if (ds == null)
                return null;
            // Only the first table of the set is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取新的工作单号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // Passes a prefix, this bill's table name and its key column to the shared numbering
            // call, with the last argument empty.
            return Service.GetWmsService().GetNewBillNo("U", "WMS_BatchShelfDown", "BatchShelfDownID", "");
        }

        /// <summary>
        /// 得到对应的数据实体
        ///</summary>
        ///<param name="batchShelfDownID">编号</param>
        /// <returns></returns>
        public static DataSet SelectByID(string batchShelfDownID)
        {
            // Decompressed with ZipService, with no null check on the reply.
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownSelectByID(batchShelfDownID);
            return ZipService.Decompress2DataSet(results);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="batchShelfDownID"></param>
        /// <param name="userNo"></param>
        public static int DeleteByID(string batchShelfDownID, string userNo)
        {
            return Service.GetWmsService().WMS_BatchShelfDownDeleteByID(batchShelfDownID, userNo);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ds">单据数据</param>
        /// <param name="isModify">是否是修改</param>
        /// <param name="batchShelfDownID">历史单据编号</param>
        /// <param name="userNo">用户账号</param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string batchShelfDownID, string userNo)
        {
            // The set is compressed inline, and the service's returned string is passed back.
            return Service.GetWmsService().WMS_BatchShelfDownSave(ZipService.CompressFromDataSet(ds), isModify, batchShelfDownID, userNo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dtCondition"></param>
        /// <returns></returns>
        public static DataTable Find(DataTable dtCondition)
        {
            // The table is wrapped in a DataSet as the service expects, as a copy so that the
            // caller's table stays free.
            DataSet dsCondition = null;
            // With no condition table, null goes to CompressFromDataSet and on to the service.
            if (dtCondition != null)
            {
                // If the table already belongs to a DataSet, that whole set is sent, including any
                // other tables it holds.
                dsCondition = dtCondition.DataSet;
                if (dsCondition == null)
                {
                    dsCondition = new DataSet();
                    dsCondition.Tables.Add(dtCondition.Copy());
                }
            }
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownFind(ZipService.CompressFromDataSet(dsCondition));
            return ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="batchShelfDownID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(String batchShelfDownID, String userNo)
        {
            return Service.GetWmsService().WMS_BatchShelfDownPost(batchShelfDownID, userNo);
        }

        /// <summary>
        /// 得到生成的配货(商品,配货数)信息 第一次选择(上下架页签加载时调用)
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        public static System.Data.DataTable SelectSorting(string userNo, string warehouse_no)
        {
            // The first load passes an empty sorting ID, and the service decides what an empty ID
            // selects.
            return SelectSorting(userNo, warehouse_no, "");
        }

        /// <summary>
        /// 得到生成的配货(商品,配货数)信息 第二次选
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="sortingID"></param>
        public static System.Data.DataTable SelectSorting(string userNo, string warehouse_no, string sortingID)
        {
            // User, warehouse and ID go to the service as given; only the first table of the reply
            // is returned.
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownSelectSorting(userNo, warehouse_no, sortingID);
            return ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 得到申请出库(商品,出库数)信息 第一次选择(上下架页签加载时调用)
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        public static System.Data.DataTable SelectApplyOut(string userNo, string warehouse_no)
        {
            // As with SelectSorting, the two-argument form passes an empty ID.
            return SelectApplyOut(userNo, warehouse_no, "");
        }

        /// <summary>
        /// 得到申请出库(商品,出库数)信息 第二次选
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="applyOutID"></param>
        public static System.Data.DataTable SelectApplyOut(string userNo, string warehouse_no, string applyOutID)
        {
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownSelectApplyOut(userNo, warehouse_no, applyOutID);
            return ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 得到采购退货(商品,退货数)信息 第一次选择(上下架页签加载时调用)
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        public static System.Data.DataTable SelectPuRenotice(string userNo, string warehouse_no)
        {
            // Same empty-ID shortcut for the purchase-return list.
            return SelectPuRenotice(userNo, warehouse_no, "");
        }

        /// <summary>
        /// 得到采购退货(商品,退货数)信息 第二次选择
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="puRenoticeID"></param>
        public static System.Data.DataTable SelectPuRenotice(string userNo, string warehouse_no, string puRenoticeID)
        {
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownSelectPuRenotice(userNo, warehouse_no, puRenoticeID);
            return ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 得到一个对象实体 配货
        /// </summary>
        public static System.Data.DataSet SortingSelectByID(string sortingID)
        {
            // The reply must hold tables named Sorting, SortingGoods and SortingDetail. A missing
            // table or column gives null from the name lookup, and the following line then throws.
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownSortingSelectByID(sortingID);
            DataSet ds = ZipService.Decompress2DataSet(results);

            // All three tables are looked up before any rename, since the lookups use the original
            // names.
            DataTable dtPurRequisition = ds.Tables["Sorting"];
            DataTable dtPurRequisitionGoods = ds.Tables["SortingGoods"];
            DataTable dtPurRequisitionDetail = ds.Tables["SortingDetail"];

            // This maps the source to the shared layout. For example, the SortingGoods column
            // SortingGoodsID becomes BillGoodsID, and so does the same column in the detail table,
            // so goods and details still match on one name.
            dtPurRequisitionGoods.Columns["SortingID"].ColumnName = "BillID";
            dtPurRequisitionGoods.Columns["SortingGoodsID"].ColumnName = "BillGoodsID";
            dtPurRequisitionDetail.Columns["SortingGoodsID"].ColumnName = "BillGoodsID";
            // Setting TableName to a name another table in the set already has throws, so the
            // reply must not already contain tables named Main, Goods or Detail.
            dtPurRequisition.TableName = "Main";
            dtPurRequisitionGoods.TableName = "Goods";
            dtPurRequisitionDetail.TableName = "Detail";
            // The same DataSet object is returned, now renamed; no copy is made.
            return ds;
        }

        /// <summary>
        /// 得到一个对象实体 采购退货
        /// </summary>
        public static System.Data.DataSet PuRenoticeSelectByID(string puRenoticeID)
        {
            // Same reshaping for purchase returns: PuRenotice, PuRenoticeGoods and
            // PuRenoticeDetail become Main, Goods and Detail, with their ID columns renamed to
            // BillID and BillGoodsID.
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownPuRenoticeSelectByID(puRenoticeID);
            DataSet ds = ZipService.Decompress2DataSet(results);

            DataTable dtPurRequisition = ds.Tables["PuRenotice"];
            DataTable dtPurRequisitionGoods = ds.Tables["PuRenoticeGoods"];
            DataTable dtPurRequisitionDetail = ds.Tables["PuRenoticeDetail"];

            dtPurRequisitionGoods.Columns["PuRenoticeID"].ColumnName = "BillID";
            dtPurRequisitionGoods.Columns["PuRenoticeGoodsID"].ColumnName = "BillGoodsID";
            dtPurRequisitionDetail.Columns["PuRenoticeGoodsID"].ColumnName = "BillGoodsID";
            dtPurRequisition.TableName = "Main";
            dtPurRequisitionGoods.TableName = "Goods";
            dtPurRequisitionDetail.TableName = "Detail";
            return ds;
        }

        /// <summary>
        /// 得到一个对象实体 出库
        /// </summary>
        public static System.Data.DataSet ApplyOutSelectByID(string applyOutID)
        {
            // Same reshaping again, from the ApplyOut, ApplyOutGoods and ApplyOutDetail tables.
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownApplyOutSelectByID(applyOutID);
            DataSet ds = ZipService.Decompress2DataSet(results);

            DataTable dtPurRequisition = ds.Tables["ApplyOut"];
            DataTable dtPurRequisitionGoods = ds.Tables["ApplyOutGoods"];
            DataTable dtPurRequisitionDetail = ds.Tables["ApplyOutDetail"];

            dtPurRequisitionGoods.Columns["ApplyOutID"].ColumnName = "BillID";
            dtPurRequisitionGoods.Columns["ApplyOutGoodsID"].ColumnName = "BillGoodsID";
            dtPurRequisitionDetail.Columns["ApplyOutGoodsID"].ColumnName = "BillGoodsID";
            dtPurRequisition.TableName = "Main";
            dtPurRequisitionGoods.TableName = "Goods";
            dtPurRequisitionDetail.TableName = "Detail";
            return ds;
        }

        /// <summary>
        /// 查询打印数据
        /// </summary>
        /// <param name="batchShelfDownID">单据编号</param>
        public static System.Data.DataSet GetPrintDataByID(string batchShelfDownID)
        {
            // Print data is decompressed with ZipService, with no null check on the reply.
            byte[] results = Service.GetWmsService().WMS_BatchShelfDownGetPrintDataByID(batchShelfDownID);
            return ZipService.Decompress2DataSet(results);
        }
    }
}
