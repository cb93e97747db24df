/*
 * Retail orders are selected, numbered, saved, searched, split, imported and deleted through
 * stateless wrappers over the service. Most methods call typed KS2_RetailOrder operations and
 * compress or decompress DataSets with ZipService themselves. SplitRetailOrderWithResult and
 * DeleteMergeOrderByID instead pass an operation name and an anonymous argument object to
 * GetResult and return its Result. IsExistsretailOrderID is the only method that goes to the
 * common service.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Brineren.Agent
{
    public class KS2_RetailOrder
    {
        public static DataSet SelectByID(string retailOrderID)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderSelectByID(retailOrderID);

            return ZipService.Decompress2DataSet(data1);
        }
        /// <summary>
        /// Takes the same ID as SelectByID but calls a separate detail operation, so reading both
        /// costs two round trips.
        /// </summary>
        public static DataSet SelectDetailByID(string retailOrderID)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderSelectDetailByID(retailOrderID);

            return ZipService.Decompress2DataSet(data1);
        }
        /// <summary>
        ///GetBillNo 获取新单号
        /// </summary>
        public static string GetBillNo()
        {
            // The new number is produced by the service; nothing is generated locally.
            return Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderGetBillNo();
        }
        public static void DeleteByID(string retailOrderID, string userNo)
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderDeleteByID(retailOrderID, userNo);

        }

        /// <summary>
        /// Returns the service's string reply unchanged. Unlike KS2_Customer.Save, there is no
        /// isModify flag or ID argument.
        /// </summary>
        public static string Save(DataSet ds, string userNo)
        {
            var data1 = ZipService.CompressFromDataSet(ds);

            return Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderSave(data1, userNo);
        }
        /// <summary>
        /// Rows are compressed, while the order ID and user number go as plain strings, and nothing
        /// is returned.
        /// </summary>
        public static void UpdateGoodsInfo(DataSet ds,string RetailOrderID,string userNo)
        {
            var data1 = ZipService.CompressFromDataSet(ds);
            Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderUpdateGoodsInfo(data1,RetailOrderID,userNo);
        }

        public static DataSet Find(DataSet dsCondition)
        {
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderFind(data1);

            return ZipService.Decompress2DataSet(data2);
        }

        /// <summary>
        /// 查询内容或订单不为空
        /// </summary>
        public static DataSet Find2(DataSet dsCondition)
        {
            // Sent exactly like Find; only the service operation differs.
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderFind2(data1);

            return ZipService.Decompress2DataSet(data2);
        }

        public static bool IsExistsretailOrderID(string retailOrderID)
        {
            ICommon client = Kingshop.Agent.Service.GetCommonService();

            // Checks the RetailOrderID column of the KS2_RetailOrder table through the common
            // service.
            return client.IsExistsValue("KS2_RetailOrder", "RetailOrderID", retailOrderID);
        }

        /// <summary>
        /// 目的：拆单，勾选订单拆单
        /// 创建时间：2014.3.25
        /// 参数：dsRetailOrder 主从数据集 （selected为1）  userNo登录人id
        /// 返回值：bool...true 成功  false 失败
        /// </summary>
        public static bool SplitRetailOrder(DataSet dsRetailOrder,string userNo)
        {
            // The bool comes straight from the service. SplitRetailOrderWithResult below takes the
            // same arguments but returns a Result.
            var data1 = ZipService.CompressFromDataSet(dsRetailOrder);

            return Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderSplitRetailOrder(data1,userNo);
        }
        /// <summary>
        /// 目的：拆单，勾选订单拆单
        /// 创建时间：2015.1.19
        /// 参数：dsRetailOrder 主从数据集 （selected为1） userNo登录人id
        /// 返回值：Result
        /// </summary>
        public static Result SplitRetailOrderWithResult(DataSet dsRetailOrder, string userNo)
        {
            // dsRetailOrder is passed inside the anonymous object without compression here, and
            // the property names come from the parameter names.
            return Kingshop.Agent.Service.GetResult("KS2_RetailOrder.SplitRetailOrderWithResult", new { dsRetailOrder, userNo });
        }

        /// <summary>
        /// 订单导入
        /// </summary>
        public static void ImportRetailOrder(DataTable dtData)
        {
            // The import table is compressed as a DataTable, and no result is returned.
            var data1 = ZipService.CompressFromDataTable(dtData);

            Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderImportRetailOrder(data1);
        }

        /// <summary>
        /// 客户订单查看
        /// </summary>
        public static DataSet SelectByBuyerNo(string buyerNo)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderSelectByBuyerNo(buyerNo);

            return ZipService.Decompress2DataSet(data1);
        }

        public static string SaveGiftsInfo(DataSet ds, string userNo)
        {
            var data1 = ZipService.CompressFromDataSet(ds);

            return Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderSaveGiftsInfo(data1, userNo);
        }

        /// <summary>
        /// Unlike DeleteByID, which returns nothing, this reports back through a Result.
        /// </summary>
        public static Result DeleteMergeOrderByID(string retailOrderID, string userNo)
        {
            return Kingshop.Agent.Service.GetResult("KS2_RetailOrder.DeleteMergeOrderByID", new { retailOrderID, userNo });
        }
    }
}
