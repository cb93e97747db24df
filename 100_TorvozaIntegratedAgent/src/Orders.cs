using System;
using System.Data;

using Torvoza.Json;
using RegentZip;
using Torvoza.Pos.Agent;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// Orders功能模块。
    /// </summary>
    public class Orders
    {
        #region SelectByID
        /// <summary>
        /// 获取订货单数据。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <returns>返回订货单数据。</returns>
        static public DataSet GetPrintDataByIDVertical(string orderID)
        {
            // Every Orders member below forwards unchanged to the POS agent; behaviour and return
            // codes come from there.
            return Torvoza.Pos.Agent.Orders.GetPrintDataByIDVertical(orderID);
        }
        #endregion

        #region SelectByID
        /// <summary>
        /// 获取订货单数据。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <returns>返回订货单数据。</returns>
        static public DataSet SelectByID(string orderID)
        {
            // Returns the POS agent's order set unchanged.
            return Torvoza.Pos.Agent.Orders.SelectByID(orderID);
        }
        #endregion

        #region DeleteByID
        /// <summary>
        /// 删除订货单。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <param name="userNo">操作员。</param>
        static public int DeleteByID(string orderID, string userNo)
        {
            // The int result comes from the POS agent unchanged.
            return Torvoza.Pos.Agent.Orders.DeleteByID(orderID, userNo);
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存订货单。
        /// </summary>
        /// <param name="ds">订货单。</param>
        /// <param name="isModify">是否修改。</param>
        /// <param name="orderID">订货单编号。</param>
        /// <returns>是否成功。</returns>
        static public string Save(DataSet ds, bool isModify, string orderID, string userNo)
        {
            // isModify and orderID tell the agent whether this updates an existing order; the
            // string result is passed back unchanged.
            return Torvoza.Pos.Agent.Orders.Save(ds, isModify, orderID, userNo);
        }
        #endregion

        #region Find
        /// <summary>
        /// 查找订货单。
        /// </summary>
        /// <param name="dsFindCondition">查询。</param>
        /// <returns>查找结果集。</returns>
        static public DataTable Find(DataSet dsFindCondition)
        {
            // Returns all matches at once; use FindByPageIndex for large results.
            return Torvoza.Pos.Agent.Orders.Find(dsFindCondition);
        }
        #endregion

        #region FindByPageIndex
        /// <summary>
        /// 查找订货单。
        /// </summary>
        /// <param name="dsFindCondition">查询。</param>
        /// <returns>查找结果集。</returns>
        static public DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Paging is done by the agent; pageIndex and pageSize are not checked here.
            return Torvoza.Pos.Agent.Orders.FindByPageIndex(dsFindCondition, pageIndex, pageSize);
        }
        #endregion

        #region FindCount
        /// <summary>
        /// 查找订货单。
        /// </summary>
        /// <param name="dsFindCondition">查询。</param>
        /// <returns>查找结果集。</returns>
        static public int FindCount(DataSet dsFindCondition)
        {
            // Pairs with FindByPageIndex to work out the number of pages.
            return Torvoza.Pos.Agent.Orders.FindCount(dsFindCondition);
        }
        #endregion

        #region Post
        /// <summary>
        /// 订货单过账。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <param name="userNo">操作员编码。</param>
        static public int Post(string orderID, string userNo)
        {
            // The post result code comes from the agent unchanged.
            return Torvoza.Pos.Agent.Orders.Post(orderID, userNo);           
        }
        #endregion

        #region SelectByID
        /// <summary>
        /// 获取打印数据表。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <returns>包含订货单信息的集合。</returns>
        static public DataSet GetPrintDataByID(string orderID)
        {
            // Differs from GetPrintDataByIDVertical only in the agent method called.
            return Torvoza.Pos.Agent.Orders.GetPrintDataByID(orderID);
        }
        #endregion

        #region SelectDetailByID
        /// <summary>
        /// 获取订货单明细数据。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <returns>返回订货单明细数据。</returns>
        public static DataTable SelectDetailByID(string orderID)
        {
            // Returns only the detail rows of the order.
            return Torvoza.Pos.Agent.Orders.SelectDetailByID(orderID);
        }
        #endregion

        #region SelectGoodsForSorting
        /// <summary>
        /// 获取分拣货号数据。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <param name="userNo">操作员编码。</param>
        /// <returns>返回分拣货号数据。</returns>
        static public DataTable SelectGoodsForSorting(string orderID, string userNo)
        {
            // This overload reads goods from the service; the three-argument overload uses the
            // caller's cached goods set.
            return Torvoza.Pos.Agent.Orders.SelectGoodsForSorting(orderID, userNo);
        }
        #endregion

        #region SelectGoodsForSorting
        /// <summary>
        /// 获取分拣货号数据。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <param name="userNo">操作员编码。</param>
        /// <param name="dsGoods">缓存的商品数据</param>
        /// <returns>返回分拣货号数据。</returns>
        static public DataSet SelectGoodsForSorting(string orderID, string userNo, DataSet dsGoods)
        {
            // The cached goods set lets the agent avoid fetching goods data again.
            return Torvoza.Pos.Agent.Orders.SelectGoodsForSorting(orderID, userNo, dsGoods);
        }
        #endregion

        #region SelectDetailForSorting
        /// <summary>
        /// 获取针对缺货登记的货品.
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <param name="dsGoods">缓存的商品数据</param>
        /// <returns>返回分拣货号数据。</returns>
        static public DataTable SelectDetailForSorting(string orderID,DataSet dsGoods)
        {
            // Uses the caller's cached goods set.
            return Torvoza.Pos.Agent.Orders.SelectDetailForSorting(orderID, dsGoods);
        }
        #endregion

        #region SelectGoodsForDelivery
        /// <summary>
        /// 获取发货货号数据。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <returns>返回发货货号数据。</returns>
        static public DataTable SelectGoodsForDelivery(string orderID)
        {
            // Returns the goods of the order that are for delivery.
            return Torvoza.Pos.Agent.Orders.SelectGoodsForDelivery(orderID);
        }
        #endregion

        #region SelectDetailForDelivery
        /// <summary>
        /// 获取发货单明细数据。
        /// </summary>        
        /// <param name="orderID">订货单编号。</param>
        /// <param name="dsGoods">缓存的商品数据</param>
        /// <returns>返回发货单明细数据。</returns>
        static public DataTable SelectDetailForDelivery(string orderID,DataSet dsGoods)
        {
            // Uses the caller's cached goods set.
            return Torvoza.Pos.Agent.Orders.SelectDetailForDelivery(orderID, dsGoods);
        }
        #endregion

        #region CopyBill
        /// <summary>
        /// 复制订货单.
        /// </summary>
        /// <param name="orderID">订货单编号</param>
        /// <param name="remark">备注</param>
        /// <param name="dtCust">客户数据集</param>
        /// <returns></returns>
        public static DataTable CopyBill(string orderID,string remark, DataTable dtCust)
        {
            // Overloads differ only in return type and extra arguments; each goes to the matching
            // agent overload.
            return Torvoza.Pos.Agent.Orders.CopyBill(orderID, remark, dtCust);
        }
        /// <summary>
        /// 复制订货单.
        /// </summary>
        /// <param name="orderID">订货单编号</param>
        /// <param name="dtCust">客户数据集</param>
        /// <returns></returns>
        public static bool CopyBill(string orderID, DataTable dtCust)
        {
            // This overload returns only success or failure.
            return Torvoza.Pos.Agent.Orders.CopyBill(orderID, dtCust);
        }
        /// <summary>
        /// 复制订货单.
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="dtCust"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public static DataSet CopyBill(string orderID, DataTable dtCust, string user)
        {
            // This overload also passes the operator and returns a whole set.
            return Torvoza.Pos.Agent.Orders.CopyBill(orderID, dtCust, user);
        }
        #endregion

        #region VerifyForSorting
        /// <summary>
        /// 验证操作员是否有权限对某订货单货号进行货品分拣操作。
        /// </summary>
        /// <param name="orderID">订货单编号。</param>
        /// <param name="userNo">操作员编码。</param>
        /// <returns>有权限返回True;否则返回False。</returns>
        static public bool VerifyForSorting(string userNo, string orderID)
        {
            // Argument order is userNo then orderID, the reverse of most methods in this class.
            return Torvoza.Pos.Agent.Orders.VerifyForSorting(userNo, orderID);
        }
        #endregion

        #region 自动下货单

        #region GetHistoryOrdersData
        /// <summary>
        /// 获取历史订单数据。
        /// </summary>
        /// <param name="customer_ID">客户编码。</param>
        /// <param name="goods_No">货号编码。</param>
        /// <returns>返回操作员数据。</returns>
        public static DataTable GetHistoryOrdersData(string customer_ID, string goods_No)
        {
            // Returns order history for this customer and goods number.
            return Torvoza.Pos.Agent.Orders.GetHistoryOrdersData(customer_ID, goods_No);
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存订货/买手款订货单。
        /// </summary>
        /// <param name="customer_id">客户</param>
        /// <param name="manual_id">手写编号</param>
        /// <param name="order_date">订单日期【下单日期】</param>
        /// <param name="userid">操作员</param>
        /// <param name="remark">备注</param>
        /// <param name="dsOrderData">下单数据。</param>
        /// <param name="postOrderByOption">是否下单确认直接过账</param>
        /// <param name="postOrder">是否订货单过账。</param>
        /// <returns>是否成功。</returns>
        public static string SaveBuOrder(string customer_id, string manual_id, DateTime
            order_date, string userid, string remark, DataSet dsOrderData
            , bool postOrderByOption,bool postOrder)
        {
            // The two post flags go to the agent unchanged; the string result is returned as is.
            return Torvoza.Pos.Agent.Orders.SaveBuOrder(customer_id, manual_id, order_date, userid, remark, dsOrderData, postOrderByOption, postOrder);
        }
        #endregion

        #region SelectOweData
        /// <summary>
        /// 获取订单余量数据。
        /// </summary>        
        /// <param name="userNo">操作员。</param>
        /// <param name="customer_ID">客户编码。</param>
        /// <param name="dsGoods">商品集合</param>
        /// <param name="orderID">订单号(缺省为空)</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="showPrice">显示订单行的价格</param>
        /// <returns>返回结论：不打订=从店销DML获取【不含定制货】  打=从TO获取</returns>
        public static DataTable SelectOweData(string userNo, string customer_ID,
            DataSet dsGoods,string orderID,string orderType, bool showPrice)
        {
            // Per the summary, orderType decides which source the agent reads the remaining
            // quantities from.
            return Torvoza.Pos.Agent.Orders.SelectOweData(userNo, customer_ID, dsGoods, orderID, orderType,showPrice);
        }
        #endregion

        #region CheckExistGoodsOfOrder
        /// <summary>
        /// 检查某订货单中是否有指定的货号.
        /// </summary>
        /// <param name="orderId">订单号</param>
        /// <param name="goods_no">货号</param>
        /// <returns>True:存在 False:不存在</returns>
        public static bool CheckExistGoodsOfOrder(string orderId,string goods_no)
        {
            // True if the order holds this goods number.
            return Torvoza.Pos.Agent.Orders.CheckExistGoodsOfOrder(orderId, goods_no);
        }
        #endregion
        #endregion

        #region 买手下单[使用实体参数]

        #region SaveBuOrder
        /// <summary>
        /// 保存订货/买手款订货单。
        /// </summary>
        /// <param name="customer_id">客户</param>
        /// <param name="manual_id">手写编号</param>
        /// <param name="order_date">订单日期【下单日期】</param>
        /// <param name="userid">操作员</param>
        /// <param name="remark">备注</param>
        /// <param name="dsDetail">下单数据。</param>
        /// <param name="postOrderByOption">是否下单确认直接过账</param>
        /// <param name="postOrder">是否订货单过账。</param>
        /// <returns>是否成功。</returns>
        public static string SaveBuOrderEx(string customer_id, string manual_id, DateTime
            order_date, string userid, string remark, DataSet dsDetail
            , bool postOrderByOption, bool postOrder )
        {
            // Same arguments as SaveBuOrder, but goes to the agent's Ex method.
            return Torvoza.Pos.Agent.Orders.SaveBuOrderEx(customer_id, manual_id, order_date, userid, remark, dsDetail, postOrderByOption, postOrder);
        }
        #endregion
        #endregion

        #region 店销下单
        #region ShopOrdersGetHistoryOrdersData
        /// <summary>
        /// 取公司货号的订货次数
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="goods_No"></param>
        /// <returns></returns>
        public static DataSet ShopOrdersGetHistoryOrdersData(string customer_ID, string goods_No)
        {
            // Returns the order count per company goods number from the agent.
            return Torvoza.Pos.Agent.Orders.ShopOrdersGetHistoryOrdersData(customer_ID, goods_No);
        }
        #endregion
        #endregion

        #region AdjustOrder
        /// <summary>
        /// 截取订单及填补缺货数据.
        /// </summary>
        /// <param name="dsAdjust"></param>
        /// <returns></returns>
        public static DataSet AdjustOrder(DataSet dsAdjust)
        {
            // Returns the agent's adjusted set unchanged.
            return Torvoza.Pos.Agent.Orders.AdjustOrder(dsAdjust);
        }
        #endregion
    }
}
