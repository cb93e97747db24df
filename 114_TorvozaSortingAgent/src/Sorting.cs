/*
 * Static wrappers that forward sorting operations to the object returned by Service.GetService(),
 * and keep no state of their own. DataSet arguments are compressed to byte arrays before the call,
 * with RegentZip.ZIP.CompressDS or, for the paged find and count, ZipService.CompressFromDataSet.
 * Byte results are decompressed back into a DataSet, and many methods then return only its first
 * table. Some methods return null when the service returns null, while others decompress the reply
 * with no check. GetOweNumber goes through General.InvokeMemberZip with an assembly, type and
 * method name instead of a Service method.
 */
using System;
using System.Data;
using Torvoza.Json;
using RegentZip;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 配货
    /// </summary>
    public class Sorting
    {
        /// <summary>
        /// 查询根据编号
        /// </summary>
        /// <param name="sortingID">配货编号</param>
        public static DataSet SelectByID(string sortingID)
        {
            // The reply is decompressed and handed back as the whole DataSet, with no null check
            // and no table picked out.
            byte[] data = Service.GetService().SortingSelectByID(sortingID);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 删除根据编号
        /// </summary>
        /// <param name="sortingID">配货编号</param>
        /// <param name="userNo">操作人</param>
        public static int DeleteByID(string sortingID, string userNo)
        {
            // The int from the service is returned unchanged; its meaning is not interpreted here.
            return Service.GetService().SortingDeleteByID(sortingID, userNo);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="isModify">是否修改</param>
        /// <param name="sortingID">配货编号</param>
        /// <param name="userNo">操作人</param>
        /// <param name="dsCompare">比对结果</param>
        /// <param name="IsCompareOrderOwe">是否与销售单欠量比对</param>
        /// <returns>单号</returns>
        public static string Save(DataSet ds, bool isModify, string sortingID, string userNo, out DataSet dsCompare, bool IsCompareOrderOwe)
        {
            byte[] compareBytes = null;
            // The wrapper's IsCompareOrderOwe comes last, but it is passed to the service before
            // the out argument; compareBytes is filled by the service through that out parameter.
            string result = Service.GetService().SortingSave(RegentZip.ZIP.CompressDS(ds), isModify, sortingID, userNo, IsCompareOrderOwe, out compareBytes);
            // A null compare result becomes a null dsCompare, so callers must test it before
            // reading tables; otherwise the bytes are decompressed into a full DataSet.
            if (compareBytes == null)
                dsCompare = null;
            else
                dsCompare = RegentZip.ZIP.DecompressDS(compareBytes);
            // The string from the service is returned as is, whether this was a new bill or a
            // modify.
            return result;
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The condition DataSet is compressed as a whole, and from the decompressed reply only
            // Tables[0] is returned, so any further tables are dropped.
            byte[] data = Service.GetService().SortingFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <returns>当前页数据</returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // This paged query and FindCount both encode the condition with ZipService rather than
            // RegentZip.ZIP, so the two stay on the same encoding; pageIndex and pageSize are
            // passed on without range checks.
            byte[] compressData = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] data = Service.GetService().SortingFindByPageIndex(compressData, pageIndex, pageSize);
            // ZipService also decodes the page, and only its first table is returned.
            return ZipService.Decompress2DataSet(data).Tables[0];
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>总记录数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] data = ZipService.CompressFromDataSet(dsFindCondition);
            // To count the rows that the paged query would return, give this the same condition
            // DataSet used with FindByPageIndex.
            return Service.GetService().SortingFindCount(data);
        }
        /// <summary>
        /// 发布
        /// </summary>
        /// <param name="sortingID">要发布的记录序号</param>
        /// <param name="userNo">操作人</param>
        public static int Post(string sortingID, string userNo)
        {
            // Publishing needs only the id and the operator; the int result is passed through
            // unchanged.
            return Service.GetService().SortingPost(sortingID, userNo);
        }

        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="sortingID">配货编号</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintDataByID(string sortingID)
        {
            // This calls SortingGetPrintDataByID, a different service method from the one
            // SelectPrintDataByID uses, so the two are not interchangeable.
            byte[] data = Service.GetService().SortingGetPrintDataByID(sortingID);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按客户显示欠款订单
        /// </summary>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="date">当前日期</param>
        /// <param name="sortingID">配货编号</param>
        /// <returns>欠款订单</returns>
        public static DataTable SelectReceivableData(string customer_ID, DateTime date, string sortingID)
        {
            // The date and the current sorting id are forwarded unchanged; the first table of the
            // reply is returned.
            byte[] data = Service.GetService().SortingSelectReceivableData(customer_ID, date, sortingID);
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 按客户+商品显示欠量的销售单
        /// </summary>
        /// <param name="userNo">userNo</param>
        /// <param name="customer_ID">客户</param>
        /// <param name="dsGoods">商品,可以为null,为空时查询所有的欠量，具体参考Torvoza.Fgs.BLL.Sorting.SelectOrderOweData</param>
        /// <param name="orderID">对正在编辑的配货单要求查出，但销售单实际欠量有可能为0，必须查询出来</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="showPrice">是否显示价格</param> 
        /// <returns>销售单</returns>
        public static DataTable SelectOrderOweData(string userNo, string customer_ID, DataSet dsGoods, string orderID, string orderType, bool showPrice)
        {
            byte[] dsGoodsZip = null;
            // A null dsGoods is sent on as null bytes, which asks the service for every owed
            // quantity of the customer rather than for particular goods.
            if (dsGoods == null)
            {
                dsGoodsZip = null;
            }
            else
            {
                dsGoodsZip = RegentZip.ZIP.CompressDS(dsGoods);
            }

            // orderType and showPrice are forwarded unchanged, and price columns are left to the
            // service.
            byte[] data = Service.GetService().SortingSelectOrderOweData(userNo, customer_ID, dsGoodsZip, orderID, orderType, showPrice);
            // A null reply returns null before any decompression, so callers get null instead of
            // an empty table.
            if (data == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 按库房、客户显示要交货的订单
        /// </summary>
        /// <param name="warehouse_No">仓库编号</param>
        /// <param name="customer_ID">客户编号</param>
        /// <returns>配货所需的要交货数据</returns>
        public static DataTable SelectForDelivery(string warehouse_No, string customer_ID)
        {
            // The warehouse and customer are forwarded unchanged; a null reply gives null, and
            // otherwise the first table is returned.
            byte[] data = Service.GetService().SortingSelectForDelivery(warehouse_No, customer_ID);
            if (data == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取配货数据,供发货单参考
        /// </summary>
        /// <param name="orderID">订单编号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>配货单数据</returns>
        public static DataSet SelectOrderData(string orderID, string userNo)
        {
            // The whole decompressed DataSet is returned here, not just one table, and a null
            // reply gives null.
            byte[] data = Service.GetService().SortingSelectOrderData(orderID, userNo);
            if (data == null)
                return null;
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按客户显示明细账（要考虑定金）
        /// </summary>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="date">当前日期</param>
        /// <param name="sortingID">配货编号</param>
        /// <returns>欠款订单</returns>
        public static DataTable SelectReceivableDataEx(string customer_ID, DateTime date, string sortingID)
        {
            // This calls a service method separate from SelectReceivableData but takes the same
            // arguments and returns the first table in the same way.
            byte[] data = Service.GetService().SortingSelectReceivableDataEx(customer_ID, date, sortingID);
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取收款余额(指定日期，计算人工帐余额)
        /// </summary>
        /// <param name="customer_ID">客户</param>
        /// <param name="date">日期</param>
        public static DataTable GetBalanceAmount(string customer_ID, DateTime date)
        {
            // The balance is returned as a table, not as a number; only Tables[0] is kept.
            byte[] data = Service.GetService().SortingGetBalanceAmount(customer_ID, date);
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取本货本客户的可售库存
        /// </summary>
        /// <param name="customer_ID">客户</param>
        /// <param name="goods_No">货品</param>
        public static DataTable GetSaleStockBi(string customer_ID, string goods_No)
        {
            // The customer and goods number are forwarded, and the first table of the reply is
            // returned.
            byte[] data = Service.GetService().SortingGetSaleStockBi(customer_ID, goods_No);
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }
        
        /// <summary>
        /// 获取商品未出货的配货单资料
        /// </summary>
        /// <param name="goods_no">商品编号</param>
        public static DataSet GetSortingNotOut(string goods_no)
        {
            // All tables of the reply are returned.
            byte[] data = Service.GetService().SortingGetSortingNotOut(goods_no);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取客户商品的出库数据
        /// </summary>
        /// <param name="customer_id">客户编码</param>
        /// <param name="goods_no">商品编号</param>
        public static DataSet GetWareOutBill(string customer_id, string goods_no)
        {
            // The customer and goods number are forwarded, and the full DataSet is returned.
            byte[] data = Service.GetService().SortingGetWareOutBill(customer_id, goods_no);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取客户商品的出库数据
        /// </summary>
        /// <param name="customer_id">客户编码</param>
        /// <param name="goods_no">商品编号</param>
        public static DataSet GetWareOutBillColor(string customer_id, string goods_no)
        {
            // This calls SortingGetWareOutBillColor, a service method separate from
            // GetWareOutBill, though both take the same arguments.
            byte[] data = Service.GetService().SortingGetWareOutBillColor(customer_id, goods_no);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获得客户在时间段内的商品结构
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="dsData">dsData</param>
        public static DataSet GetGoodsStructAnalysis(string customer_id, DataSet dsData)
        {
            // A null dsData is sent as null bytes instead of compressing an empty DataSet.
            byte[] dsDataZip = null;
            if (dsData != null)
                dsDataZip = RegentZip.ZIP.CompressDS(dsData);
            byte[] data = Service.GetService().SortingGetGoodsStructAnalysis(customer_id, dsDataZip);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获得客户在时间段内的门店陈列有无能力
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="dsData">dsData</param>
        public static DataSet GetDisplayAbilityAnalysis(string customer_id, DataSet dsData)
        {
            // This builds its arguments the same way as GetGoodsStructAnalysis but calls a
            // different service method.
            byte[] dsDataZip = null;
            if (dsData != null)
                dsDataZip = RegentZip.ZIP.CompressDS(dsData);
            byte[] data = Service.GetService().SortingGetDisplayAbilityAnalysis(customer_id, dsDataZip);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 取出货品未完成的展期销售汇总
        /// </summary>
        /// <param name="goods_no">商品编号</param>
        /// <param name="sortingId">当前配货单</param>
        public static DataSet GetFuturesNotFinishTotal(string goods_no, string sortingId)
        {
            // sortingId is forwarded alongside the goods number.
            byte[] data = Service.GetService().SortingGetFuturesNotFinishTotal(goods_no, sortingId);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 取出在途库存
        /// </summary>
        /// <param name="warehouse_no">仓库编号</param>
        /// <param name="goods_no">商品编号</param>
        public static DataSet GetStockForWay(string warehouse_no, string goods_no)
        {
            // The warehouse and goods number are forwarded, and the full DataSet is returned.
            byte[] data = Service.GetService().SortingGetStockForWay(warehouse_no, goods_no);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取月订购余额
        /// </summary>
        /// <param name="customer_ID">customer_ID</param>
        /// <param name="endDate">截止日期</param>
        public static decimal GetSubscriptionBalance(string customer_ID, DateTime endDate)
        {
            // The service returns a decimal directly, so nothing is decompressed.
            return Service.GetService().SortingGetSubscriptionBalance(customer_ID, endDate);
        }

        /// <summary>
        /// 获取送货地点
        /// </summary>
        /// <param name="sortingId">配货编号</param>
        public static DataSet SelectSortingAddress(string sortingId)
        {
            // A null reply gives null; otherwise the full address DataSet is returned.
            byte[] data = Service.GetService().SortingSelectSortingAddress(sortingId);
            if (data == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 保存送货地点
        /// </summary>
        /// <param name="sortingId">配货编号</param>
        /// <param name="dsSortingAddress">送货地点</param>
        public static void SaveSortingAddress(string sortingId, DataSet dsSortingAddress)
        {
            // A null dsSortingAddress is still sent to the service, as null bytes, and the call
            // returns nothing.
            byte[] data = null ;
            if (dsSortingAddress != null)
                data = RegentZip.ZIP.CompressDS(dsSortingAddress);
            Service.GetService().SortingSaveSortingAddress(sortingId, data);
        }

        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="sortingID">配货ID</param>
        public static DataSet SelectPrintDataByID(string sortingID)
        {
            byte[] data = Service.GetService().SortingSelectPrintDataByID(sortingID);
            return RegentZip.ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 导出条码明细
        /// </summary>
        /// <param name="dsData">导出数据</param>
        /// <param name="customer_id">customer_id</param>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // A null dsData goes out as null bytes, and a null reply comes back as null.
            byte[] data = null;
            if (dsData != null)
                data = RegentZip.ZIP.CompressDS(dsData);
            byte[] dataReturn = Service.GetService().SortingExportBarcodeDetail(data, customer_id);
            if (dataReturn == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(dataReturn);
        }

        /// <summary>
        /// 检查是否已存在此商品
        /// </summary>
        /// <param name="sortingID">配货编号</param>
        /// <param name="goods_no">商品编号</param>
        /// <returns>True:已存在；False：不存在</returns>
        public static bool CheckExistGoodsOfSorting(string sortingID, string goods_no)
        {
            // The bool from the service is returned unchanged.
            return Service.GetService().SortingCheckExistGoodsOfSorting(sortingID,goods_no);

        }

        /// <summary>
        /// 获取订单欠品
        /// </summary>
        /// <param name="orderID">订单编号</param>
        public static DataSet GetOweNumber(string orderID,string goods_no)
        {
            // The array order must match the parameters of the target method: orderID first, then
            // goods_no.
            object[] arr = { orderID, goods_no };
            // The call is bound by the assembly file name, type name and method name as strings,
            // so renaming any of them fails only at run time.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Sorting", "GetOweNumber", arr);
        }
    }
}
