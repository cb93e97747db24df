/*
 * Client-side wrappers for order operations. Each method gets the service object from
 * Service.GetFgsService() and forwards its arguments. DataSet inputs are packed into byte arrays
 * with ZIP.CompressDS, and byte replies are unpacked with ZIP.DecompressDS. The class has no
 * fields, so each call stands alone and needs no order relative to the others. Many readers return
 * only the first table of the unpacked set, and several return null when the service replies with
 * a null buffer.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class Orders
    { 
        /// <summary>
        /// Uses the dedicated OrderGetPrintDataByIDVertical call rather than the MathodRouting path
        /// that GetPrintDataByID takes. The whole unpacked set is returned, so callers see every
        /// table the service sent.
        /// </summary>
        public static DataSet GetPrintDataByIDVertical(string orderID)
        {
            byte[] buffer = Service.GetFgsService().OrderGetPrintDataByIDVertical(orderID);
            DataSet ds = ZIP.DecompressDS(buffer); //解压缩
            return ds;

        }
        /// <summary>
        /// 查询单据订单记录
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public static System.Data.DataSet SelectByID(string orderID)
        {
            // Passes the same leading 1 as every other MathodRouting call in this class. The reply
            // is unpacked and returned as a whole DataSet.
            byte[] buffer = Service.GetFgsService().MathodRoutingSelectByID(1, orderID);
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 根据订单ID删除数据
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string orderID, string userNo)
        {
            // The service's integer result is returned unchanged, with no interpretation here.
            return Service.GetFgsService().MathodRoutingDeleteByID(1, orderID, userNo);
        }

        /// <summary>
        /// 保存订单
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string orderID, string userNo)
        {
            // The service takes bytes, so the DataSet is packed first. isModify, orderID and
            // userNo travel alongside unchanged, and the service's string reply is handed straight
            // back.
            byte[] bufferToCompress = ZIP.CompressDS(ds);
            return Service.GetFgsService().MathodRoutingSave(1, bufferToCompress, isModify, orderID, userNo);
        }
        /// <summary>
        /// 查询单据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition) 
        {
            // The search conditions go over the wire as a packed DataSet, not as individual
            // parameters.
            byte[] bufferToCompress = ZIP.CompressDS(dsFindCondition);
            byte[] buffer = Service.GetFgsService().MathodRoutingFind(1, bufferToCompress);
            DataSet ds = ZIP.DecompressDS(buffer); // 解压
            // Only the first table of the reply is returned, so any further tables in the unpacked
            // set are dropped.
            return ds.Tables[0];
        }
        /// <summary>
        /// 提供订货按钮 过账的功能
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(string orderID, string userNo)
        {
            // Same routing pattern as DeleteByID; the integer result is passed back as is.
            return Service.GetFgsService().MathodRoutingPost(1, orderID, userNo);
        }

        /// <summary>
        /// 获取指定账单的打印数据
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string orderID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingGetPrintDataByID(1, orderID);
            DataSet ds = ZIP.DecompressDS(buffer); //解压缩
            return ds;

        }

        /// <summary>
        /// 获取订单明细
        /// </summary>
        /// <returns>订单明细</returns>
        public static DataTable SelectDetailByID(string orderID)
        {
            byte[] buffer = Service.GetFgsService().OrderSelectDetailByID(orderID);
            // A null reply short-circuits to null before DecompressDS runs, so callers must check
            // for null as well as for an empty table.
            if (buffer == null)
                return null;

            DataSet ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        }
        /// <summary>
        /// 配货_商品概要
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataTable SelectGoodsForSorting(string orderID, string userNo)
        {
            // Summary variant without a goods set; like SelectDetailByID it returns null on a null
            // reply and otherwise returns the first table.
            byte[] buffer = Service.GetFgsService().OrderSelectGoodsForSorting(orderID, userNo);
            if (buffer == null)
                return null;

            DataSet ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        }

        /// <summary>
        /// This overload differs from the one above by taking dsGoods. It calls the Ex service
        /// method and returns the whole unpacked set rather than its first table.
        /// </summary>
        public static DataSet SelectGoodsForSorting(string orderID, string userNo, DataSet dsGoods)
        {
            byte[] buffer1 = null;

            // A null dsGoods is sent as a null buffer instead of being packed.
            if (dsGoods != null)
                buffer1 = ZIP.CompressDS(dsGoods);

            byte[] buffer = Service.GetFgsService().OrderSelectGoodsForSortingEx(orderID, userNo, buffer1);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);

        }
        /// <summary>
        /// 配货_商品明细
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataTable SelectDetailForSorting(string orderID, DataSet dsGoods)
        {
            // dsGoods is packed inline inside the call's argument list.
            byte[] _buffer = Service.GetFgsService().OrderSelectDetailForSorting(orderID,ZIP.CompressDS(dsGoods));
            if (_buffer == null)
                return null;

            DataSet ds = ZIP.DecompressDS(_buffer);
            return ds.Tables[0];
        }
        /// <summary>
        /// 出库_商品概要
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public static DataTable SelectGoodsForDelivery(string orderID)
        {
            // Same shape as SelectDetailByID: null reply gives null, otherwise the first table.
            byte[] buffer = Service.GetFgsService().OrderSelectGoodsForDelivery(orderID);
            if (buffer == null)
                return null;

            DataSet ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        }
        /// <summary>
        /// 出库_商品明细
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataTable SelectDetailForDelivery(string orderID, DataSet dsGoods)
        {
            // Mirrors SelectDetailForSorting but calls the delivery variant of the service method.
            byte[] _buffer = Service.GetFgsService().OrderSelectDetailForDelivery(orderID, ZIP.CompressDS(dsGoods));
            if (_buffer == null)
                return null;

            DataSet ds = ZIP.DecompressDS(_buffer);
            return ds.Tables[0];
        }
        /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="remark"></param>
        /// <param name="dtCust"></param>
        /// <returns></returns>
        public static DataTable CopyBill(string orderID, string remark, DataTable dtCust)
        {
            DataSet ds = new DataSet();
            DataSet dsCust = new DataSet();
            // The table is copied because a DataTable can belong to only one DataSet. Adding
            // dtCust itself would throw if it already sits in a set, and the copy leaves the
            // caller's table untouched.
            dsCust.Tables.Add(dtCust.Copy());
            byte[] bufferCust = ZIP.CompressDS(dsCust);

            byte[] buffer = Service.GetFgsService().OrderCopyBill2(orderID, remark, bufferCust);
            ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        }
        /// <summary>
        /// The three CopyBill overloads differ by service call and result. OrderCopyBill2 takes a
        /// remark and yields the first table, OrderCopyBill3 takes a user and yields the whole set,
        /// and OrderCopyBill yields a bool.
        /// </summary>
        public static DataSet CopyBill(string orderID, DataTable dtCust, string user)
        {
            DataSet ds = new DataSet();
            DataSet dsCust = new DataSet();
            dsCust.Tables.Add(dtCust.Copy());
            byte[] bufferCust = ZIP.CompressDS(dsCust);

            byte[] buffer = Service.GetFgsService().OrderCopyBill3(orderID, bufferCust, user);
            ds = ZIP.DecompressDS(buffer);
            return ds;
        }
         /// <summary>
        /// 复制单据
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="dtCust"></param>
        /// <returns></returns>
        public static bool CopyBill(string orderID, DataTable dtCust)
        {
            DataSet ds = new DataSet();
            // Copied for the same single-owner reason as in the overloads above, then packed
            // inline.
            ds.Tables.Add(dtCust.Copy());
            return Service.GetFgsService().OrderCopyBill(orderID, ZIP.CompressDS(ds));
        }
        /// <summary>
        /// 配货功能时 对该账户检查是否操作过   = 判断加锁
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public static bool VerifyForSorting(string userNo, string orderID)
        {
            // The service's bool answer is passed through unchanged.
            return Service.GetFgsService().OrderVerifyForSorting(userNo, orderID);
        }
        /// <summary>
        /// 查询原订单信息
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataTable GetHistoryOrdersData(string customer_ID, string goods_No)
        { 
            // Same service call as ShopOrdersGetHistoryOrdersData further down, but this variant
            // returns only the first table and does not check for a null buffer.
            byte[] buffer= Service.GetFgsService().ShopOrdersGetHistoryOrdersData(customer_ID, goods_No);
            DataSet ds = ZIP.DecompressDS(buffer);//解压缩
            return ds.Tables[0];
        }
        /// <summary>
        /// A null dsOrderData is sent as a null buffer. Both bool flags are forwarded unchanged,
        /// and the service's string reply is returned.
        /// </summary>
        public static string SaveBuOrder(string customer_id,string manual_id, DateTime order_date, string userid, string remark, DataSet dsOrderData, bool postOrderByOption, bool postOrder)
        {
            byte[] bufferOrderAdjust = null;
            if (dsOrderData != null)
                bufferOrderAdjust = ZIP.CompressDS(dsOrderData);

            return Service.GetFgsService().OrderSaveByBuOrder(customer_id, manual_id, order_date, userid, remark, bufferOrderAdjust,postOrderByOption,postOrder);
        }

        /// <summary>
        /// 根据订货单位得到欠货单
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataTable SelectOweData(string userNo,string customer_ID, DataSet dsGoods, string orderID, string orderType, bool showPrice)
        {
            byte[] buffer = null;
            // Chooses what to send for the goods filter. For example, with dsGoods null the buffer
            // stays null and the service receives null; with a set, the packed bytes are sent.
            if (dsGoods == null)
            {
                buffer = null;
            }
            else
            {
                buffer = ZIP.CompressDS(dsGoods);
            }

            // orderType and showPrice are forwarded untouched alongside the optional goods buffer.
            byte[] _buffer= Service.GetFgsService().OrderSelectOweData(userNo,customer_ID,buffer,orderID,orderType,showPrice);
            if (_buffer == null)
                return null;

            DataSet ds = ZIP.DecompressDS(_buffer);
            return ds.Tables[0];
        }
        public static bool CheckExistGoodsOfOrder(string orderId,string goods_no)
        {
            // Pure passthrough of the service's bool answer.
            return Service.GetFgsService().OrdersCheckExistGoodsOfOrder(orderId, goods_no);
        }


        /// <summary>
        /// 订艾大单
        /// </summary>
        /// <returns></returns>
        public static string SaveBuOrderEx(string customer_id, string manual_id, DateTime order_date, string userid, string remark, DataSet dsDetail, bool postOrderByOption, bool postOrder)
        {
            // Same pattern as SaveBuOrder, but the detail set goes to the SaveBuOrderEx service
            // method.
            byte[] bufferOrderDetail = null;
            if (dsDetail != null)
                bufferOrderDetail = ZIP.CompressDS(dsDetail);

            return Service.GetFgsService().SaveBuOrderEx(customer_id, manual_id, order_date, userid, remark, bufferOrderDetail, postOrderByOption, postOrder);
        }



        /// <summary>
        /// 查询原订单信息
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataSet ShopOrdersGetHistoryOrdersData(string customer_ID, string goods_No)
        {
            // Unlike GetHistoryOrdersData, a null reply yields null here, and a non-null reply
            // yields the whole set.
            byte[] buffer = Service.GetFgsService().ShopOrdersGetHistoryOrdersData(customer_ID, goods_No);
            if (buffer == null)
                return null;
            return ZIP.DecompressDS(buffer);//解压缩
        }
        public static DataSet AdjustOrder(DataSet dsAdjust)
        {
            // The adjustment set is packed before sending. A null reply returns null; otherwise
            // the unpacked reply set is returned.
            byte[] buffer = ZIP.CompressDS(dsAdjust);
            byte[] buffer1 = Service.GetFgsService().OrderAjustOrder(buffer);
            if (buffer1 == null)
                return null;
            return ZIP.DecompressDS(buffer1);
        }

        /// <summary>
        /// 取订单的拆分数据
        /// </summary>
        public static DataSet GetOrderSplitData(string orderID)
        {
            byte[] buff = Service.GetFgsService().OrdersGetOrderSplitData(orderID);
            if (buff == null)
                return null;
            // RegentZip.ZIP is the same ZIP class used elsewhere through the using directive; it
            // is only written fully qualified here.
            return RegentZip.ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 拆分订单, 返回新单号
        /// </summary>
        public static string SplitOrder(string orderID, DataSet dsSplitData, string userNo)
        {
            // The split data is packed inline, and the service's string reply is returned
            // directly.
            return Service.GetFgsService().OrdersSplitOrder(orderID, RegentZip.ZIP.CompressDS(dsSplitData), userNo);
        }
    }
}
