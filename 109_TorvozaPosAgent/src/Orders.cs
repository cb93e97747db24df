/*
 * Orders is a set of static client-side wrappers for the order module. Every method asks
 * Service.GetService() for the remote service and makes one call. DataSet and DataTable arguments
 * are compressed into byte arrays before the call, and byte replies are decompressed back into a
 * DataSet, which is returned either whole or as its first table. Most calls use RegentZip.ZIP in
 * both directions; FindByPageIndex and FindCount use ZipService instead. The class keeps no state
 * of its own, and no method calls another, so the methods can be used in any order.
 */
#region 引用

using System;
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

#endregion

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 名　　称：Orders 订单
    /// 描　　述：提供订单模块的代理服务
    /// </summary>
    public class Orders
    {
        /// <summary>
        /// 取得打印数据
        /// </summary>
        /// <param name="orderID">主键</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintDataByIDVertical(string orderID)
        {
            //调用【business层，取得打印数据】
            byte[] b = Service.GetService().OrderGetPrintDataByIDVertical(orderID);

            //解压缩【打印数据DataSet】
            DataSet ds = RegentZip.ZIP.DecompressDS(b);

            // The caller gets the whole decompressed DataSet rather than only its first table, so
            // any extra tables in the print reply reach the print code.
            return ds;
        }

        /// <summary>
        /// 根据ID查询打印数据
        /// </summary>
        /// <param name="orderID">ID</param>
        /// <returns>订单打印数据</returns>
        public static DataSet SelectByID(string orderID)
        {
            //调用【business层，根据orderID查询打印数据】
            byte[] buffer = Service.GetService().MathodRoutingSelectByID((int)Services.Order, orderID);

            //解压缩【订单打印数据DataSet】
            return RegentZip.ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 根据订单ID删除订单数据
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <returns>删除的行数</returns>
        public static int DeleteByID(string orderID, string userNo)
        {
            //调用【business层，根据orderID删除订单数据】
            return Service.GetService().MathodRoutingDeleteByID((int)Services.Order, orderID, userNo);
        }

        /// <summary>
        /// 保存订单数据
        /// </summary>
        /// <param name="ds">待保存的订单数据（master和detail两个表）</param>
        /// <param name="isModify">是否置insertUserNo为空</param>
        /// <param name="orderID">数据库存的ID</param>
        /// <param name="userNo">操作人用户No</param>
        /// <returns>新输出的orderID</returns>
        public static string Save(DataSet ds, bool isModify, string orderID, string userNo)
        {
            //将DataSet压缩
            byte[] userData = RegentZip.ZIP.CompressDS(ds);

            //调用【business层，保存订单数据】
            return Service.GetService().MathodRoutingSave((int)Services.Order, userData, isModify, orderID, userNo);
        }

        /// <summary>
        /// 根据查询条件查询订单数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] bCompress = RegentZip.ZIP.CompressDS(dsFindCondition);

            //调用【business层】根据查询条件查询订单数据
            byte[] bReturn = Service.GetService().MathodRoutingFind((int)Services.Order, bCompress);

            //将返回【DataSet】解压缩
            DataSet ds = RegentZip.ZIP.DecompressDS(bReturn);
            // The condition and the reply both use the RegentZip.ZIP format on the generic
            // MathodRoutingFind call, selected by the Services.Order code. Only table 0 is handed
            // back, and any further tables in the reply are dropped.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据查询条件分页查询订单数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页序号（page下标）</param>
        /// <param name="pageSize">页大小</param>
        /// <returns>查询结果</returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            //将查询条件压缩
            byte[] condition = ZipService.CompressFromDataSet(dsFindCondition);

            //调用【business层】取得查询结果数据
            byte[] buffer = Service.GetService().OrdersFindByPageIndex(condition, pageIndex, pageSize);

            //将返回【DataSet】解压
            DataSet ds = ZipService.Decompress2DataSet(buffer);
            // Both directions use ZipService here, not RegentZip.ZIP as in Find, so the byte
            // formats of the two search paths differ. pageIndex and pageSize go to
            // OrdersFindByPageIndex unchanged, and only table 0 of the page is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据查询条件查询订单数据的个数
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询结果</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] condition = ZipService.CompressFromDataSet(dsFindCondition);
            // The condition uses the same ZipService format as FindByPageIndex, so one condition
            // DataSet can feed both the count and the paged fetch. For example, a count of 45 with
            // pageSize 20 means the rows span three pages.
            return Service.GetService().OrdersFindCount(condition);
        }

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <returns>修改的行数</returns>
        public static int Post(string orderID, string userNo)
        {
            //调用【business层，过账】
            return Service.GetService().MathodRoutingPost((int)Services.Order, orderID, userNo);
        }

        /// <summary>
        /// 根据主键取得打印数据
        /// </summary>
        /// <param name="orderID">主键</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintDataByID(string orderID)
        {
            //调用【business层，根据orderID取得打印数据】
            byte[] b = Service.GetService().MathodRoutingGetPrintDataByID((int)Services.Order, orderID);

            //解压缩【打印数据DataSet】
            DataSet ds = RegentZip.ZIP.DecompressDS(b);

            // This follows the same path as GetPrintDataByIDVertical, but goes through the generic
            // MathodRoutingGetPrintDataByID with the Services.Order code instead of an
            // order-specific service method.
            return ds;
        }

        /// <summary>
        /// 根据订单ID查询订单明细
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <returns>订单明细</returns>
        public static DataTable SelectDetailByID(string orderID)
        {
            // From here on, the order methods call order-specific service methods directly instead
            // of the MathodRouting calls selected by a Services code.
            byte[] compressData = Service.GetService().OrderSelectDetailByID(orderID);
            // A null reply becomes a null return instead of being passed to DecompressDS, so
            // callers must test the table for null.
            if (compressData == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(compressData);
            // Only the first table is returned. A decompressed set with no tables would make
            // Tables[0] throw.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据订单ID查询分拣表
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <param name="userNo">用户号</param>
        /// <returns>订单明细</returns>
        public static DataTable SelectGoodsForSorting(string orderID, string userNo)
        {
            // This two-argument overload sends only the order and the user. No intermediate goods
            // data goes with it.
            byte[] compressData = Service.GetService().OrderSelectGoodsForSorting(orderID, userNo);
            // A null reply gives a null table here, the same as in SelectDetailByID.
            if (compressData == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(compressData);
            // Only table 0 of the sorting reply goes back to the caller.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据订单ID查询分拣表
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <param name="userNo">用户号</param>
        /// <param name="dsGoods">分拣中间表</param>
        /// <returns>订单明细</returns>
        public static DataSet SelectGoodsForSorting(string orderID, string userNo, DataSet dsGoods)
        {
            // dsBytes stays null when no intermediate table is given, and that null is passed to
            // the service as is.
            byte[] dsBytes = null;//分拣中间表
            if (dsGoods != null)
                dsBytes = RegentZip.ZIP.CompressDS(dsGoods);

            // This calls the Ex service variant, which takes the compressed intermediate table.
            byte[] compressData = Service.GetService().OrderSelectGoodsForSortingEx(orderID, userNo, dsBytes);
            // A null reply becomes a null DataSet for the caller.
            if (compressData == null)
                return null;

            // Unlike the two-argument overload, the whole decompressed DataSet is returned, not
            // just table 0.
            return RegentZip.ZIP.DecompressDS(compressData);
        }

        /// <summary>
        /// 根据订单ID和分拣中间表查询分拣表
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <param name="dsGoods">分拣中间表</param>
        /// <returns>订单明细</returns>
        public static DataTable SelectDetailForSorting(string orderID, DataSet dsGoods)
        {
            // dsGoods is compressed inline, with no null test in this method. This differs from
            // the three-argument SelectGoodsForSorting, which keeps a null set as a null byte
            // array.
            byte[] compressData = Service.GetService().OrderSelectDetailForSorting(orderID,RegentZip.ZIP.CompressDS(dsGoods));
            // A null reply gives a null table.
            if (compressData == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(compressData);
            // Only table 0 of the decompressed reply is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据订单ID查询发货信息表
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <returns>订单明细</returns>
        public static DataTable SelectGoodsForDelivery(string orderID)
        {
            // This is the delivery counterpart of the two-argument SelectGoodsForSorting: only the
            // order ID is sent.
            byte[] compressData = Service.GetService().OrderSelectGoodsForDelivery(orderID);
            // A null reply gives a null table.
            if (compressData == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(compressData);
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据订单ID和分拣中间表查询发货信息表
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <param name="dsGoods">发货中间表</param>
        /// <returns>订单明细</returns>
        public static DataTable SelectDetailForDelivery(string orderID, DataSet dsGoods)
        {
            // This follows the same pattern as SelectDetailForSorting, but with the delivery
            // intermediate table and the OrderSelectDetailForDelivery call.
            byte[] compressData = Service.GetService().OrderSelectDetailForDelivery(orderID, RegentZip.ZIP.CompressDS(dsGoods));
            if (compressData == null)
            {
                return null;
            }
            // The reply is decompressed only after the null test above has passed.
            DataSet ds = RegentZip.ZIP.DecompressDS(compressData);
            // Only table 0 is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 码单复制
        /// </summary>
        /// <param name="orderID">订单id</param>
        /// <param name="remark">定制备注</param>
        /// <param name="dtCust">复制数据</param>
        /// <returns>返回insertID</returns>
        public static DataTable CopyBill(string orderID, string remark, DataTable dtCust)
        {
            DataSet dsReturn = new DataSet();
            // A new single-table DataSet is built because RegentZip.ZIP.CompressDS takes a
            // DataSet, not a DataTable.
            DataSet ds = new DataSet();
            // dtCust is copied before it is added, because a DataTable can belong to only one
            // DataSet. Adding the caller's table directly would throw if it already sits in
            // another set, and would move it into this temporary one.
            ds.Tables.Add(dtCust.Copy());
            // The wrapper set, holding the copy, is what gets compressed and sent.
            byte[] bCust = RegentZip.ZIP.CompressDS(ds);

            //电脑开单将备注信息和客户数据保存到数据库
            byte[] compressData = Service.GetService().OrderCopyBill2(orderID, remark, bCust);

            // The reply from OrderCopyBill2, the only CopyBill variant that also sends remark, is
            // decompressed without a null test.
            dsReturn = RegentZip.ZIP.DecompressDS(compressData);

            // Only the first table of the copy result reaches the caller.
            return dsReturn.Tables [0];
        }

        /// <summary>
        /// Android版码单复制
        /// </summary>
        /// <param name="orderID">订单id</param>
        /// <param name="dtCust">复制数据</param>
        /// <returns>复制成功返回true，否则返回false</returns>
        public static bool CopyBill(string orderID, DataTable dtCust)
        {
            DataSet ds = new DataSet();
            // This uses the same copy-then-wrap step as the other CopyBill overloads, so the
            // caller's own table stays in whatever DataSet it was in.
            ds.Tables.Add(dtCust.Copy());

            // OrderCopyBill returns a bool directly, so nothing comes back to decompress. This
            // overload sends no remark and no user.
            return Service.GetService().OrderCopyBill(orderID, RegentZip.ZIP.CompressDS(ds));
        }

        /// <summary>
        /// 码单复制，返回客户名称，订单号，订单日期
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <param name="dtCust">复制内容</param>
        /// <param name="user">操作员工号</param>
        /// <returns>客户名称, 订单号, 订单日期</returns>
        public static DataSet CopyBill(string orderID, DataTable dtCust, string user)
        {
            DataSet dsReturn = new DataSet();
            DataSet ds = new DataSet();
            // The copy is wrapped as in the other overloads, so the caller's table is not moved.
            ds.Tables.Add(dtCust.Copy());
            byte[] bCust = RegentZip.ZIP.CompressDS(ds);

            // OrderCopyBill3 also receives the operator's user number. The three CopyBill
            // overloads differ in which service method they reach and in what they return.
            byte[] compressData = Service.GetService().OrderCopyBill3(orderID, bCust, user);//调用【order.business.Copy】
            dsReturn = RegentZip.ZIP.DecompressDS(compressData);
            // The whole reply set is returned here, unlike the remark overload, which keeps only
            // table 0.
            return dsReturn;
        }

        /// <summary>
        /// 检查用户是否有权限进行订单分拣
        /// </summary>
        /// <param name="userNo">登录用户No</param>
        /// <param name="orderID">订单ID</param>
        /// <returns>true 有权限/false 无权限</returns>
        public static bool VerifyForSorting(string userNo, string orderID)
        {
            // The argument order is userNo before orderID, and that order must match the service
            // call.
            return  Service.GetService().OrderVerifyForSorting(userNo, orderID);
        }

        /// <summary>
        /// 取得历史订单（按客户和款号查询）
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="goods_No">款号</param>
        /// <returns>DataTable</returns>
        public static DataTable GetHistoryOrdersData(string customer_ID, string goods_No)
        {
            // This makes the same service call as ShopOrdersGetHistoryOrdersData below. However,
            // it decompresses the reply without a null test and keeps only table 0, while that
            // method returns every table and turns a null reply into null.
            byte[] compressData = Service.GetService().ShopOrdersGetHistoryOrdersData(customer_ID, goods_No);
            DataSet ds = RegentZip.ZIP.DecompressDS(compressData);
            return ds.Tables[0];
        }

        /// <summary>
        /// 按补单保存订单
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="manual_id">手工单号</param>
        /// <param name="order_date">订单日期</param>
        /// <param name="userid">操作人</param>
        /// <param name="remark">备注</param>
        /// <param name="dsOrderData">订单数据</param>
        /// <param name="postOrderByOption">是否按选项过账</param>
        /// <param name="postOrder">是否过账</param>
        /// <returns>保存结果</returns>
        public static string SaveBuOrder(string customer_id, string manual_id, DateTime order_date, 
            string userid, string remark, DataSet dsOrderData, bool postOrderByOption, bool postOrder)
        {
            // bs stays null when dsOrderData is null, and the null is passed to the service as is.
            byte[] bs = null;
            if (dsOrderData != null)
                bs = RegentZip.ZIP.CompressDS(dsOrderData);

            // The customer, manual number, date, remark and both posting flags go to
            // OrderSaveByBuOrder unchanged. The returned string is whatever the service reports as
            // the save result.
            return Service.GetService().OrderSaveByBuOrder(customer_id, manual_id, order_date, userid, 
                remark, bs, postOrderByOption, postOrder);
        }

        /// <summary>
        /// 取欠码数据
        /// </summary>
        /// <param name="userNo">userNo</param>
        /// <param name="customer_ID">customer_ID</param>
        /// <param name="dsGoods">dsGoods</param>
        /// <param name="orderID">orderID</param>
        /// <param name="orderType">orderType</param>
        /// <param name="showPrice">showPrice</param>
        /// <returns>订单明细</returns>
        public static DataTable SelectOweData(string userNo, string customer_ID, DataSet dsGoods,
            string orderID, string orderType, bool showPrice)
        {
            byte[] bGoods = null;
            // A null dsGoods leaves bGoods null. Only a non-null set is compressed before the
            // call.
            if (dsGoods == null)
            {
                bGoods = null;
            }
            else
            {
                bGoods = RegentZip.ZIP.CompressDS(dsGoods);
            }

            // orderType and showPrice are passed to OrderSelectOweData unchanged, next to the
            // optional compressed goods set.
            byte[] compressData = Service.GetService().OrderSelectOweData(userNo, customer_ID, bGoods, orderID, orderType, showPrice); //调用【business层】

            // A null reply gives a null table.
            if (compressData == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(compressData);
            // Only table 0 of the owed-quantity reply is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 判断订单中是否存在指定货号
        /// </summary>
        /// <param name="goods_no">货号</param>
        /// <param name="orderId">店铺订单ID</param>
        /// <returns>true:存在，false:不存在</returns>
        public static bool CheckExistGoodsOfOrder(string orderId, string goods_no)
        {
            // The call passes orderId first and goods_no second, in the same order as this
            // method's parameters.
            return Service.GetService().OrdersCheckExistGoodsOfOrder(orderId, goods_no);
        }

        /// <summary>
        /// 按补单保存订单（明细数据）
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="manual_id">手工单号</param>
        /// <param name="order_date">订单日期</param>
        /// <param name="userid">操作人</param>
        /// <param name="remark">备注</param>
        /// <param name="dsDetail">明细数据</param>
        /// <param name="postOrderByOption">是否按选项过账</param>
        /// <param name="postOrder">是否过账</param>
        /// <returns>保存结果</returns>
        public static string SaveBuOrderEx(string customer_id, string manual_id, DateTime order_date,
            string userid, string remark, DataSet dsDetail, bool postOrderByOption, bool postOrder)
        {
            byte[] bs = null;
            // This has the same shape as SaveBuOrder: a null dsDetail leaves bs null.
            if (dsDetail != null)
                bs = RegentZip.ZIP.CompressDS(dsDetail);

            // The detail-only save goes to SaveBuOrderEx. The flags and header fields are passed
            // through unchanged.
            return Service.GetService().SaveBuOrderEx(customer_id, manual_id, order_date, userid,
                remark, bs, postOrderByOption, postOrder);
        }

        /// <summary>
        /// 取得客户历史订单和历史出库单
        /// </summary>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="goods_No">货号</param>
        /// <returns>客户历史订单和历史出库单</returns>
        public static DataSet ShopOrdersGetHistoryOrdersData(string customer_ID, string goods_No)
        {
            byte[] temp = Service.GetService().ShopOrdersGetHistoryOrdersData(customer_ID, goods_No);
            // A null reply is returned as null rather than decompressed.
            if (temp == null)
            {
                return null;
            }

            // Every table in the reply is kept, so both the order history and the outbound history
            // reach the caller.
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 调拨订单
        /// </summary>
        /// <param name="dsAdjust">订单数据</param>
        /// <returns>DataSet</returns>
        public static DataSet AdjustOrder(DataSet dsAdjust)
        {

            // temp first holds the compressed adjustment request.
            byte[] temp = RegentZip.ZIP.CompressDS(dsAdjust);
            // temp is reused for the service's compressed reply, so after this line the request
            // bytes are no longer held.
            temp = Service.GetService().OrderAjustOrder(temp);
            // A null reply gives a null DataSet to the caller.
            if (temp == null)
                return null;
            // The whole decompressed reply is returned.
            return RegentZip.ZIP.DecompressDS(temp);
        }
    }
}
